<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_servicos" DatabaseName="torridor" %>
