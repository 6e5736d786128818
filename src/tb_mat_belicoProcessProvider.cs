/*
 * Inserts rows into tb_item_saida_mat_bel for each tb_mat_belico record named in an id list.
 * ExecutePreDefinedProcess points the main provider at the caller's Dao and turns the PARAM_FILTRO
 * alias into an IN filter. For each matching record it positions the auxiliary provider, builds
 * the entry definition and its column values, runs the insert, then repositions the auxiliary
 * provider on the new identity. Both providers are looked up by name through the AllParentItems
 * dictionary, so the names given in the constructor must match the keys used in the entry methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using COMPONENTS.Data;
using zentatro.DataProviders;
using System.Web.UI;
using System.Runtime;
using COMPONENTS.Configuration;

namespace zentatro.DataProviders
{
	/// <summary>
	/// Summary description for tb_mat_belicoProcessProvider
	/// </summary>
	public class tb_mat_belicoProcessProvider : GeneralProvider
	{
		/// <summary>
		/// Target of the inserts; its name "AUX_tb_mat_belico_tb_item_saida_mat_bel" is the
		/// dictionary key that CreateEntries and CreateEntriesItems use.
		/// </summary>
		public torridor_tb_item_saida_mat_belDataProvider AUX_tb_mat_belico_tb_item_saida_mat_belProvider;
		/// <summary>
		/// Source of the records being processed; it is named "lancar_material", the key
		/// CreateEntriesItems uses to read MATBEL_ID.
		/// </summary>
		public torridor_tb_mat_belicoDataProvider DataProvider;

		public tb_mat_belicoProcessProvider(IGeneralDataProvider Provider, string TableName, string DataBaseName )
		{
			MainProvider = Provider;
			DataProvider = new torridor_tb_mat_belicoDataProvider(MainProvider, TableName, DataBaseName, "PK_TB_MAT_BELICO", "lancar_material");
			DataProvider.PageProvider = this;
			AUX_tb_mat_belico_tb_item_saida_mat_belProvider = new torridor_tb_item_saida_mat_belDataProvider(MainProvider, "tb_item_saida_mat_bel", "torridor", "", "AUX_tb_mat_belico_tb_item_saida_mat_bel");
		}

		/// <summary>
		/// Obtains the DataRow of a table
		/// </summary>
		/// <param name="Provider">XMLProvider of table</param>
		/// <returns>DataRow with data to be initialized</returns>
		/// <usage>IGeneralDataProvider</usage>
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			return null;
		}

		public void ExecutePreDefinedProcess(Dictionary<string, GeneralDataProvider> AllParentItemsFromParent, Dictionary<string, object> AliasVariables, Dictionary<string, DataAccessObject> AllDaos)
		{
			// The Dao must already be in AllDaos under this provider's database name; a missing
			// key throws here and is not caught.
			DataProvider.Dao = AllDaos[DataProvider.DataBaseName];
			this.AliasVariables = AliasVariables;
			Dictionary<string, GeneralDataProvider> AllParentItems = null;
			// Copies the caller's dictionary so the two Add calls below leave it unchanged; Add
			// throws if the caller already holds either provider name.
			if (AllParentItemsFromParent != null)
			{
				AllParentItems = new Dictionary<string, GeneralDataProvider>(AllParentItemsFromParent);
			}
			if (AllParentItems == null)
			{
				AllParentItems = new Dictionary<string, GeneralDataProvider>();
			}
			AllParentItems.Add(DataProvider.Name, DataProvider);
			AllParentItems.Add(AUX_tb_mat_belico_tb_item_saida_mat_belProvider.Name, AUX_tb_mat_belico_tb_item_saida_mat_belProvider);
			try
			{
				// A missing PARAM_FILTRO key or any id that is not an integer makes this throw.
				// The catch then falls back to "1 = 2", which matches no rows, so nothing is
				// inserted.
				DataProvider.FiltroAtual = "MATBEL_ID IN " + BuildIdList(AliasVariables["PARAM_FILTRO"]);
				DataProvider.SelectCommand.OrderBy = "";
			}
			catch
			{
				DataProvider.FiltroAtual = "1 = 2";
			}
			DataProvider.CreateParameters();
			List<GeneralDataProviderItem>  ProviderItems = DataProvider.SelectAllItems(true);
			foreach (GeneralDataProviderItem Item in ProviderItems)
			{
				if (Item != null)
				{
					// Making each record current is what lets CreateEntriesItems read its
					// MATBEL_ID through the "lancar_material" entry.
					DataProvider.Item = Item;
					// Parameters are rebuilt for every record; date parameters take the select
					// command's date format, and all others get none.
					DataProvider.SelectCommand.Parameters.Clear();
					foreach (ParameterStruct Param in DataProvider.Parameters.Values)
					{
						string DateFormat = "";
						if (Param.Parameter is COMPONENTS.Data.DateParameter)
						{
							DateFormat = DataProvider.SelectCommand.DateFormat;
						}
						DataProvider.SelectCommand.AddParameter(Param.Name, Param.Parameter, DateFormat, DataProvider.Dao.PoeColAspas(Param.Name), Condition.Equals, false);
					}
					FillAuxiliarTables(AllParentItems);
					CreateEntries(AllParentItems, AliasVariables);

					//Executes entries
					int vgCodLan = 0;
					string vgTable = "";
					foreach (Entry Entry in Entries.Values)
					{
						for (int vgNparc = 1; vgNparc <= Entry.NumberEntries; vgNparc++)
						{
							CreateEntriesItems(Entry, AllParentItems, AliasVariables, vgNparc);

							if (Entry.EntryItems != null && Entry.EntryItems.Count > 0)
							{
								DataProcessEntry.ExecuteInsertEntry(new List<EntryItem>(Entry.EntryItems), Entry.Provider.Dao);
							}

						}

						//Atualiza a tabela com a key
						if (Entry.EntryItems != null && Entry.EntryItems.Count > 0)
						{
							// Only the auxiliary provider is repositioned, on the identity just
							// generated for ID_ITEM_ARMARIA, once all passes for the entry are
							// done.
							if (Entry.Provider.Name == "AUX_tb_mat_belico_tb_item_saida_mat_bel")
							{
								Entry.Provider.FindRecord("PK_TB_ITEM_SAIDA_MAT_BEL", false, Entry.Provider.Dao.GetIdentity(Entry.Provider.TableName, "ID_ITEM_ARMARIA"));
							}

						}
					} //Fim foreach Entry
				}
			}
		}

		/// <summary>
		/// Rebuilds an id list from digits only. For example " ('3', 5 ) " becomes "(3,5)": the
		/// outer parentheses are stripped, and each part loses its spaces and quotes and must parse
		/// as a long. A null value gives empty text, whose single empty part fails to parse, and so
		/// does a part like "3a".
		/// </summary>
		private static string BuildIdList(object Value)
		{
			string Text = Convert.ToString(Value, CultureInfo.InvariantCulture).Trim();
			if (Text.StartsWith("(") && Text.EndsWith(")"))
			{
				Text = Text.Substring(1, Text.Length - 2);
			}
			List<string> Ids = new List<string>();
			foreach (string Part in Text.Split(','))
			{
				long Id = long.Parse(Part.Trim().Trim('\'', '"').Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture);
				Ids.Add(Id.ToString(CultureInfo.InvariantCulture));
			}
			return "(" + string.Join(",", Ids) + ")";
		}

		public void FillAuxiliarTables(Dictionary<string, GeneralDataProvider> AllParentItems)
		{
			SetParametersValues(AUX_tb_mat_belico_tb_item_saida_mat_belProvider, AllParentItems);
			// Sharing the main provider's Dao puts the auxiliary reads and the inserts on the same
			// data access object.
			AUX_tb_mat_belico_tb_item_saida_mat_belProvider.Dao = DataProvider.Dao;
			// Positions the auxiliary provider on its first record so the entry below can read its
			// Dao and Item.CodLan (no Item while tb_item_saida_mat_bel is empty).
			AUX_tb_mat_belico_tb_item_saida_mat_belProvider.SelectItem(1, FormPositioningEnum.First, false);
		}

		public void SetParametersValues(GeneralDataProvider Provider, Dictionary<string, GeneralDataProvider> AllParentItems)
		{
		}

		public void CreateEntries(Dictionary<string, GeneralDataProvider> AllParentItems, Dictionary<string, object> AliasVariables)
		{
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();
			// The entry's CodLan comes from the auxiliary provider's current item and is null when
			// SelectItem found no item.
			Entries.Add("Lança_Item", new Entry("Lança_Item", AllParentItems["AUX_tb_mat_belico_tb_item_saida_mat_bel"].Dao.PoeColAspas("tb_item_saida_mat_bel"), 1, AllParentItems["AUX_tb_mat_belico_tb_item_saida_mat_bel"].Item?.CodLan, AllParentItems["AUX_tb_mat_belico_tb_item_saida_mat_bel"], 1, 630, true));
		}

		public void CreateEntriesItems(Entry Entry, Dictionary<string, GeneralDataProvider> AllParentItems, Dictionary<string, object> AliasVariables, int vgNparc)
		{
			Entry.EntryItems.Clear();
			object FieldValue = "";
			EntryItem EntryItem;
			string name = Entry.Title;
			switch (name)
			{
				// Builds the four column values for one insert. ID_MAT_BEL comes from the
				// MATERIAIS alias and is the same for every record. ITEM_SAIDA comes from the
				// current record's MATBEL_ID. Both pass through Utility.FixValue<double> and a
				// LongField before the Dao formats them as integers.
				case "Lança_Item":
					//---Campo ID_MAT_BEL
					FieldValue = AllParentItems["AUX_tb_mat_belico_tb_item_saida_mat_bel"].Dao.ToSql(new LongField("", Utility.FixValue<double>(AliasVariables["MATERIAIS"])).GetFormattedValue(""), FieldType.Integer);
					EntryItem = new EntryItem(AllParentItems["AUX_tb_mat_belico_tb_item_saida_mat_bel"].Dao.PoeColAspas("tb_item_saida_mat_bel"), AllParentItems["AUX_tb_mat_belico_tb_item_saida_mat_bel"].Dao.PoeColAspas("ID_MAT_BEL"), FieldValue);
					Entry.EntryItems.Add(EntryItem);

					//---Campo ITEM_SAIDA
					FieldValue = AllParentItems["AUX_tb_mat_belico_tb_item_saida_mat_bel"].Dao.ToSql(new LongField("", Utility.FixValue<double>(AllParentItems["lancar_material"].Item["MATBEL_ID"].GetValue())).GetFormattedValue(""), FieldType.Integer);
					EntryItem = new EntryItem(AllParentItems["AUX_tb_mat_belico_tb_item_saida_mat_bel"].Dao.PoeColAspas("tb_item_saida_mat_bel"), AllParentItems["AUX_tb_mat_belico_tb_item_saida_mat_bel"].Dao.PoeColAspas("ITEM_SAIDA"), FieldValue);
					Entry.EntryItems.Add(EntryItem);

					//---Campo ITEM_QTDE
					FieldValue = AllParentItems["AUX_tb_mat_belico_tb_item_saida_mat_bel"].Dao.ToSql(new LongField("", "1").GetFormattedValue(""), FieldType.Integer);
					// ITEM_QTDE is the constant 1 for every inserted row.
					EntryItem = new EntryItem(AllParentItems["AUX_tb_mat_belico_tb_item_saida_mat_bel"].Dao.PoeColAspas("tb_item_saida_mat_bel"), AllParentItems["AUX_tb_mat_belico_tb_item_saida_mat_bel"].Dao.PoeColAspas("ITEM_QTDE"), FieldValue);
					Entry.EntryItems.Add(EntryItem);

					//---Campo ITEM_REF
					FieldValue = AllParentItems["AUX_tb_mat_belico_tb_item_saida_mat_bel"].Dao.ToSql(new TextField("", "null").GetFormattedValue(""), FieldType.Text);
					// ITEM_REF receives the four-letter text "null", formatted as a Text field,
					// rather than a C# null.
					EntryItem = new EntryItem(AllParentItems["AUX_tb_mat_belico_tb_item_saida_mat_bel"].Dao.PoeColAspas("tb_item_saida_mat_bel"), AllParentItems["AUX_tb_mat_belico_tb_item_saida_mat_bel"].Dao.PoeColAspas("ITEM_REF"), FieldValue);
					Entry.EntryItems.Add(EntryItem);
					break;
			}
		}

	}
}
