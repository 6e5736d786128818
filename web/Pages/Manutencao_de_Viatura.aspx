<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_manutencao_frota" DatabaseName="torridor" AuxKeys="AUX_Manuten__o_de_Viatura_TB_VIATURAS:VIA_ID=MANUT_VIATURA" %>
