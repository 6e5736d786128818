<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_prioridade" DatabaseName="torridor" %>
