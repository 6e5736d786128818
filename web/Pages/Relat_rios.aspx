<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="taloes_em_aberto" DatabaseName="torridor" %>
