<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_leis" DatabaseName="torridor" %>
