<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_mapa_forca" DatabaseName="torridor" %>
