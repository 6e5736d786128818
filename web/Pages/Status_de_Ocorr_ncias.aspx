<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_status_ocorrencia" DatabaseName="torridor" %>
