<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="viaturas_em_atendimento" DatabaseName="torridor" %>
