<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_troca_oleo" DatabaseName="torridor" SearchGrid="Controle_de_Troca_de__leo_Filtros_Grid1Provider" %>
