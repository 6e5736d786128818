<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_estoque" DatabaseName="torridor" %>
