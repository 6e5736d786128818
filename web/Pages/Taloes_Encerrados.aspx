<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_taloes" DatabaseName="torridor" %>
