<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="boletim_ocorrencias" DatabaseName="torridor" SearchGrid="boletim_ocorrencias_Grid_Grid1Provider" %>
