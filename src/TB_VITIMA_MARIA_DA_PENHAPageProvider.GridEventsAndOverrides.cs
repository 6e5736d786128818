using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;
using COMPONENTS;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
    public partial class TB_VITIMA_MARIA_DA_PENHAPageProvider : GeneralProvider
    {

		/// <summary>
		/// Handler that ties a new or edited grid row to the main record and rebuilds the grid's
		/// alias table from the main record's current values. It reads
		/// MainProvider.DataProvider.Item throughout, so that item must exist, or be loadable from
		/// the page controls, before any field can be copied.
		/// </summary>
		private void TB_VITIMA_MARIA_DA_PENHA_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
		{
			// The empty catch discards any exception from a missing field or a failed load.
			// Everything assigned before the throw stays in place, so Item may already hold
			// ID_VITIMA while AliasVariables holds only some of its entries.
			try
			{
				// The main item can still be null at this point, for example before it has ever
				// been loaded. It is then built from the page controls, so the values copied below
				// are what the form currently shows.
				if (MainProvider.DataProvider.Item == null)
				{
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}
				
				// Sets the foreign-key column of the grid row to the main record's ID.
				// CreatingParameters names this same ID_VITIMA column as the grid's parameter.
				Item.SetFieldValue(Item["ID_VITIMA"], MainProvider.DataProvider.Item["ID"].Value);
				
				// A new dictionary is created on every call, so the Add calls below never hit
				// duplicate keys left over from an earlier call. Dictionary.Add would throw
				// ArgumentException on a repeated key, and the catch would then drop the rest of
				// the copying.
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables = new Dictionary<string, object>();
				// Each alias key is the main-record column name with "Field" appended, and its
				// value is taken straight from that column. For example, column "NOME" becomes key
				// "NOMEField". The order of the calls does not matter, since q2_8 is added before
				// q2_7 without effect.
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("IDField", MainProvider.DataProvider.Item["ID"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("N_PROCESSOField", MainProvider.DataProvider.Item["N_PROCESSO"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("NOMEField", MainProvider.DataProvider.Item["NOME"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("RGField", MainProvider.DataProvider.Item["RG"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("CPFField", MainProvider.DataProvider.Item["CPF"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("RESPONSAVEL_CONTATOField", MainProvider.DataProvider.Item["RESPONSAVEL_CONTATO"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("OUTRA_BOField", MainProvider.DataProvider.Item["OUTRA_BO"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("NACIONALIDADEField", MainProvider.DataProvider.Item["NACIONALIDADE"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("NATURALIDADEField", MainProvider.DataProvider.Item["NATURALIDADE"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("CEPField", MainProvider.DataProvider.Item["CEP"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("TELEFONEField", MainProvider.DataProvider.Item["TELEFONE"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("CELULARField", MainProvider.DataProvider.Item["CELULAR"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("EMAILField", MainProvider.DataProvider.Item["EMAIL"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("EMPRESAField", MainProvider.DataProvider.Item["EMPRESA"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("ENDERECO_EMPRESAField", MainProvider.DataProvider.Item["ENDERECO_EMPRESA"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("TELEFONE_EMPRESAField", MainProvider.DataProvider.Item["TELEFONE_EMPRESA"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("NUMEROField", MainProvider.DataProvider.Item["NUMERO"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("AUTORField", MainProvider.DataProvider.Item["AUTOR"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("RG_AUTORField", MainProvider.DataProvider.Item["RG_AUTOR"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("CPF_AUTORField", MainProvider.DataProvider.Item["CPF_AUTOR"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("CEP_AUTORField", MainProvider.DataProvider.Item["CEP_AUTOR"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("TELEFONE_AUTORField", MainProvider.DataProvider.Item["TELEFONE_AUTOR"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("CELULAR_AUTORField", MainProvider.DataProvider.Item["CELULAR_AUTOR"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("EMPRESA_AUTORField", MainProvider.DataProvider.Item["EMPRESA_AUTOR"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("ENDERECO_EMPRESA_AUTORField", MainProvider.DataProvider.Item["ENDERECO_EMPRESA_AUTOR"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("TELEFONE_EMPRESA_AUTORField", MainProvider.DataProvider.Item["TELEFONE_EMPRESA_AUTOR"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("QUAL_DROGAField", MainProvider.DataProvider.Item["QUAL_DROGA"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("ATUALCITUACAOField", MainProvider.DataProvider.Item["ATUALCITUACAO"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("SENTIMENTO_VITIMAField", MainProvider.DataProvider.Item["SENTIMENTO_VITIMA"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("PRETENDE_REATAR_PQField", MainProvider.DataProvider.Item["PRETENDE_REATAR_PQ"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q2_3_EspecificarField", MainProvider.DataProvider.Item["q2_3_Especificar"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q2_4_EspecificarField", MainProvider.DataProvider.Item["q2_4_Especificar"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q2_5_EspecificarField", MainProvider.DataProvider.Item["q2_5_Especificar"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q2_6_EspecificarField", MainProvider.DataProvider.Item["q2_6_Especificar"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q2_8_EspecificarField", MainProvider.DataProvider.Item["q2_8_Especificar"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q3_1_EspecificarField", MainProvider.DataProvider.Item["q3_1_Especificar"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q13_1_1Field", MainProvider.DataProvider.Item["q13_1_1"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q13_3_1Field", MainProvider.DataProvider.Item["q13_3_1"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("POSSUI_ARMAField", MainProvider.DataProvider.Item["POSSUI_ARMA"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("FAZ_USO_DROGASField", MainProvider.DataProvider.Item["FAZ_USO_DROGAS"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("CIDADEField", MainProvider.DataProvider.Item["CIDADE"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("BAIRROField", MainProvider.DataProvider.Item["BAIRRO"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("NATUREZA_BOField", MainProvider.DataProvider.Item["NATUREZA_BO"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("AUTOR_PRESENTEField", MainProvider.DataProvider.Item["AUTOR_PRESENTE"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("UFField", MainProvider.DataProvider.Item["UF"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("TIPO_LOGRADOUROField", MainProvider.DataProvider.Item["TIPO_LOGRADOURO"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("LOGRADOUROField", MainProvider.DataProvider.Item["LOGRADOURO"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("UF_AUTORField", MainProvider.DataProvider.Item["UF_AUTOR"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("CIDADE_AUTORField", MainProvider.DataProvider.Item["CIDADE_AUTOR"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("BAIRRO_AUTORField", MainProvider.DataProvider.Item["BAIRRO_AUTOR"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("TIPO_LOGRADOURO_AUTORField", MainProvider.DataProvider.Item["TIPO_LOGRADOURO_AUTOR"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("LOGRADOURO_AUTORField", MainProvider.DataProvider.Item["LOGRADOURO_AUTOR"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q1_1Field", MainProvider.DataProvider.Item["q1_1"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q1_2Field", MainProvider.DataProvider.Item["q1_2"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q1_3Field", MainProvider.DataProvider.Item["q1_3"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q1_4Field", MainProvider.DataProvider.Item["q1_4"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q1_5Field", MainProvider.DataProvider.Item["q1_5"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q1_6Field", MainProvider.DataProvider.Item["q1_6"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q1_7Field", MainProvider.DataProvider.Item["q1_7"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q2_1Field", MainProvider.DataProvider.Item["q2_1"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q2_2Field", MainProvider.DataProvider.Item["q2_2"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q2_3Field", MainProvider.DataProvider.Item["q2_3"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q2_4Field", MainProvider.DataProvider.Item["q2_4"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q2_5Field", MainProvider.DataProvider.Item["q2_5"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q2_6Field", MainProvider.DataProvider.Item["q2_6"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q2_8Field", MainProvider.DataProvider.Item["q2_8"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q2_7Field", MainProvider.DataProvider.Item["q2_7"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q3_1Field", MainProvider.DataProvider.Item["q3_1"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q3_2Field", MainProvider.DataProvider.Item["q3_2"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q3_3Field", MainProvider.DataProvider.Item["q3_3"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q3_4Field", MainProvider.DataProvider.Item["q3_4"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q3_5Field", MainProvider.DataProvider.Item["q3_5"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q3_6Field", MainProvider.DataProvider.Item["q3_6"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q3_7Field", MainProvider.DataProvider.Item["q3_7"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q11_1Field", MainProvider.DataProvider.Item["q11_1"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q11_2Field", MainProvider.DataProvider.Item["q11_2"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q11_3Field", MainProvider.DataProvider.Item["q11_3"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q11_4Field", MainProvider.DataProvider.Item["q11_4"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q11_5Field", MainProvider.DataProvider.Item["q11_5"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q11_6Field", MainProvider.DataProvider.Item["q11_6"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q12_1Field", MainProvider.DataProvider.Item["q12_1"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q12_2Field", MainProvider.DataProvider.Item["q12_2"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q12_3Field", MainProvider.DataProvider.Item["q12_3"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q12_4Field", MainProvider.DataProvider.Item["q12_4"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q12_5Field", MainProvider.DataProvider.Item["q12_5"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q12_6Field", MainProvider.DataProvider.Item["q12_6"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q12_7Field", MainProvider.DataProvider.Item["q12_7"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q12_8Field", MainProvider.DataProvider.Item["q12_8"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q12_9Field", MainProvider.DataProvider.Item["q12_9"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q12_10Field", MainProvider.DataProvider.Item["q12_10"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q12_11Field", MainProvider.DataProvider.Item["q12_11"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q12_12Field", MainProvider.DataProvider.Item["q12_12"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q12_13Field", MainProvider.DataProvider.Item["q12_13"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q12_14Field", MainProvider.DataProvider.Item["q12_14"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q12_15Field", MainProvider.DataProvider.Item["q12_15"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q12_16Field", MainProvider.DataProvider.Item["q12_16"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q12_17Field", MainProvider.DataProvider.Item["q12_17"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q12_18Field", MainProvider.DataProvider.Item["q12_18"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q12_19Field", MainProvider.DataProvider.Item["q12_19"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q12_20Field", MainProvider.DataProvider.Item["q12_20"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q12_21Field", MainProvider.DataProvider.Item["q12_21"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q12_22Field", MainProvider.DataProvider.Item["q12_22"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q12_23Field", MainProvider.DataProvider.Item["q12_23"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q12_24Field", MainProvider.DataProvider.Item["q12_24"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q12_25Field", MainProvider.DataProvider.Item["q12_25"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q12_26Field", MainProvider.DataProvider.Item["q12_26"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q12_27Field", MainProvider.DataProvider.Item["q12_27"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q12_28Field", MainProvider.DataProvider.Item["q12_28"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q12_29Field", MainProvider.DataProvider.Item["q12_29"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q13_1Field", MainProvider.DataProvider.Item["q13_1"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q13_2Field", MainProvider.DataProvider.Item["q13_2"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q13_3Field", MainProvider.DataProvider.Item["q13_3"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q14_1Field", MainProvider.DataProvider.Item["q14_1"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q14_2Field", MainProvider.DataProvider.Item["q14_2"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q14_3Field", MainProvider.DataProvider.Item["q14_3"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q14_4Field", MainProvider.DataProvider.Item["q14_4"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q14_5Field", MainProvider.DataProvider.Item["q14_5"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q14_6Field", MainProvider.DataProvider.Item["q14_6"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q14_7Field", MainProvider.DataProvider.Item["q14_7"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q15_1Field", MainProvider.DataProvider.Item["q15_1"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q15_2Field", MainProvider.DataProvider.Item["q15_2"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q15_3Field", MainProvider.DataProvider.Item["q15_3"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q15_4Field", MainProvider.DataProvider.Item["q15_4"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q15_5Field", MainProvider.DataProvider.Item["q15_5"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q15_6Field", MainProvider.DataProvider.Item["q15_6"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q15_7Field", MainProvider.DataProvider.Item["q15_7"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("q15_8Field", MainProvider.DataProvider.Item["q15_8"].Value);
				// The three date columns are copied as raw values like every other column, with no
				// formatting applied.
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("DATA_BOField", MainProvider.DataProvider.Item["DATA_BO"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("DATA_DO_INDEFERIMENTOField", MainProvider.DataProvider.Item["DATA_DO_INDEFERIMENTO"].Value);
				TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.AliasVariables.Add("DATA_CONTATOField", MainProvider.DataProvider.Item["DATA_CONTATO"].Value);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Declares ID_VITIMA as the grid's query parameter, the same column SetRelationFields
		/// fills from the main record's ID.
		/// </summary>
		private void TB_VITIMA_MARIA_DA_PENHA_Grid1Provider_CreatingParameters(object sender)
		{
			TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.DataProvider.CreateParameter(new string[] {"ID_VITIMA"});
		}

		/// <summary>
		/// Only asks the grid's data provider to create its unique parameter. The column list is
		/// left to CreateUniqueParameter itself.
		/// </summary>
		private void TB_VITIMA_MARIA_DA_PENHA_Grid1Provider_CreatingUniqueParameters(object sender)
		{
			TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.DataProvider.CreateUniqueParameter();
		}

		/// <summary>
		/// Returns the item type only for the main data provider, bound to the main database name.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if (Provider == MainProvider.DataProvider)
			{
				return new torridor_tb_vitima_maria_da_penhaItem(MainProvider.DatabaseName);
			}
            // Any other provider gets null, the grid's provider included.
            return null;
        }

		/// <summary>
		/// Has no auxiliary tables to fill, so the override does nothing.
		/// </summary>
		public override void FillAuxiliarTables()
		{
		}

        /// <summary>
        /// Returns the constant 1 whatever the state of the provider.
        /// </summary>
        public override int GetMaxProcessLanc()
        {
            return 1;
        }

		/// <summary>
		/// Positions the main data provider on a record found through the
		/// PK_TB_VITIMA_MARIA_DA_PENHA key. The key value is the identity that the DAO reports for
		/// the ID column of MainProvider.TableName.
		/// </summary>
		public override void GetTableIdentity()
		{
			MainProvider.DataProvider.FindRecord("PK_TB_VITIMA_MARIA_DA_PENHA", false, new string[] {MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName,"ID")});
		}

		/// <summary>
		/// No field gets any pre-insert process, so every FieldName yields an empty string.
		/// </summary>
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			return "";
		}
		
		/// <summary>
		/// Builds the full process set for a position by passing an empty name and AllProcess =
		/// true to the three-argument overload.
		/// </summary>
		public override void CreateProcess(int Pos)
		{
			CreateProcess("", true, Pos);
		}
		
		/// <summary>
		/// Builds the processes for a given name and runs whatever ends up in this.Process against
		/// the main provider's DAO.
		/// </summary>
		public void ExecuteSingleProcess(string ProcessName)
		{
			// The name is passed with AllProcess = false, but the overload it reaches ignores its
			// arguments and leaves Process empty.
			CreateProcess(ProcessName, false);
			// Copies the dictionary's values into a list, because ExecuteProcess takes a
			// List<Process>.
			List<Process> SelectedProcess = new List<Process>(this.Process.Values);
            // With Process empty, Count is 0 and ExecuteProcess is never called, so this method
            // currently has no effect beyond resetting Process.
            if (SelectedProcess.Count > 0) DataProcessEntry.ExecuteProcess(SelectedProcess, MainProvider.DataProvider.Dao);
		}
		
		/// <summary>
		/// Uses Pos = -1 when no position is given.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}
		
		/// <summary>
		/// Every overload ends here, and all three arguments go unused.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			// Replaces any earlier dictionary, so no processes from a previous call survive. The
			// Clear on the fresh instance leaves it just as empty.
			this.Process = new Dictionary<string, Process>();
			this.Process.Clear();
		}
		
		/// <summary>
		/// Same pattern as CreateProcess: ReverseProcess is reset to an empty dictionary whatever
		/// Pos and SituationProcess are.
		/// </summary>
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			this.ReverseProcess = new Dictionary<string, Process>();
			this.ReverseProcess.Clear();
		}

		/// <summary>
		/// Resets Entries to an empty dictionary, so no entries are produced for any EntryCommand.
		/// </summary>
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();
		}
		
		/// <summary>
		/// Empties the items of the given entry, ignoring vgNparc. A null Entry throws
		/// NullReferenceException here.
		/// </summary>
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			Entry.EntryItems.Clear();
		}
		
		/// <summary>
		/// Looks up the single locality row whose loc_nu_sequencial equals Value, for showing the
		/// current selection of ComboBox2. The row carries DISPLAY_FIELD and loc_nu_sequencial, or
		/// the method returns null if the row can't be read.
		/// </summary>
		public System.Data.DataRow ComboBox2_GetComboItem(string Value)
		{
			DataAccessObject dao = null;
			// The try covers creating the DAO as well, so a missing HTTP context or database entry
			// also ends in the null return.
			try
			{
				// Resolves the "banco_cep" entry of the Databases collection stored in application
				// state. HttpContext.Current is null outside a request, and the resulting
				// exception is caught below.
				dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
				// Concat with a leading ' ' makes DISPLAY_FIELD the locality name preceded by one
				// space. Value goes through dao.ToSql as Text before being placed into the {0}
				// slot, and LIMIT 1 caps the result at one row. If no row matches, Rows[0] throws
				// and control passes to the catch.
				DataRow dr = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("loc_no") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("loc_nu_sequencial") + " FROM " + dao.PoeColAspas("log_localidade") + " WHERE " + dao.PoeColAspas("loc_nu_sequencial") + " = {0} LIMIT 1", dao.ToSql(Value, COMPONENTS.Data.FieldType.Text))).Tables[0].Rows[0];
				// The connection is closed and the DAO disposed before the row is returned, so the
				// caller receives only the row and no open connection.
				dao.CloseConnection();
				dao.Dispose();
				return dr;
			}
			catch
			{
				// dao stays null if the failure came from GetDataAccessObject itself, so the guard
				// avoids calling methods on null.
				if (dao != null)
				{
					dao.CloseConnection();
					dao.Dispose();
				}
				// Callers get null for every failure: no context, no database, a query error or no
				// matching row.
				return null;
			}
		}

		/// <summary>
		/// Fills ComboBox on demand with localities from log_localidade, showing the space-prefixed
		/// loc_no and storing loc_nu_sequencial as the value. The result is whatever
		/// Utility.FillComboBox returns.
		/// </summary>
		public bool FillComboBox2(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter, Dictionary<string, object> ClientFields)
		{
			// Created outside any try, so a missing HTTP context or database entry throws straight
			// to the caller instead of returning false.
			DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
			// Stays empty unless the ComboBox6 value below can be read.
			string AuxiliarFilter = "";
			try
			{
				// Limits localities to the state code ufe_sg selected in ComboBox6 on the client.
				// A missing "ComboBox6" key throws KeyNotFoundException, and a null value throws
				// on ToString, and either way the catch leaves AuxiliarFilter empty.
				AuxiliarFilter = dao.PoeColAspas("ufe_sg") + " = " + dao.ToSql((ClientFields["ComboBox6"].ToString()), COMPONENTS.Data.FieldType.Text);
			}
			catch{}
			// This expression has to match the one ComboBox2_GetComboItem uses for DISPLAY_FIELD,
			// so that a selected item shows the same text as the list entries.
			string DataTextField = "Concat( ' ' , " + dao.PoeColAspas("loc_no") + ")";
			// Passes the row count, the typed filter text and the state filter, together with the
			// constant 15 and Contains matching on the text filter.
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "log_localidade", DataTextField, "loc_nu_sequencial", dao, false, AuxiliarFilter, GComboBoxOnDemandStyle.Contains, "");
		}

		/// <summary>
		/// Same lookup as ComboBox2_GetComboItem, but against neighbourhoods in log_bairro, keyed
		/// by bai_nu_sequencial and displaying the space-prefixed bai_no. It is not filtered by any
		/// other combo box.
		/// </summary>
		public System.Data.DataRow ComboBox3_GetComboItem(string Value)
		{
			DataAccessObject dao = null;
			try
			{
				dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
				// Returns null when no neighbourhood has this sequence number, because Rows[0]
				// then throws into the catch.
				DataRow dr = dao.RunSql(string.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("bai_no") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("bai_nu_sequencial") + " FROM " + dao.PoeColAspas("log_bairro") + " WHERE " + dao.PoeColAspas("bai_nu_sequencial") + " = {0} LIMIT 1", dao.ToSql(Value, COMPONENTS.Data.FieldType.Text))).Tables[0].Rows[0];
				dao.CloseConnection();
				dao.Dispose();
				return dr;
			}
			catch
			{
				// Closes and disposes only a DAO that was actually created, then falls through to
				// the null return.
				if (dao != null)
				{
					dao.CloseConnection();
					dao.Dispose();
				}
				return null;
			}
		}
    }
}
