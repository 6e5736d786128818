<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_folgas_ferias" DatabaseName="torridor" %>
