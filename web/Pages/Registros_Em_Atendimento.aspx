<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="registros_em_atendimento" DatabaseName="torridor" %>
