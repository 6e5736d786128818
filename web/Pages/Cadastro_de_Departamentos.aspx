<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_departamento" DatabaseName="torridor" %>
