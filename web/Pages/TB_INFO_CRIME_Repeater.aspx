<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_info_crime" DatabaseName="torridor" %>
