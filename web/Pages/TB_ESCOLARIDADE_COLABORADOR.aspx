<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_escolaridade_colaborador" DatabaseName="torridor" %>
