<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_apoio" DatabaseName="torridor" %>
