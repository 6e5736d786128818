<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_viaturas" DatabaseName="torridor" %>
