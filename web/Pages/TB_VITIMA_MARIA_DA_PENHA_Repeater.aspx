<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_vitima_maria_da_penha" DatabaseName="torridor" %>
