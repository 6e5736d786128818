<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_fornecedor" DatabaseName="torridor" %>
