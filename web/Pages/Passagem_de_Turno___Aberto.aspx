<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="passagem_armaria" DatabaseName="torridor" %>
