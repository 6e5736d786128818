<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_postos_fixos" DatabaseName="torridor" %>
