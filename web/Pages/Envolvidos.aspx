<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_envolvidos" DatabaseName="torridor" %>
