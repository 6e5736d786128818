<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_subgrupo" DatabaseName="torridor" %>
