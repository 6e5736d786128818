<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="boletim_ocorrencias" DatabaseName="torridor" %>
