/*
 * Binds one grid on the editing screen to the tb_apoio table of the torridor database, with this
 * object acting as its own MainProvider. The constructor builds the typed data provider, registers
 * this object as its page provider and gives the parent page provider's main data provider this
 * grid's Dao. PositionParentsProvider repeats that hand-off before it reselects the parent's
 * current item. InitializeAlias copies the current row's viatura, id and bo_id values into public
 * fields and into AliasVariables, and CreateProcess calls it so they match the row being
 * processed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web;
using System.Web.UI;
using zentatro.DataProviders;
using Telerik.Web.UI;

namespace zentatro.DataProviders
{
	public class Boletins_Em_Editar_Encerrar_Grid4GridDataProvider : GeneralGridProvider
	{
		/// <summary>
		/// These hold the last values InitializeAlias read from the viatura, id and bo_id columns,
		/// and stay 0 until it runs.
		/// </summary>
		public Int64 viaturaField = 0;
		public Int64 idField = 0;
		public Int64 bo_idField = 0;

		private torridor_tb_apoioDataProvider _DataProvider;
		public Boletins_Em_Editar_EncerrarPageProvider ParentPageProvider;

		public override int GetMaxProcessLanc()
		{
			return 1;
		}

		public override GeneralDataProvider DataProvider 
		{
			get { return _DataProvider; }
			// The setter casts with as, so assigning a provider of any other type stores null
			// instead of throwing.
			set { _DataProvider = value as torridor_tb_apoioDataProvider; }
		}
		
		public override string TableName { get { return "tb_apoio"; } }
		public override string DatabaseName { get { return "torridor"; } }
		public override string FormID {	get { return "28545"; }	}

		public override void SetOldParameters(GeneralDataProviderItem Item)
		{
		}
		
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			// Adds no checks of its own: the item passes only when its Errors collection is
			// already empty.
			return (ProviderItem.Errors.Count == 0);
		}

		public Boletins_Em_Editar_Encerrar_Grid4GridDataProvider(Boletins_Em_Editar_EncerrarPageProvider ParentProvider)
		{			
			// Set before anything else, because the last statement reads
			// ParentPageProvider.MainProvider, and a null parent throws NullReferenceException
			// there.
			ParentPageProvider = ParentProvider;   
			// The key name argument is empty, so GetTableIdentity names PK_TB_APOIO itself when it
			// searches.
			DataProvider = new torridor_tb_apoioDataProvider(this, TableName, DatabaseName, "", "Boletins_Em_Editar_Encerrar_Grid4");
			MainProvider = this;
			MainProvider.DataProvider.PageProvider = this;
			// Makes the parent's main data provider share this grid's Dao object.
			ParentPageProvider.MainProvider.DataProvider.Dao = MainProvider.DataProvider.Dao;
		}
		
		public torridor_tb_apoioItem GetDataProviderItem()
		{
			return (GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_apoioItem);
		}  
        
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			// Only the provider built in the constructor has this name, so any other provider gets
			// null.
			if (Provider.Name == "Boletins_Em_Editar_Encerrar_Grid4")
				return new torridor_tb_apoioItem(DatabaseName);
			return null;
			
		}
		
		public override void RefreshParentProvider(GeneralProvider ParentProvider)
		{
			// A direct cast: another provider type throws InvalidCastException, while null is
			// stored unchanged.
			ParentPageProvider = ((Boletins_Em_Editar_EncerrarPageProvider)ParentProvider);
		}
		
		public override void InitializeAlias(GeneralDataProviderItem Item)
		{
			// Created on first use and reused afterwards, so later calls overwrite existing
			// entries.
			if (AliasVariables == null)
			{
				AliasVariables = new Dictionary<string, object>();
			}

			// Convert.ToInt64 turns null into 0 and parses numeric strings with the current
			// culture. Non-numeric text throws FormatException.
			viaturaField = Convert.ToInt64(Item["viatura"].GetValue(), CultureInfo.CurrentCulture);
			// Checking ContainsKey first keeps a repeat call from throwing on a duplicate key in
			// Add.
			if (AliasVariables.ContainsKey("viaturaField"))
				AliasVariables["viaturaField"] = viaturaField;
			else
				AliasVariables.Add("viaturaField",viaturaField);

			idField = Convert.ToInt64(Item["id"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("idField"))
				AliasVariables["idField"] = idField;
			else
				AliasVariables.Add("idField",idField);

			bo_idField = Convert.ToInt64(Item["bo_id"].GetValue(), CultureInfo.CurrentCulture);
			if (AliasVariables.ContainsKey("bo_idField"))
				AliasVariables["bo_idField"] = bo_idField;
			else
				AliasVariables.Add("bo_idField",bo_idField);

			// Called only once all three aliases hold the current row's values.
			FillAuxiliarTables();
		}
		
		public override void GetTableIdentity()
		{
			// Takes the identity value the Dao reports for the id column of tb_apoio and positions
			// the provider on the record with that key under PK_TB_APOIO.
			MainProvider.DataProvider.FindRecord("PK_TB_APOIO", false, MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "id"));
		}

		public override void PositionParentsProvider()
		{

			// Reassigns the shared Dao before reselecting, in case the property changed after
			// construction.
			ParentPageProvider.MainProvider.DataProvider.Dao = MainProvider.DataProvider.Dao;
			
			// Reselects the parent's current item on the page number the parent already holds.
			ParentPageProvider.MainProvider.DataProvider.SelectItem(ParentPageProvider.MainProvider.DataProvider.PageNumber, FormPositioningEnum.Current);
		}

		/// <summary>
		/// Returns an empty message for every field name.
		/// </summary>
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			string ErrorMenssage = "";

			return ErrorMenssage;
		}

		public override void CreateProcess(int Pos)
		{
			CreateProcess("", true, Pos);
		}

		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			// Uses -1 as the position when none is given.
			CreateProcess(ProcessName, AllProcess, -1);
		}

		public void CreateProcess(string ProcessName, bool AllProcess, int Pos)
		{

			string ClientScript = "";
			object vwLancamento = "";
			object vgNparc = "";


			Process = new Dictionary<string, Process>();
			this.Process.Clear();

			// Refreshes fields and aliases from the main provider's current item.
			InitializeAlias(MainProvider.DataProvider.Item);

			GeneralDataProviderItem ItemConsultado;

		}

		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
			CreateReverseProcess("", true, Pos, SituationProcess);
		}
		
		public void CreateReverseProcess(string ProcessName, bool AllProcess, int Pos, string SituationProcess)
		{

			string ClientScript = "";
			object vwLancamento = "";
			object vgNparc = "";
			
			// ReverseProcess is left as a new empty dictionary on each call.
			ReverseProcess = new Dictionary<string, Process>();
			ReverseProcess.Clear();

			GeneralDataProviderItem ItemConsultado;
			Dictionary<string, bool> ConditionFulfilled = new Dictionary<string, bool>();
			
		}

		public override void CreateEntries(EntryCommand EntryCommand)
		{
			// Entries becomes a new empty dictionary on every call, for any command.
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();

			if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
			{
			}
			else if (EntryCommand == EntryCommand.Delete)
			{

				
			}
		}

		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{

			// Empties the given entry's item list.
			Entry.EntryItems.Clear();
			string ItemKey = "";

			string Title = Entry.Title;



		}

	}

}
