<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_mat_belico" DatabaseName="torridor" %>
