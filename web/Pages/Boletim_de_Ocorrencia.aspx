<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_bol_ocorrencia" DatabaseName="torridor" AuxKeys="AUX_TB_BOL_OCORRENCIA_2_TB_VIATURAS:VIA_ID=BOL_VIATURA" %>
