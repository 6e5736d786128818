<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_troca_oleo" DatabaseName="torridor" %>
