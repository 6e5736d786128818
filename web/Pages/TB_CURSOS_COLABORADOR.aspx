<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_cursos_colaborador" DatabaseName="torridor" %>
