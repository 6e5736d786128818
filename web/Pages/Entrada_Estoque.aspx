<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_entrada" DatabaseName="torridor" %>
