<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_vitima_visita" DatabaseName="torridor" %>
