<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_apreensoes" DatabaseName="torridor" %>
