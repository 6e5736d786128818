<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_proc_disc_prel" DatabaseName="torridor" %>
