<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_bol_ocorrencia" DatabaseName="torridor" %>
