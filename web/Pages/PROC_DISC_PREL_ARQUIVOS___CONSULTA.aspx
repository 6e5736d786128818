<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="file_proc_disc_prel" DatabaseName="torridor" %>
