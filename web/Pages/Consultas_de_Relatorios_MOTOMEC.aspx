<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_rel_motomec" DatabaseName="torridor" %>
