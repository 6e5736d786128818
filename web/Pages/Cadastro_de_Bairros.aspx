<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="log_bairro" DatabaseName="banco_cep" %>
