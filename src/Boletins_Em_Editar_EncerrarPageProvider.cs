/*
 * Connects one edit page's main record to four dependent grids and supplies the lookup data for
 * the page's combo boxes. The constructor gives the main provider a data provider keyed on
 * "PK_TB_BOL_OCORRENCIA". It then builds each grid provider, subscribes that grid's relation and
 * parameter events, and prepares its count commands. When a grid needs its filter value or a row
 * key, the relation handlers load the main item from the page controls if none is cached and copy
 * its BOL_OCOR_ID into the grid. Database-backed combo methods open a fresh data access object per
 * call; the others build fixed lists from page-local resources.
 */
using System;
using System.Web;
using System.Security;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Resources;
using System.Linq;
using System.Data;
using System.Collections.Generic;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;
using Telerik.Web.UI;

namespace zentatro.DataProviders
{
	/// <summary>
	/// Page-level provider built on GeneralProvider. MainProvider holds the page's own record, and
	/// the four public grid provider fields hold detail grids. Each grid is tied to that record
	/// through its BOL_OCOR_ID value.
	/// </summary>
	public class Boletins_Em_Editar_EncerrarPageProvider : GeneralProvider
	{
		#region Providers
		/// <summary>
		/// Detail grid whose data provider is filtered through a parameter named "bo_id" in lower
		/// case. Assigned once in the constructor.
		/// </summary>
		public Boletins_Em_Editar_Encerrar_Grid3GridDataProvider Boletins_Em_Editar_Encerrar_Grid3Provider;
		/// <summary>
		/// Detail grid whose key parameter is named "BOL_ID" in upper case, unlike Grid3 and Grid4.
		/// Assigned once in the constructor.
		/// </summary>
		public Boletins_Em__Editar_Encerrar_Grid2GridDataProvider Boletins_Em__Editar_Encerrar_Grid2Provider;
		/// <summary>
		/// Detail grid that uses the lower-case "bo_id" parameter, the same as Grid3. Assigned once
		/// in the constructor.
		/// </summary>
		public Boletins_Em_Editar_Encerrar_Grid4GridDataProvider Boletins_Em_Editar_Encerrar_Grid4Provider;
		/// <summary>
		/// Detail grid that uses the upper-case "BOL_ID" parameter, the same as Grid2. Assigned
		/// once in the constructor.
		/// </summary>
		public Boletins_Em__Editar_Encerrar_Grid1GridDataProvider Boletins_Em__Editar_Encerrar_Grid1Provider;
		#endregion
		/// <summary>
		/// MainProvider must be assigned first, because the new data provider is built from
		/// MainProvider's TableName and DatabaseName. The data provider also gets a back-reference
		/// to this object through PageProvider. Every grid is then wired the same way: construct,
		/// attach four handlers, then prepare count commands.
		/// </summary>
		public Boletins_Em_Editar_EncerrarPageProvider(IGeneralDataProvider Provider)
		{
			this.MainProvider = Provider;
			// The key name "PK_TB_BOL_OCORRENCIA" given here is the same name GetTableIdentity
			// later passes to FindRecord, so the two must be changed together.
			MainProvider.DataProvider = new torridor_tb_bol_ocorrenciaDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_BOL_OCORRENCIA", "Boletins_Em_Editar_Encerrar");
			MainProvider.DataProvider.PageProvider = this;
			// Each grid provider receives this page provider. The grid's handlers are closures
			// over this instance, so they always read this page's MainProvider item.
			this.Boletins_Em_Editar_Encerrar_Grid3Provider = new Boletins_Em_Editar_Encerrar_Grid3GridDataProvider(this);
			this.Boletins_Em_Editar_Encerrar_Grid3Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(this.Boletins_Em_Editar_Encerrar_Grid3Provider_SetRelationFields);
			this.Boletins_Em_Editar_Encerrar_Grid3Provider.SetRelationParameters += new GeneralGridProvider.SetRelationParametersEventHandler(this.Boletins_Em_Editar_Encerrar_Grid3Provider_SetRelationParameters);
			this.Boletins_Em_Editar_Encerrar_Grid3Provider.DataProvider.CreatingParameters += new GeneralDataProvider.CreatingParametersEventHandler(this.Boletins_Em_Editar_Encerrar_Grid3Provider_CreatingParameters);
			this.Boletins_Em_Editar_Encerrar_Grid3Provider.DataProvider.CreatingUniqueParameters += new GeneralDataProvider.CreatingUniqueParametersEventHandler(this.Boletins_Em_Editar_Encerrar_Grid3Provider_CreatingUniqueParameters);
			// Called only after CreatingParameters and CreatingUniqueParameters are subscribed. If
			// it ran earlier, any parameter creation raised during preparation would find no
			// handler, and the grid would lack its "bo_id" parameter.
			this.Boletins_Em_Editar_Encerrar_Grid3Provider.DataProvider.PrepareSelectCountCommands();
			// Same wiring sequence as Grid3. The only difference is that this grid's handlers use
			// the "BOL_ID" parameter name.
			this.Boletins_Em__Editar_Encerrar_Grid2Provider = new Boletins_Em__Editar_Encerrar_Grid2GridDataProvider(this);
			this.Boletins_Em__Editar_Encerrar_Grid2Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(this.Boletins_Em__Editar_Encerrar_Grid2Provider_SetRelationFields);
			this.Boletins_Em__Editar_Encerrar_Grid2Provider.SetRelationParameters += new GeneralGridProvider.SetRelationParametersEventHandler(this.Boletins_Em__Editar_Encerrar_Grid2Provider_SetRelationParameters);
			this.Boletins_Em__Editar_Encerrar_Grid2Provider.DataProvider.CreatingParameters += new GeneralDataProvider.CreatingParametersEventHandler(this.Boletins_Em__Editar_Encerrar_Grid2Provider_CreatingParameters);
			this.Boletins_Em__Editar_Encerrar_Grid2Provider.DataProvider.CreatingUniqueParameters += new GeneralDataProvider.CreatingUniqueParametersEventHandler(this.Boletins_Em__Editar_Encerrar_Grid2Provider_CreatingUniqueParameters);
			this.Boletins_Em__Editar_Encerrar_Grid2Provider.DataProvider.PrepareSelectCountCommands();
			// Same wiring sequence as Grid3, with the lower-case "bo_id" parameter name.
			this.Boletins_Em_Editar_Encerrar_Grid4Provider = new Boletins_Em_Editar_Encerrar_Grid4GridDataProvider(this);
			this.Boletins_Em_Editar_Encerrar_Grid4Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(this.Boletins_Em_Editar_Encerrar_Grid4Provider_SetRelationFields);
			this.Boletins_Em_Editar_Encerrar_Grid4Provider.SetRelationParameters += new GeneralGridProvider.SetRelationParametersEventHandler(this.Boletins_Em_Editar_Encerrar_Grid4Provider_SetRelationParameters);
			this.Boletins_Em_Editar_Encerrar_Grid4Provider.DataProvider.CreatingParameters += new GeneralDataProvider.CreatingParametersEventHandler(this.Boletins_Em_Editar_Encerrar_Grid4Provider_CreatingParameters);
			this.Boletins_Em_Editar_Encerrar_Grid4Provider.DataProvider.CreatingUniqueParameters += new GeneralDataProvider.CreatingUniqueParametersEventHandler(this.Boletins_Em_Editar_Encerrar_Grid4Provider_CreatingUniqueParameters);
			this.Boletins_Em_Editar_Encerrar_Grid4Provider.DataProvider.PrepareSelectCountCommands();
			// Same wiring sequence as Grid2, with the upper-case "BOL_ID" parameter name.
			this.Boletins_Em__Editar_Encerrar_Grid1Provider = new Boletins_Em__Editar_Encerrar_Grid1GridDataProvider(this);
			this.Boletins_Em__Editar_Encerrar_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(this.Boletins_Em__Editar_Encerrar_Grid1Provider_SetRelationFields);
			this.Boletins_Em__Editar_Encerrar_Grid1Provider.SetRelationParameters += new GeneralGridProvider.SetRelationParametersEventHandler(this.Boletins_Em__Editar_Encerrar_Grid1Provider_SetRelationParameters);
			this.Boletins_Em__Editar_Encerrar_Grid1Provider.DataProvider.CreatingParameters += new GeneralDataProvider.CreatingParametersEventHandler(this.Boletins_Em__Editar_Encerrar_Grid1Provider_CreatingParameters);
			this.Boletins_Em__Editar_Encerrar_Grid1Provider.DataProvider.CreatingUniqueParameters += new GeneralDataProvider.CreatingUniqueParametersEventHandler(this.Boletins_Em__Editar_Encerrar_Grid1Provider_CreatingUniqueParameters);
			this.Boletins_Em__Editar_Encerrar_Grid1Provider.DataProvider.PrepareSelectCountCommands();
		}
		#region Relation Events
		
