<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_colaborador" DatabaseName="torridor" %>
