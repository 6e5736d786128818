<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="registro_ocorrencias" DatabaseName="torridor" %>
