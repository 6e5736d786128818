<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_oficina" DatabaseName="torridor" %>
