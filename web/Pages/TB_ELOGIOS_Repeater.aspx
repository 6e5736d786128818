<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_elogios" DatabaseName="torridor" %>
