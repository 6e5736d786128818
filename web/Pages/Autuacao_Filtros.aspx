<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_autuacao" DatabaseName="torridor" SearchGrid="tb_autuacao_Grid_Grid1Provider" %>
