<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_tipo_folga" DatabaseName="torridor" %>
