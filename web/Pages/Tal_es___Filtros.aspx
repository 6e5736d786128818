<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_taloes" DatabaseName="torridor" SearchGrid="Grid_TaloesProvider" %>
