<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_config" DatabaseName="torridor" %>
