<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_registro_ocorrencias" DatabaseName="torridor" %>
