<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_liberar_manutencao" DatabaseName="torridor" %>
