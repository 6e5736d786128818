<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_taloes" DatabaseName="torridor" AuxKeys="AUX_Taloes_Abertura_TB_VIATURAS:VIA_ID=TAL_VIATURA" %>
