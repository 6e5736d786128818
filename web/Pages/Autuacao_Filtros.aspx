<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_autuacao" DatabaseName="torridor" %>
