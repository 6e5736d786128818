<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_marcas_mat_belico" DatabaseName="torridor" %>
