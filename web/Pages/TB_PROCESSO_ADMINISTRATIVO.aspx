<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_proc_admin" DatabaseName="torridor" %>
