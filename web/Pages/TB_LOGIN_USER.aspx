<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="TB_LOGIN_USER" DatabaseName="torridor" %>
