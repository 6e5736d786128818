<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_almoxarifado" DatabaseName="torridor" %>
