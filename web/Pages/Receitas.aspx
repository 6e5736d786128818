<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="receita" DatabaseName="torridor" %>
