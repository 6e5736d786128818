<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_foto_infocrime" DatabaseName="torridor" %>
