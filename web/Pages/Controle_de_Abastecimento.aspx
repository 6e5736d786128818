<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_abastecimento" DatabaseName="torridor" %>
