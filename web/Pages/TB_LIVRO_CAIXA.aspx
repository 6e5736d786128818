<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_livro_caixa" DatabaseName="torridor" %>
