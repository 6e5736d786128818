<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_grupo" DatabaseName="torridor" %>
