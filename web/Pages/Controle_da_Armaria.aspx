<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_armas" DatabaseName="torridor" %>
