<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_cod_ocorrencia" DatabaseName="torridor" %>
