<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_passa_armaria" DatabaseName="torridor" SearchGrid="armaria_filtro_Grid1Provider" %>
