<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="despesas" DatabaseName="torridor" %>
