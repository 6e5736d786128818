<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_avaliacao_psico" DatabaseName="torridor" %>
