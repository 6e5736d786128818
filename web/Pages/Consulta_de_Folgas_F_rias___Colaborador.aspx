<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_folgas_ferias_colaborador" DatabaseName="torridor" %>
