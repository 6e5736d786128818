<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_entrada_armaria" DatabaseName="torridor" %>
