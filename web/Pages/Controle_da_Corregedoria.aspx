<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_torridor" DatabaseName="torridor" %>
