<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_estoque" DatabaseName="torridor" SearchGrid="tb_estoque_Grid_Grid1Provider" %>
