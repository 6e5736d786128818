<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_escala_apres" DatabaseName="torridor" %>
