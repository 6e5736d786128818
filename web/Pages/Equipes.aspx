<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_equipes" DatabaseName="torridor" %>
