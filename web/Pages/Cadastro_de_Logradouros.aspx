<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="log_logradouro" DatabaseName="banco_cep" %>
