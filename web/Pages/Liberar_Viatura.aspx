<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_liberar_manutencao" DatabaseName="torridor" AuxKeys="AUX_tb_liberar_manutencao_tb_viaturas:VIA_ID=VIATURA" %>
