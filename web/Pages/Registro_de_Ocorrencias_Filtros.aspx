<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="registro_ocorrencias" DatabaseName="torridor" SearchGrid="registro_ocorrencias_Grid_Grid1Provider" %>
