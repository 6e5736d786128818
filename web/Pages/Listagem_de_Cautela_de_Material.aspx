<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_saida_armaria" DatabaseName="torridor" %>
