<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_tipos_leis" DatabaseName="torridor" %>
