<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="viaturas_disponiveis" DatabaseName="torridor" %>
