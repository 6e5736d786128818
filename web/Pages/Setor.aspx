<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_setor" DatabaseName="torridor" %>
