<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_motivo_talao" DatabaseName="torridor" %>
