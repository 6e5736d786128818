<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_ordem_servico" DatabaseName="torridor" %>
