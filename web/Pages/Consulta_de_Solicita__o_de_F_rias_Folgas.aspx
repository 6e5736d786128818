<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_solicitacao_ferias" DatabaseName="torridor" %>
