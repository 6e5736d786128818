<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_subgrupo_mat_belico" DatabaseName="torridor" %>