		/// <summary>
		/// Supplies Grid3's filter value before it queries. The main item is cached lazily, and its
		/// BOL_OCOR_ID is written into the "bo_id" parameter. Any exception, such as a missing
		/// parameter or field, is caught and dropped, so the parameter is left holding whatever
		/// value it had before.
		/// </summary>
		private void Boletins_Em_Editar_Encerrar_Grid3Provider_SetRelationParameters(object sender)
		{
			try
			{
				// The item is read from the page controls only when nothing is cached yet. Later
				// calls from any of the four grids reuse the same item, even if the controls have
				// changed since.
				if(MainProvider.DataProvider.Item == null)
				{
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}
				// Example: if the main item's BOL_OCOR_ID is 42, Grid3's "bo_id" parameter is set
				// to 42 for the grid's next query.
				this.Boletins_Em_Editar_Encerrar_Grid3Provider.DataProvider.Parameters["bo_id"].Parameter.SetValue(MainProvider.DataProvider.Item["BOL_OCOR_ID"].Value);
			}
			catch(Exception ex)
			{
				
			}
		}
		
		/// <summary>
		/// Runs for a Grid3 row. It stamps the parent's BOL_OCOR_ID into the row's "bo_id" field,
		/// then rebuilds Grid3's AliasVariables from the main item's columns.
		/// </summary>
		private void Boletins_Em_Editar_Encerrar_Grid3Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
		{
			try
			{
				if(MainProvider.DataProvider.Item == null)
				{
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}
				// Ties the grid row to the parent record. This must succeed before any alias is
				// filled, because an exception here skips the rest of the method.
				Item.SetFieldValue(Item["bo_id"], MainProvider.DataProvider.Item["BOL_OCOR_ID"].Value);
				// A new dictionary on each call drops entries from a previous call. It also keeps
				// Dictionary.Add from throwing on a repeated key.
				this.Boletins_Em_Editar_Encerrar_Grid3Provider.AliasVariables = new Dictionary<string, object>();
				// Each key is a main-item column name with "Field" appended, for example
				// BOL_NUMERO becomes "BOL_NUMEROField"; 23 entries are added in all. If indexing
				// one column throws, the catch ends the method and leaves the dictionary holding
				// only the earlier entries.
				this.Boletins_Em_Editar_Encerrar_Grid3Provider.AliasVariables.Add("BOL_OCOR_IDField", MainProvider.DataProvider.Item["BOL_OCOR_ID"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid3Provider.AliasVariables.Add("BOL_NUMEROField", MainProvider.DataProvider.Item["BOL_NUMERO"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid3Provider.AliasVariables.Add("BOL_NUM_TALAOField", MainProvider.DataProvider.Item["BOL_NUM_TALAO"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid3Provider.AliasVariables.Add("BOL_ATENDENTEField", MainProvider.DataProvider.Item["BOL_ATENDENTE"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid3Provider.AliasVariables.Add("BOL_SOLICITANTEField", MainProvider.DataProvider.Item["BOL_SOLICITANTE"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid3Provider.AliasVariables.Add("BOL_TELEFONEField", MainProvider.DataProvider.Item["BOL_TELEFONE"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid3Provider.AliasVariables.Add("BOL_TIPO_LOGRADOUROField", MainProvider.DataProvider.Item["BOL_TIPO_LOGRADOURO"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid3Provider.AliasVariables.Add("BOL_LOGRADOUROField", MainProvider.DataProvider.Item["BOL_LOGRADOURO"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid3Provider.AliasVariables.Add("BOL_BAIRROField", MainProvider.DataProvider.Item["BOL_BAIRRO"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid3Provider.AliasVariables.Add("BOL_CIDADEField", MainProvider.DataProvider.Item["BOL_CIDADE"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid3Provider.AliasVariables.Add("BOL_CEPField", MainProvider.DataProvider.Item["BOL_CEP"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid3Provider.AliasVariables.Add("BOL_UFField", MainProvider.DataProvider.Item["BOL_UF"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid3Provider.AliasVariables.Add("BOL_REFERENCIAField", MainProvider.DataProvider.Item["BOL_REFERENCIA"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid3Provider.AliasVariables.Add("BOL_RESUMOField", MainProvider.DataProvider.Item["BOL_RESUMO"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid3Provider.AliasVariables.Add("BOL_HISTORICOField", MainProvider.DataProvider.Item["BOL_HISTORICO"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid3Provider.AliasVariables.Add("BOL_HISTORICO_FINALField", MainProvider.DataProvider.Item["BOL_HISTORICO_FINAL"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid3Provider.AliasVariables.Add("BOL_VIATURAField", MainProvider.DataProvider.Item["BOL_VIATURA"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid3Provider.AliasVariables.Add("BOL_PRIORIDADEField", MainProvider.DataProvider.Item["BOL_PRIORIDADE"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid3Provider.AliasVariables.Add("BOL_NATUREZAField", MainProvider.DataProvider.Item["BOL_NATUREZA"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid3Provider.AliasVariables.Add("BOL_NATUREZA_FINALField", MainProvider.DataProvider.Item["BOL_NATUREZA_FINAL"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid3Provider.AliasVariables.Add("BOL_STATUSField", MainProvider.DataProvider.Item["BOL_STATUS"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid3Provider.AliasVariables.Add("BOL_DATAField", MainProvider.DataProvider.Item["BOL_DATA"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid3Provider.AliasVariables.Add("BOL_DATA_FIMField", MainProvider.DataProvider.Item["BOL_DATA_FIM"].Value);
			}
			catch(Exception ex)
			{
				
			}
		}

		
		/// <summary>
		/// Grid2 counterpart of the Grid3 parameter handler. The lookup key "BOL_ID" must match the
		/// name created in Grid2's CreatingParameters handler.
		/// </summary>
		private void Boletins_Em__Editar_Encerrar_Grid2Provider_SetRelationParameters(object sender)
		{
			try
			{
				if(MainProvider.DataProvider.Item == null)
				{
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}
				// Example: a parent BOL_OCOR_ID of 7 sets Grid2's "BOL_ID" parameter to 7.
				this.Boletins_Em__Editar_Encerrar_Grid2Provider.DataProvider.Parameters["BOL_ID"].Parameter.SetValue(MainProvider.DataProvider.Item["BOL_OCOR_ID"].Value);
			}
			catch(Exception ex)
			{
				
			}
		}
		
		/// <summary>
		/// Grid2 counterpart of the Grid3 field handler. It writes the parent id into the row's
		/// "BOL_ID" field and rebuilds the same 23 aliases.
		/// </summary>
		private void Boletins_Em__Editar_Encerrar_Grid2Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
		{
			try
			{
				if(MainProvider.DataProvider.Item == null)
				{
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}
				// The row field name here is upper-case "BOL_ID"; a lower-case name would not
				// match Grid2's columns.
				Item.SetFieldValue(Item["BOL_ID"], MainProvider.DataProvider.Item["BOL_OCOR_ID"].Value);
				// A fresh dictionary per call keeps Add from throwing on keys left over from a
				// previous row.
				this.Boletins_Em__Editar_Encerrar_Grid2Provider.AliasVariables = new Dictionary<string, object>();
				this.Boletins_Em__Editar_Encerrar_Grid2Provider.AliasVariables.Add("BOL_OCOR_IDField", MainProvider.DataProvider.Item["BOL_OCOR_ID"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid2Provider.AliasVariables.Add("BOL_NUMEROField", MainProvider.DataProvider.Item["BOL_NUMERO"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid2Provider.AliasVariables.Add("BOL_NUM_TALAOField", MainProvider.DataProvider.Item["BOL_NUM_TALAO"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid2Provider.AliasVariables.Add("BOL_ATENDENTEField", MainProvider.DataProvider.Item["BOL_ATENDENTE"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid2Provider.AliasVariables.Add("BOL_SOLICITANTEField", MainProvider.DataProvider.Item["BOL_SOLICITANTE"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid2Provider.AliasVariables.Add("BOL_TELEFONEField", MainProvider.DataProvider.Item["BOL_TELEFONE"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid2Provider.AliasVariables.Add("BOL_TIPO_LOGRADOUROField", MainProvider.DataProvider.Item["BOL_TIPO_LOGRADOURO"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid2Provider.AliasVariables.Add("BOL_LOGRADOUROField", MainProvider.DataProvider.Item["BOL_LOGRADOURO"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid2Provider.AliasVariables.Add("BOL_BAIRROField", MainProvider.DataProvider.Item["BOL_BAIRRO"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid2Provider.AliasVariables.Add("BOL_CIDADEField", MainProvider.DataProvider.Item["BOL_CIDADE"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid2Provider.AliasVariables.Add("BOL_CEPField", MainProvider.DataProvider.Item["BOL_CEP"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid2Provider.AliasVariables.Add("BOL_UFField", MainProvider.DataProvider.Item["BOL_UF"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid2Provider.AliasVariables.Add("BOL_REFERENCIAField", MainProvider.DataProvider.Item["BOL_REFERENCIA"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid2Provider.AliasVariables.Add("BOL_RESUMOField", MainProvider.DataProvider.Item["BOL_RESUMO"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid2Provider.AliasVariables.Add("BOL_HISTORICOField", MainProvider.DataProvider.Item["BOL_HISTORICO"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid2Provider.AliasVariables.Add("BOL_HISTORICO_FINALField", MainProvider.DataProvider.Item["BOL_HISTORICO_FINAL"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid2Provider.AliasVariables.Add("BOL_VIATURAField", MainProvider.DataProvider.Item["BOL_VIATURA"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid2Provider.AliasVariables.Add("BOL_PRIORIDADEField", MainProvider.DataProvider.Item["BOL_PRIORIDADE"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid2Provider.AliasVariables.Add("BOL_NATUREZAField", MainProvider.DataProvider.Item["BOL_NATUREZA"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid2Provider.AliasVariables.Add("BOL_NATUREZA_FINALField", MainProvider.DataProvider.Item["BOL_NATUREZA_FINAL"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid2Provider.AliasVariables.Add("BOL_STATUSField", MainProvider.DataProvider.Item["BOL_STATUS"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid2Provider.AliasVariables.Add("BOL_DATAField", MainProvider.DataProvider.Item["BOL_DATA"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid2Provider.AliasVariables.Add("BOL_DATA_FIMField", MainProvider.DataProvider.Item["BOL_DATA_FIM"].Value);
			}
			catch(Exception ex)
			{
				
			}
		}

		
		/// <summary>
		/// Grid4 counterpart of the parameter handler. It uses the lower-case "bo_id" name, as
		/// Grid3 does.
		/// </summary>
		private void Boletins_Em_Editar_Encerrar_Grid4Provider_SetRelationParameters(object sender)
		{
			try
			{
				if(MainProvider.DataProvider.Item == null)
				{
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}
				// Example: with parent BOL_OCOR_ID 15, Grid4's "bo_id" parameter becomes 15.
				this.Boletins_Em_Editar_Encerrar_Grid4Provider.DataProvider.Parameters["bo_id"].Parameter.SetValue(MainProvider.DataProvider.Item["BOL_OCOR_ID"].Value);
			}
			catch(Exception ex)
			{
				
			}
		}
		
		/// <summary>
		/// Grid4 counterpart of the field handler. It stamps "bo_id" on the row and refills the 23
		/// aliases.
		/// </summary>
		private void Boletins_Em_Editar_Encerrar_Grid4Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
		{
			try
			{
				if(MainProvider.DataProvider.Item == null)
				{
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}
				// Links the Grid4 row to the parent. If this throws, the method exits before
				// AliasVariables is replaced.
				Item.SetFieldValue(Item["bo_id"], MainProvider.DataProvider.Item["BOL_OCOR_ID"].Value);
				// Replaced on every call, so Grid4's aliases always reflect the main item cached
				// at that moment.
				this.Boletins_Em_Editar_Encerrar_Grid4Provider.AliasVariables = new Dictionary<string, object>();
				this.Boletins_Em_Editar_Encerrar_Grid4Provider.AliasVariables.Add("BOL_OCOR_IDField", MainProvider.DataProvider.Item["BOL_OCOR_ID"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid4Provider.AliasVariables.Add("BOL_NUMEROField", MainProvider.DataProvider.Item["BOL_NUMERO"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid4Provider.AliasVariables.Add("BOL_NUM_TALAOField", MainProvider.DataProvider.Item["BOL_NUM_TALAO"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid4Provider.AliasVariables.Add("BOL_ATENDENTEField", MainProvider.DataProvider.Item["BOL_ATENDENTE"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid4Provider.AliasVariables.Add("BOL_SOLICITANTEField", MainProvider.DataProvider.Item["BOL_SOLICITANTE"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid4Provider.AliasVariables.Add("BOL_TELEFONEField", MainProvider.DataProvider.Item["BOL_TELEFONE"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid4Provider.AliasVariables.Add("BOL_TIPO_LOGRADOUROField", MainProvider.DataProvider.Item["BOL_TIPO_LOGRADOURO"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid4Provider.AliasVariables.Add("BOL_LOGRADOUROField", MainProvider.DataProvider.Item["BOL_LOGRADOURO"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid4Provider.AliasVariables.Add("BOL_BAIRROField", MainProvider.DataProvider.Item["BOL_BAIRRO"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid4Provider.AliasVariables.Add("BOL_CIDADEField", MainProvider.DataProvider.Item["BOL_CIDADE"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid4Provider.AliasVariables.Add("BOL_CEPField", MainProvider.DataProvider.Item["BOL_CEP"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid4Provider.AliasVariables.Add("BOL_UFField", MainProvider.DataProvider.Item["BOL_UF"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid4Provider.AliasVariables.Add("BOL_REFERENCIAField", MainProvider.DataProvider.Item["BOL_REFERENCIA"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid4Provider.AliasVariables.Add("BOL_RESUMOField", MainProvider.DataProvider.Item["BOL_RESUMO"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid4Provider.AliasVariables.Add("BOL_HISTORICOField", MainProvider.DataProvider.Item["BOL_HISTORICO"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid4Provider.AliasVariables.Add("BOL_HISTORICO_FINALField", MainProvider.DataProvider.Item["BOL_HISTORICO_FINAL"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid4Provider.AliasVariables.Add("BOL_VIATURAField", MainProvider.DataProvider.Item["BOL_VIATURA"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid4Provider.AliasVariables.Add("BOL_PRIORIDADEField", MainProvider.DataProvider.Item["BOL_PRIORIDADE"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid4Provider.AliasVariables.Add("BOL_NATUREZAField", MainProvider.DataProvider.Item["BOL_NATUREZA"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid4Provider.AliasVariables.Add("BOL_NATUREZA_FINALField", MainProvider.DataProvider.Item["BOL_NATUREZA_FINAL"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid4Provider.AliasVariables.Add("BOL_STATUSField", MainProvider.DataProvider.Item["BOL_STATUS"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid4Provider.AliasVariables.Add("BOL_DATAField", MainProvider.DataProvider.Item["BOL_DATA"].Value);
				this.Boletins_Em_Editar_Encerrar_Grid4Provider.AliasVariables.Add("BOL_DATA_FIMField", MainProvider.DataProvider.Item["BOL_DATA_FIM"].Value);
			}
			catch(Exception ex)
			{
				
			}
		}

		
		/// <summary>
		/// Grid1 counterpart of the parameter handler, using the upper-case "BOL_ID" name as Grid2
		/// does.
		/// </summary>
		private void Boletins_Em__Editar_Encerrar_Grid1Provider_SetRelationParameters(object sender)
		{
			try
			{
				if(MainProvider.DataProvider.Item == null)
				{
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}
				// Copies the cached parent id into Grid1's filter. Exceptions are dropped, leaving
				// the parameter unchanged.
				this.Boletins_Em__Editar_Encerrar_Grid1Provider.DataProvider.Parameters["BOL_ID"].Parameter.SetValue(MainProvider.DataProvider.Item["BOL_OCOR_ID"].Value);
			}
			catch(Exception ex)
			{
				
			}
		}
		
		/// <summary>
		/// Grid1 counterpart of the field handler: it writes "BOL_ID" and rebuilds the 23 aliases.
		/// </summary>
		private void Boletins_Em__Editar_Encerrar_Grid1Provider_SetRelationFields(object sender, GeneralDataProviderItem Item)
		{
			try
			{
				if(MainProvider.DataProvider.Item == null)
				{
					MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
				}
				// Links the Grid1 row to the parent record through BOL_OCOR_ID.
				Item.SetFieldValue(Item["BOL_ID"], MainProvider.DataProvider.Item["BOL_OCOR_ID"].Value);
				// A new dictionary per call prevents duplicate-key exceptions from Add.
				this.Boletins_Em__Editar_Encerrar_Grid1Provider.AliasVariables = new Dictionary<string, object>();
				this.Boletins_Em__Editar_Encerrar_Grid1Provider.AliasVariables.Add("BOL_OCOR_IDField", MainProvider.DataProvider.Item["BOL_OCOR_ID"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid1Provider.AliasVariables.Add("BOL_NUMEROField", MainProvider.DataProvider.Item["BOL_NUMERO"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid1Provider.AliasVariables.Add("BOL_NUM_TALAOField", MainProvider.DataProvider.Item["BOL_NUM_TALAO"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid1Provider.AliasVariables.Add("BOL_ATENDENTEField", MainProvider.DataProvider.Item["BOL_ATENDENTE"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid1Provider.AliasVariables.Add("BOL_SOLICITANTEField", MainProvider.DataProvider.Item["BOL_SOLICITANTE"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid1Provider.AliasVariables.Add("BOL_TELEFONEField", MainProvider.DataProvider.Item["BOL_TELEFONE"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid1Provider.AliasVariables.Add("BOL_TIPO_LOGRADOUROField", MainProvider.DataProvider.Item["BOL_TIPO_LOGRADOURO"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid1Provider.AliasVariables.Add("BOL_LOGRADOUROField", MainProvider.DataProvider.Item["BOL_LOGRADOURO"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid1Provider.AliasVariables.Add("BOL_BAIRROField", MainProvider.DataProvider.Item["BOL_BAIRRO"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid1Provider.AliasVariables.Add("BOL_CIDADEField", MainProvider.DataProvider.Item["BOL_CIDADE"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid1Provider.AliasVariables.Add("BOL_CEPField", MainProvider.DataProvider.Item["BOL_CEP"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid1Provider.AliasVariables.Add("BOL_UFField", MainProvider.DataProvider.Item["BOL_UF"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid1Provider.AliasVariables.Add("BOL_REFERENCIAField", MainProvider.DataProvider.Item["BOL_REFERENCIA"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid1Provider.AliasVariables.Add("BOL_RESUMOField", MainProvider.DataProvider.Item["BOL_RESUMO"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid1Provider.AliasVariables.Add("BOL_HISTORICOField", MainProvider.DataProvider.Item["BOL_HISTORICO"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid1Provider.AliasVariables.Add("BOL_HISTORICO_FINALField", MainProvider.DataProvider.Item["BOL_HISTORICO_FINAL"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid1Provider.AliasVariables.Add("BOL_VIATURAField", MainProvider.DataProvider.Item["BOL_VIATURA"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid1Provider.AliasVariables.Add("BOL_PRIORIDADEField", MainProvider.DataProvider.Item["BOL_PRIORIDADE"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid1Provider.AliasVariables.Add("BOL_NATUREZAField", MainProvider.DataProvider.Item["BOL_NATUREZA"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid1Provider.AliasVariables.Add("BOL_NATUREZA_FINALField", MainProvider.DataProvider.Item["BOL_NATUREZA_FINAL"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid1Provider.AliasVariables.Add("BOL_STATUSField", MainProvider.DataProvider.Item["BOL_STATUS"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid1Provider.AliasVariables.Add("BOL_DATAField", MainProvider.DataProvider.Item["BOL_DATA"].Value);
				this.Boletins_Em__Editar_Encerrar_Grid1Provider.AliasVariables.Add("BOL_DATA_FIMField", MainProvider.DataProvider.Item["BOL_DATA_FIM"].Value);
			}
			catch(Exception ex)
			{
				
			}
		}

		#endregion

		#region CreatingParameters Events
		
		/// <summary>
		/// Declares "bo_id" as Grid3's only parameter. This name must equal the key used in Grid3's
		/// SetRelationParameters, or that handler's lookup fails inside its try and the value is
		/// never set.
		/// </summary>
		private void Boletins_Em_Editar_Encerrar_Grid3Provider_CreatingParameters(object sender)
		{
			this.Boletins_Em_Editar_Encerrar_Grid3Provider.DataProvider.CreateParameter(new string[]{"bo_id"});
		}
		
		/// <summary>
		/// Declares "BOL_ID" as Grid2's only parameter, matching the key used in its relation
		/// handlers.
		/// </summary>
		private void Boletins_Em__Editar_Encerrar_Grid2Provider_CreatingParameters(object sender)
		{
			this.Boletins_Em__Editar_Encerrar_Grid2Provider.DataProvider.CreateParameter(new string[]{"BOL_ID"});
		}
		
		/// <summary>
		/// Declares "bo_id" for Grid4, matching the key used in its relation handlers.
		/// </summary>
		private void Boletins_Em_Editar_Encerrar_Grid4Provider_CreatingParameters(object sender)
		{
			this.Boletins_Em_Editar_Encerrar_Grid4Provider.DataProvider.CreateParameter(new string[]{"bo_id"});
		}
		
		/// <summary>
		/// Declares "BOL_ID" for Grid1, matching the key used in its relation handlers.
		/// </summary>
		private void Boletins_Em__Editar_Encerrar_Grid1Provider_CreatingParameters(object sender)
		{
			this.Boletins_Em__Editar_Encerrar_Grid1Provider.DataProvider.CreateParameter(new string[]{"BOL_ID"});
		}

		#endregion

		#region CreatingUniqueParameters Event
		
		/// <summary>
		/// Delegates straight to the grid data provider's CreateUniqueParameter with no column
		/// names. The other three handlers below do the same for their own grids.
		/// </summary>
		private void Boletins_Em_Editar_Encerrar_Grid3Provider_CreatingUniqueParameters(object sender)
		{
			this.Boletins_Em_Editar_Encerrar_Grid3Provider.DataProvider.CreateUniqueParameter();
		}
		
		private void Boletins_Em__Editar_Encerrar_Grid2Provider_CreatingUniqueParameters(object sender)
		{
			this.Boletins_Em__Editar_Encerrar_Grid2Provider.DataProvider.CreateUniqueParameter();
		}
		
		private void Boletins_Em_Editar_Encerrar_Grid4Provider_CreatingUniqueParameters(object sender)
		{
			this.Boletins_Em_Editar_Encerrar_Grid4Provider.DataProvider.CreateUniqueParameter();
		}
		
		private void Boletins_Em__Editar_Encerrar_Grid1Provider_CreatingUniqueParameters(object sender)
		{
			this.Boletins_Em__Editar_Encerrar_Grid1Provider.DataProvider.CreateUniqueParameter();
		}

		#endregion		
		#region Create Item - retorna instância de classe DataProviderItem
		/// <summary>
		/// Item factory for the data providers. The check is reference equality: only
		/// MainProvider's own data provider gets a new item bound to MainProvider.DatabaseName. Any
		/// other provider gets null.
		/// </summary>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			if(Provider == MainProvider.DataProvider)
			{
				return new torridor_tb_bol_ocorrenciaItem(MainProvider.DatabaseName);
			}

			return null;
		}
		#endregion		
		/// <summary>
		/// Intentionally empty override; this page fills no auxiliary tables.
		/// </summary>
		public override void FillAuxiliarTables()
		{
			
		}
		/// <summary>
		/// Always reports 1 to the caller, whatever the page state.
		/// </summary>
		public override int GetMaxProcessLanc()
		{
		
			return 1;
		}
		#region GetIdentity
		/// <summary>
		/// Asks the Dao for the identity value of BOL_OCOR_ID in the main table. It then calls
		/// FindRecord with that value as the sole key under "PK_TB_BOL_OCORRENCIA", with the flag
		/// set to false.
		/// </summary>
		public override void GetTableIdentity()
		{
			this.MainProvider.DataProvider.FindRecord("PK_TB_BOL_OCORRENCIA", false, new string[]{this.MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "BOL_OCOR_ID")});
		}
		#endregion

		#region TransferDataProcess
		/// <summary>
		/// Returns an empty string for every field name.
		/// </summary>
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			return "";
		}
				
		#region DataProcess
		#region Create
		/// <summary>
		/// Builds processes for all fields: the name is empty and AllProcess is true, with the
		/// given position passed on.
		/// </summary>
		public override void CreateProcess(int Pos)
		{
			this.CreateProcess("", true, Pos);
		}
		#endregion
		#region ExecuteSingleProcess
		/// <summary>
		/// Rebuilds the Process dictionary for the named process, copies its values into a list and
		/// runs them through DataProcessEntry using the main data provider's Dao.
		/// </summary>
		public void ExecuteSingleProcess(string ProcessName)
		{
			// Calls the two-argument overload, which passes a position of -1.
			this.CreateProcess(ProcessName, false);
			List<Process> ListProcess = new List<Process>(this.Process.Values);
            // ExecuteProcess is called only when at least one process exists, so an empty
            // dictionary results in no call at all.
            if (ListProcess.Count > 0) DataProcessEntry.ExecuteProcess(ListProcess, this.MainProvider.DataProvider.Dao);

		}
		#endregion		
		#region CreateSingleProcess
		/// <summary>
		/// Convenience overload that fixes the position at -1.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			CreateProcess(ProcessName, AllProcess, -1);
		}		
		#endregion
		#region DataProcess
		/// <summary>
		/// Resets Process to a new empty dictionary. No process is added in this body, so after any
		/// call Process has zero entries.
		/// </summary>
		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{
			string FieldName = "";
			object OldValue = "";
			object NewValue = "";
			// Assigning a new dictionary discards whatever an earlier call left in Process, so
			// calls do not accumulate.
			this.Process = new Dictionary<string, Process>();
			this.Process.Clear();
			GeneralDataProviderItem Item;
		}
		#endregion
		#endregion
		#region Reverse
		/// <summary>
		/// Resets ReverseProcess to a new empty dictionary. Nothing is added to it, so it holds
		/// zero entries after any call, whatever Pos and SituationProcess are.
		/// </summary>
		public override void CreateReverseProcess(int Pos,string SituationProcess)
		{
			string FieldName = "";
			object OldValue = "";
			object NewValue = "";
			this.ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();
			GeneralDataProviderItem Item;
			Dictionary<string, bool> Executed = new Dictionary<string, bool>();
		}
		#endregion
		#endregion
		#region Entries
		/// <summary>
		/// Replaces Entries with a new empty dictionary. The Insert/Update branch and the Delete
		/// branch add nothing, so Entries ends empty for every command.
		/// </summary>
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();
			if(EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
			{
				
			}
			else if(EntryCommand == EntryCommand.Delete)
			{
			}
		}
		/// <summary>
		/// Clears the given entry's items. The switch on Entry.Title has no cases, so the items
		/// stay empty for any title and vgNparc is not used.
		/// </summary>
		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			object TransactionValue = "";
			Entry.EntryItems.Clear();
			TransactionValue = "";
			switch(Entry.Title)
			{
			}
		}
		#endregion
		/// <summary>
		/// Prepares a string for use inside a single-quoted MySQL literal. A null value becomes an
		/// empty string; other values go through MySqlHelper.EscapeString, which backslash-escapes
		/// quotes and backslashes. Example: O'Brien becomes O\'Brien.
		/// </summary>
		private static string EscapeSqlValue(string Value)
		{
			return Value == null ? "" : MySql.Data.MySqlClient.MySqlHelper.EscapeString(Value);
		}
		#region DropDownLists Functions
		#region ComboBox1 - VIA_ID
		/// <summary>
		/// Looks up one tb_viaturas row by VIA_ID. It returns DISPLAY_FIELD, built from VIA_ID,
		/// VIA_VIATURA and VIA_PLACA joined with '/', together with VIA_ID. Any exception,
		/// including no matching row (Rows[0] on an empty table), makes it return null.
		/// </summary>
		public DataRow ComboBox1_GetComboItem(string Value)
		{
			try
			{
	            // A new data access object is taken on each call from the application-level
	            // "Databases" collection under the "torridor" key.
	            DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);	            
	            try
	            {
	            	// Value is compared as a quoted string literal after escaping, and LIMIT 1
	            	// caps the result at one row. Every table and column name passes through
	            	// dao.PoeColAspas.
	            	return dao.RunSql("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("VIA_ID") + " as char)  , '/' , " + dao.PoeColAspas("VIA_VIATURA") + " , '/' , " + dao.PoeColAspas("VIA_PLACA") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("VIA_ID") + " FROM " + dao.PoeColAspas("tb_viaturas") + " WHERE " + dao.PoeColAspas("VIA_ID") + " = '" + EscapeSqlValue(Value) + "' LIMIT 1").Tables[0].Rows[0];
	            }
	            finally
	            {
	            	// The finally block closes and disposes the connection even when RunSql throws
	            	// or the row is missing, before the outer catch turns the error into null.
	            	dao.CloseConnection();
	            	dao.Dispose();
	            }
			}
			catch
			{
				return null;
			}	
		}		
		/// <summary>
		/// Fills the on-demand combo from tb_viaturas with VIA_ID as the value and up to 15 items,
		/// using Contains matching. The dao is handed to Utility.FillComboBox and is not closed
		/// here.
		/// </summary>
		public bool FillComboBox1(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
            DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            // Same expression as the single-item lookup above, so list text and looked-up text
            // match. Change both together.
            string DisplayField = "Concat( + ' ' + cast(" + dao.PoeColAspas("VIA_ID") + " as char)  , '/' , " + dao.PoeColAspas("VIA_VIATURA") + " , '/' , " + dao.PoeColAspas("VIA_PLACA") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_viaturas", DisplayField, "VIA_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}
		#endregion
		#region ComboBox3 - ID_PRIORIDADE
		/// <summary>
		/// Looks up one tb_prioridade row by ID_PRIORIDADE, with display text built from the id and
		/// PRE_DESCRICAO. It returns null on any exception or when no row matches.
		/// </summary>
		public DataRow ComboBox3_GetComboItem(string Value)
		{
			try
			{
	            DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);	            
	            try
	            {
	            	// Same escaping and LIMIT 1 pattern as the vehicle lookup, applied to the
	            	// priority table.
	            	return dao.RunSql("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("ID_PRIORIDADE") + " as char)  , '/' , " + dao.PoeColAspas("PRE_DESCRICAO") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("ID_PRIORIDADE") + " FROM " + dao.PoeColAspas("tb_prioridade") + " WHERE " + dao.PoeColAspas("ID_PRIORIDADE") + " = '" + EscapeSqlValue(Value) + "' LIMIT 1").Tables[0].Rows[0];
	            }
	            finally
	            {
	            	// The connection is released in every case before the method returns or falls
	            	// into the catch.
	            	dao.CloseConnection();
	            	dao.Dispose();
	            }
			}
			catch
			{
				return null;
			}	
		}		
		/// <summary>
		/// On-demand fill for the priority combo: value column ID_PRIORIDADE, up to 15 items,
		/// Contains matching.
		/// </summary>
		public bool FillComboBox3(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
            DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            // Must stay identical to the DISPLAY_FIELD expression in ComboBox3_GetComboItem.
            string DisplayField = "Concat( + ' ' + cast(" + dao.PoeColAspas("ID_PRIORIDADE") + " as char)  , '/' , " + dao.PoeColAspas("PRE_DESCRICAO") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_prioridade", DisplayField, "ID_PRIORIDADE", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}
		#endregion
		#region ComboBox4 - OCO_ID
		/// <summary>
		/// Looks up one tb_cod_ocorrencia row by OCO_ID. The display text starts with a space and
		/// joins OCO_CODIGO and OCO_OCORRENCIA with '/'. It returns null when nothing matches or
		/// anything throws.
		/// </summary>
		public DataRow ComboBox4_GetComboItem(string Value)
		{
			try
			{
	            DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);	            
	            try
	            {
	            	// The key is matched as an escaped string literal, and at most one row is
	            	// returned.
	            	return dao.RunSql("SELECT Concat( ' ' , " + dao.PoeColAspas("OCO_CODIGO") + " , '/' , " + dao.PoeColAspas("OCO_OCORRENCIA") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("OCO_ID") + " FROM " + dao.PoeColAspas("tb_cod_ocorrencia") + " WHERE " + dao.PoeColAspas("OCO_ID") + " = '" + EscapeSqlValue(Value) + "' LIMIT 1").Tables[0].Rows[0];
	            }
	            finally
	            {
	            	// Closes and disposes the dao on both the success path and the error path.
	            	dao.CloseConnection();
	            	dao.Dispose();
	            }
			}
			catch
			{
				return null;
			}	
		}		
		/// <summary>
		/// On-demand fill for ComboBox4 from tb_cod_ocorrencia, with OCO_ID as the value and a
		/// limit of 15.
		/// </summary>
		public bool FillComboBox4(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
            DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            // Kept the same as the lookup expression so that filled and restored items display
            // alike.
            string DisplayField = "Concat( ' ' , " + dao.PoeColAspas("OCO_CODIGO") + " , '/' , " + dao.PoeColAspas("OCO_OCORRENCIA") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_cod_ocorrencia", DisplayField, "OCO_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}
		#endregion
		#region ComboBox5 - OCO_ID
		/// <summary>
		/// Same query as ComboBox4_GetComboItem: both combos read tb_cod_ocorrencia keyed by
		/// OCO_ID. Returns null on a miss or an error.
		/// </summary>
		public DataRow ComboBox5_GetComboItem(string Value)
		{
			try
			{
	            DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);	            
	            try
	            {
	            	// Identical SQL to ComboBox4's lookup; a change to one should be mirrored in
	            	// the other if the two combos are meant to stay alike.
	            	return dao.RunSql("SELECT Concat( ' ' , " + dao.PoeColAspas("OCO_CODIGO") + " , '/' , " + dao.PoeColAspas("OCO_OCORRENCIA") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("OCO_ID") + " FROM " + dao.PoeColAspas("tb_cod_ocorrencia") + " WHERE " + dao.PoeColAspas("OCO_ID") + " = '" + EscapeSqlValue(Value) + "' LIMIT 1").Tables[0].Rows[0];
	            }
	            finally
	            {
	            	// Connection cleanup runs whether or not the query succeeds.
	            	dao.CloseConnection();
	            	dao.Dispose();
	            }
			}
			catch
			{
				return null;
			}	
		}		
		/// <summary>
		/// On-demand fill for ComboBox5, using the same table, key and 15-item limit as ComboBox4.
		/// </summary>
		public bool FillComboBox5(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
            DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            // Display expression shared with ComboBox5_GetComboItem.
            string DisplayField = "Concat( ' ' , " + dao.PoeColAspas("OCO_CODIGO") + " , '/' , " + dao.PoeColAspas("OCO_OCORRENCIA") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_cod_ocorrencia", DisplayField, "OCO_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}
		#endregion
		#region ComboBox6 - Create Items
		/// <summary>
		/// Builds three fixed items on every access. The texts come from the page-local resources
		/// GComboBoxItem3, GComboBoxItem4 and GComboBoxItem5, with values "1", "2" and "3". Casting
		/// MainProvider to Page throws if MainProvider is not a Page.
		/// </summary>
		public List<RadComboBoxDataItem> ComboBox6Items
		{
			get
			{
				List<RadComboBoxDataItem> Items = new List<RadComboBoxDataItem>();
				Items.Add(new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem3").ToString(), "1"));
				Items.Add(new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem4").ToString(), "2"));
				Items.Add(new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem5").ToString(), "3"));
				return Items;
			}
		}
		#endregion
		#region ComboBox6 - GetComboItem
		/// <summary>
		/// Finds the fixed item whose value equals Value, for example "2" gives the GComboBoxItem4
		/// text, and converts it to a DataRow. Any exception during lookup or conversion returns
		/// null.
		/// </summary>
		public DataRow ComboBox6_GetComboItem(string Value)
		{
			try
			{
				return this.ComboBox6Items.Find(i => i.Value == Value).ToDataRow();
			}
			catch
			{
				return null;
			}	
		}		
		#endregion
		#region ComboBox6 - FillComboBox
		/// <summary>
		/// With AllowFilter true and a non-empty TextFilter, keeps only items whose text contains
		/// the filter, ignoring case. Example: "AL" matches any text containing "al". Otherwise all
		/// three items are passed on, with 15 as the item limit.
		/// </summary>
		public bool FillComboBox6(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			if(AllowFilter == true && !string.IsNullOrEmpty(TextFilter))
			{
				return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox6Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
			}
			else
			{
				return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox6Items);
			}
		}
		#endregion
		#region Grid3 - GridColumn39 ComboBox - GetComboItem 
		/// <summary>
		/// Looks up one tb_torridor row by TORRIDOR_ID. The display text joins
		/// TORRIDOR_RE_MATRICULA, TORRIDOR_GUERRA and TORRIDOR_NOME with '/'. Returns null on a
		/// miss or any exception.
		/// </summary>
		public DataRow Grid3_GridColumn39_ComboBox_GetComboItem(string Value)
		{
			try
			{
	            DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]); 	         	            
	            try
	            {
	            	// The escaped Value is compared as a quoted literal, and LIMIT 1 keeps only
	            	// the first match.
	            	return dao.RunSql("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + dao.PoeColAspas("TORRIDOR_NOME") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("TORRIDOR_ID") + " FROM " + dao.PoeColAspas("tb_torridor") + " WHERE " + dao.PoeColAspas("TORRIDOR_ID") + " = '" + EscapeSqlValue(Value) + "' LIMIT 1").Tables[0].Rows[0];
	            }
	            finally
	            {
	            	// Releases the connection before returning or before the catch yields null.
	            	dao.CloseConnection();
	            	dao.Dispose();
	            }
			}
			catch
			{
				return null;
			}	
		}		
		#endregion
		#region Grid3 - GridColumn39 ComboBox - FillComboBox
		/// <summary>
		/// On-demand fill for the Grid3 column's combo from tb_torridor: value TORRIDOR_ID, up to
		/// 15 items, Contains matching.
		/// </summary>
		public bool FillGrid3_GridColumn39_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
            DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            // Must match the Grid3 lookup and the Grid3_GridColumn39 case in GetGridComboText, so
            // that all three show the same text for a given id.
            string DisplayField = "Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + dao.PoeColAspas("TORRIDOR_NOME") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_torridor", DisplayField, "TORRIDOR_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}
		#endregion
		#region Grid2 - GridColumn19 ComboBox - Create Items
		/// <summary>
		/// Two fixed items, rebuilt on each access. The values are "Masc" and "Fem", and the texts
		/// come from the resources GComboBoxItem1 and GComboBoxItem2. The same cast to Page
		/// applies.
		/// </summary>
		public List<RadComboBoxDataItem> Grid2_GridColumn19Items
		{
			get
			{
				List<RadComboBoxDataItem> Items = new List<RadComboBoxDataItem>();
				Items.Add(new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem1").ToString(), "Masc"));
				Items.Add(new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem2").ToString(), "Fem"));
				return Items;
			}
		}
		#endregion
		#region Grid2 - GridColumn19 ComboBox - GetComboItem 
		/// <summary>
		/// Returns the DataRow for the item whose value equals Value exactly, so "masc" in lower
		/// case does not match "Masc". Any exception gives null.
		/// </summary>
		public DataRow Grid2_GridColumn19_ComboBox_GetComboItem(string Value)
		{
			try
			{
				return Grid2_GridColumn19Items.Find(i => i.Value == Value).ToDataRow();
			}
			catch
			{
				return null;
			}	
		}		
		#endregion
		#region Grid2 - GridColumn19 ComboBox - FillComboBox
		/// <summary>
		/// Case-insensitive substring filter over the two fixed items when filtering is allowed and
		/// TextFilter is non-empty; otherwise both items are passed on, with 15 as the limit.
		/// </summary>
		public bool FillGrid2_GridColumn19_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
			if(AllowFilter == true && !string.IsNullOrEmpty(TextFilter))
			{
				return Utility.FillComboBoxItems(ComboBox, 15, Grid2_GridColumn19Items.FindAll(c => c.Text.ToLower().Contains(TextFilter.ToLower())));
			}
			else
			{
				return Utility.FillComboBoxItems(ComboBox, 15, Grid2_GridColumn19Items);
			}
		}
		#endregion
		#region Grid4 - GridColumn42 ComboBox - GetComboItem 
		/// <summary>
		/// Looks up one tb_viaturas row by VIA_ID, with display text from VIA_VIATURA and VIA_PLACA
		/// only. Unlike ComboBox1, the id is not part of the text. Returns null on a miss or an
		/// error.
		/// </summary>
		public DataRow Grid4_GridColumn42_ComboBox_GetComboItem(string Value)
		{
			try
			{
	            DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);	            
	            try
	            {
	            	// Escaped key, single-quoted, with at most one row returned.
	            	return dao.RunSql("SELECT Concat( ' ' , " + dao.PoeColAspas("VIA_VIATURA") + " , '/' , " + dao.PoeColAspas("VIA_PLACA") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("VIA_ID") + " FROM " + dao.PoeColAspas("tb_viaturas") + " WHERE " + dao.PoeColAspas("VIA_ID") + " = '" + EscapeSqlValue(Value) + "' LIMIT 1").Tables[0].Rows[0];
	            }
	            finally
	            {
	            	// Closes and disposes the dao in every case.
	            	dao.CloseConnection();
	            	dao.Dispose();
	            }
			}
			catch
			{
				return null;
			}	
		}		
		#endregion
		#region Grid4 - GridColumn42 ComboBox - FillComboBox
		/// <summary>
		/// On-demand fill for the Grid4 column's combo from tb_viaturas: value VIA_ID, up to 15
		/// items.
		/// </summary>
		public bool FillGrid4_GridColumn42_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
		{
            DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
            // Shared with the Grid4 lookup and the Grid4_GridColumn42 case in GetGridComboText.
            string DisplayField = "Concat( ' ' , " + dao.PoeColAspas("VIA_VIATURA") + " , '/' , " + dao.PoeColAspas("VIA_PLACA") + ")";
			return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_viaturas", DisplayField, "VIA_ID", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
		}
		#endregion
		#endregion		
		/// <summary>
		/// Maps a grid column id and a stored key to its display text. Two columns are resolved by
		/// SQL and one from the fixed list. An unknown column id, or a key with no match, falls
		/// through to an empty string. Example: "Grid2_GridColumn19" with "Fem" returns the
		/// GComboBoxItem2 resource text.
		/// </summary>
		public override string GetGridComboText(string GridColumnId, string FieldId)
		{
			DataTable Data;string Sql;DataAccessObject dao;string DisplayField = "";RadComboBoxDataItem Item;
			switch(GridColumnId)
			{
				case "Grid3_GridColumn39":
					dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
					try
					{
						// There is no LIMIT, and only the first column of the first row is used.
						// Unlike the GetComboItem methods, an exception from RunSql is not caught
						// here: the dao is closed and the exception reaches the caller.
						Data = dao.RunSql("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '/' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + " , '/' , " + dao.PoeColAspas("TORRIDOR_NOME") + ") FROM " + dao.PoeColAspas("tb_torridor") + " WHERE " + dao.PoeColAspas("TORRIDOR_ID") + " = '" + EscapeSqlValue(FieldId) + "'").Tables[0];
					}
					finally
					{
						dao.CloseConnection();
						dao.Dispose();
					}
					// Data is definitely assigned at this point, because reaching here means
					// RunSql returned normally.
					if(Data.Rows.Count > 0)
					{
						return Data.Rows[0][0].ToString();
					}
					// The break leads to the final empty-string return.
					break;
				case "Grid2_GridColumn19":
					// Resolved in memory through Utility.FindComboBoxItem; no database connection
					// is opened for this column.
					Item = Utility.FindComboBoxItem(Grid2_GridColumn19Items, FieldId);
					if(Item != null)
					{
						return Item.Text;
					}
					break;
				// Same pattern as the Grid3 case, using the vehicle table and the
				// VIA_VIATURA/VIA_PLACA display.
				case "Grid4_GridColumn42":
					dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
					try
					{
						Data = dao.RunSql("SELECT Concat( ' ' , " + dao.PoeColAspas("VIA_VIATURA") + " , '/' , " + dao.PoeColAspas("VIA_PLACA") + ") FROM " + dao.PoeColAspas("tb_viaturas") + " WHERE " + dao.PoeColAspas("VIA_ID") + " = '" + EscapeSqlValue(FieldId) + "'").Tables[0];
					}
					finally
					{
						dao.CloseConnection();
						dao.Dispose();
					}
					if(Data.Rows.Count > 0)
					{
						return Data.Rows[0][0].ToString();
					}
					// A missing vehicle id ends here and yields an empty string.
					break;
			}
			return "";
		}
		#region Valid events
		/// <summary>
		/// Checks that three of this page's alias variables are non-empty, in the order
		/// BOL_NUM_TALAO, BOL_DATA, BOL_VIATURA. Each failure adds an error under
		/// "ServerValidationError". These are the page provider's own AliasVariables, not the
		/// dictionaries filled for the grids.
		/// </summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			bool Valid = false;
			try
			{
				// Any exception, such as a missing key, counts as invalid, so an absent alias is
				// reported the same way as an empty one.
				Valid = ServerValidation.CheckNotEmpty(AliasVariables["BOL_NUM_TALAOField"]);
			}
			catch(Exception e)
			{
				Valid = false;
			}
			if(!Valid)
			{
				ProviderItem.Errors.Add("ServerValidationError", "BOL_NUM_TALAO não pode ser vazio!");
			}
			try
			{
				// Valid is overwritten by each check, so one failure does not carry over into the
				// next field's result.
				Valid = ServerValidation.CheckNotEmpty(AliasVariables["BOL_DATAField"]);
			}
			catch(Exception e)
			{
				Valid = false;
			}
			if(!Valid)
			{
				ProviderItem.Errors.Add("ServerValidationError", "BOL_DATA não pode ser vazio!");
			}
			try
			{
				// The third check follows the same pattern; every failing field gets its own
				// error, rather than the method stopping at the first.
				Valid = ServerValidation.CheckNotEmpty(AliasVariables["BOL_VIATURAField"]);
			}
			catch(Exception e)
			{
				Valid = false;
			}
			if(!Valid)
			{
				ProviderItem.Errors.Add("ServerValidationError", "BOL_VIATURA não pode ser vazio!");
			}
			// The result depends on the total error count, so errors already in
			// ProviderItem.Errors before the call also make this return false.
			return ProviderItem.Errors.Count == 0;
		}
		#endregion
	}	
}
