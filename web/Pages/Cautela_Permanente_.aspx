<%@ Page Language="C#" Inherits="zentatro.DataPages.GeneralDataPage" TableName="tb_saida_armaria" DatabaseName="torridor" AuxKeys="AUX_Saida_Armaria_tb_armas:ARM_ID=ARMA" %>
