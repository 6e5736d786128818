<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_manutencao_frota" DatabaseName="torridor" %>
