<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_grupo_mat_belico" DatabaseName="torridor" %>
