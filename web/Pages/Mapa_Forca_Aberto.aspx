<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="mapa_forca_aberto" DatabaseName="torridor" %>
