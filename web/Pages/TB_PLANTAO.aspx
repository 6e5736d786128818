<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_plantao" DatabaseName="torridor" %>
