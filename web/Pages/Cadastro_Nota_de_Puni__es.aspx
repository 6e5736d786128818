<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_nota_culpa" DatabaseName="torridor" %>
