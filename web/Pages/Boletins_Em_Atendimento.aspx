<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="boletins_em_atendimento" DatabaseName="torridor" %>
