using System;
using System.Collections.Generic;
using System.Reflection;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
	/// <summary>
	/// Base of the page providers, and of the grid and list providers: the main provider, the
	/// alias values of the record being saved, the processes and entries the subclasses build,
	/// and the save flow that runs them all in one transaction.
	/// </summary>
	public abstract class GeneralProvider : IGeneralProvider
	{
		public GeneralProvider()
		{
			AliasVariables = new Dictionary<string, object>();
			Process = new Dictionary<string, Process>();
			ReverseProcess = new Dictionary<string, Process>();
			Entries = new Dictionary<string, Entry>();
		}

		#region Properties

		/// <summary>
		/// The page whose controls hold the record, or the grid or list provider itself.
		/// </summary>
		public IGeneralDataProvider MainProvider { get; set; }

		/// <summary>
		/// The values of the record being saved under "&lt;COLUMN&gt;Field", plus what relation
		/// handlers add (a grid row's link to its parent).
		/// </summary>
		public Dictionary<string, object> AliasVariables { get; set; }

		/// <summary>
		/// The updates CreateProcess built for one position.
		/// </summary>
		public Dictionary<string, Process> Process { get; set; }

		/// <summary>
		/// The updates CreateReverseProcess built to undo the stored record's processes.
		/// </summary>
		public Dictionary<string, Process> ReverseProcess { get; set; }

		/// <summary>
		/// The inserts CreateEntries built.
		/// </summary>
		public Dictionary<string, Entry> Entries { get; set; }

		#endregion

		#region Overridables

		/// <summary>
		/// A new item for the rows of Provider; null for a provider the subclass does not know.
		/// </summary>
		public virtual GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			return null;
		}

		/// <summary>
		/// Puts Item's values into AliasVariables as "&lt;COLUMN&gt;Field", keeping the other
		/// aliases. Grid and list providers override it with typed copies.
		/// </summary>
		public virtual void InitializeAlias(GeneralDataProviderItem Item)
		{
			if (AliasVariables == null)
			{
				AliasVariables = new Dictionary<string, object>();
			}
			if (Item == null || Item.Fields == null)
			{
				return;
			}
			foreach (FieldBase Field in Item.Fields.Values)
			{
				AliasVariables[Field.Name + "Field"] = Field.Value;
			}
		}

		/// <summary>
		/// Positions the auxiliary providers on the rows the processes change.
		/// </summary>
		public virtual void FillAuxiliarTables()
		{
		}

		/// <summary>
		/// The highest process position; the save builds processes for 0 up to it.
		/// </summary>
		public virtual int GetMaxProcessLanc()
		{
			return 1;
		}

		/// <summary>
		/// After an insert, repositions the main provider on the new row.
		/// </summary>
		public virtual void GetTableIdentity()
		{
		}

		public virtual string CreateProcessBeforeInsert(string FieldName)
		{
			return "";
		}

		/// <summary>
		/// Fills Process with the updates of position Pos.
		/// </summary>
		public virtual void CreateProcess(int Pos)
		{
			Process = new Dictionary<string, Process>();
		}

		/// <summary>
		/// Fills ReverseProcess with the updates that undo position Pos of the stored record;
		/// SituationProcess is "Update" or "Delete".
		/// </summary>
		public virtual void CreateReverseProcess(int Pos, string SituationProcess)
		{
			ReverseProcess = new Dictionary<string, Process>();
		}

		/// <summary>
		/// Fills Entries for the command.
		/// </summary>
		public virtual void CreateEntries(EntryCommand EntryCommand)
		{
			Entries = new Dictionary<string, Entry>();
		}

		/// <summary>
		/// Fills Entry.EntryItems with the values of its insert number vgNparc.
		/// </summary>
		public virtual void CreateEntriesItems(Entry Entry, int vgNparc)
		{
		}

		/// <summary>
		/// True when the record may be saved; a subclass adds its messages to ProviderItem.Errors.
		/// </summary>
		public virtual bool Validate(GeneralDataProviderItem ProviderItem)
		{
			return ProviderItem.Errors.Count == 0;
		}

		/// <summary>
		/// The text a grid shows for the value FieldId of a combo column.
		/// </summary>
		public virtual string GetGridComboText(string GridColumnId, string FieldId)
		{
			return "";
		}

		#endregion

		protected RadComboBoxDataItem FindComboBoxItem(List<RadComboBoxDataItem> Items, string Value)
		{
			return Utility.FindComboBoxItem(Items, Value);
		}

		#region Save

		/// <summary>
		/// Inserts Item as a new record of the main provider, then runs its processes and entries.
		/// False, with the reason in Item.Errors and nothing written, when Validate refuses it or
		/// the database fails.
		/// </summary>
		public bool InsertItem(GeneralDataProviderItem Item)
		{
			return Save(Item, EntryCommand.Insert);
		}

		/// <summary>
		/// Undoes the processes of the stored record, writes Item over it and runs Item's
		/// processes and entries. False as for InsertItem.
		/// </summary>
		public bool UpdateItem(GeneralDataProviderItem Item)
		{
			return Save(Item, EntryCommand.Update);
		}

		/// <summary>
		/// Undoes the processes of the stored record and deletes it (no Validate). False, with the
		/// reason in Item.Errors, when the database fails.
		/// </summary>
		public bool DeleteItem(GeneralDataProviderItem Item)
		{
			return Save(Item, EntryCommand.Delete);
		}

		/// <summary>
		/// The save flow: aliases, Validate, then on one connection and transaction of the main
		/// provider (shared with the auxiliary providers) the reverse processes of the stored
		/// record, the write, the identity, the processes of every position and the entries.
		/// </summary>
		private bool Save(GeneralDataProviderItem Item, EntryCommand Command)
		{
			if (Command != EntryCommand.Delete)
			{
				try
				{
					InitializeAlias(Item);
				}
				catch (Exception Ex)
				{
					Item.Errors.Add("ServerValidationError", Ex.Message);
					return false;
				}
				if (!ValidateItem(Item))
				{
					return false;
				}
			}
			GeneralDataProvider Provider = MainProvider.DataProvider;
			DataAccessObject Dao = Provider.Dao;
			// The record shown before the edit: an update finds it by its key, though a key field was edited.
			GeneralDataProviderItem Stored = Command == EntryCommand.Update && Provider.Item != Item ? Provider.Item : null;
			try
			{
				Dao.OpenConnection();
				Dao.BeginTrans();
				ShareDao(Dao);
				if (Command != EntryCommand.Insert)
				{
					ReverseStoredRecord(Provider, Stored ?? Item, Item, Command);
				}
				Provider.Item = Item;
				if (Command != EntryCommand.Delete)
				{
					FillAuxiliarTables();
				}
				switch (Command)
				{
					case EntryCommand.Insert:
						Provider.InsertItem(Item);
						GetTableIdentity();
						break;
					case EntryCommand.Update:
						Provider.UpdateItem(Item, Stored);
						break;
					default:
						Provider.DeleteItem(Item);
						break;
				}
				if (Command != EntryCommand.Delete)
				{
					for (int Pos = (int)PositionInProcLanc.PosCreateProcess; Pos <= GetMaxProcessLanc(); Pos++)
					{
						CreateProcess(Pos);
						Execute(Process, Dao);
					}
				}
				RunEntries(Command, Dao);
				Dao.CommitTrans();
				return true;
			}
			catch (Exception Ex)
			{
				Dao.RollBack();
				Item.Errors.Add("DatabaseError", Ex.Message);
				return false;
			}
			finally
			{
				Dao.CloseConnection();
			}
		}

		/// <summary>
		/// Validate with the aliases of Item's empty fields null: a grid's typed copies turn an empty
		/// field into 0 or DateTime.MinValue, which CheckNotEmpty takes for a value. The typed copies
		/// are put back afterwards.
		/// </summary>
		private bool ValidateItem(GeneralDataProviderItem Item)
		{
			Dictionary<string, object> Typed = new Dictionary<string, object>();
			foreach (KeyValuePair<string, FieldBase> Pair in Item.Fields)
			{
				if (Pair.Value.IsEmpty && AliasVariables != null && AliasVariables.ContainsKey(Pair.Key + "Field"))
				{
					Typed[Pair.Key + "Field"] = AliasVariables[Pair.Key + "Field"];
					AliasVariables[Pair.Key + "Field"] = null;
				}
			}
			try
			{
				return Validate(Item);
			}
			finally
			{
				foreach (KeyValuePair<string, object> Pair in Typed)
				{
					AliasVariables[Pair.Key] = Pair.Value;
				}
			}
		}

		/// <summary>
		/// Loads the stored record of Shown's key (the record shown before the edit, so an edited
		/// key still finds it) and runs the reverse processes of every position on it, with the
		/// aliases and auxiliary rows of that record. The aliases are then those of Item again (for
		/// a delete, those of the stored record).
		/// </summary>
		private void ReverseStoredRecord(GeneralDataProvider Provider, GeneralDataProviderItem Shown, GeneralDataProviderItem Item, EntryCommand Command)
		{
			string[] KeyFields = Provider.GetUniqueKeyFields() ?? new string[0];
			object[] KeyValues = new object[KeyFields.Length];
			for (int i = 0; i < KeyFields.Length; i++)
			{
				KeyValues[i] = Shown[KeyFields[i]].Value;
			}
			Provider.FindRecord(Provider.IndexName, false, KeyValues);
			GeneralDataProviderItem StoredItem = Provider.Item;
			if (StoredItem == null)
			{
				return;
			}
			InitializeAlias(StoredItem);
			FillAuxiliarTables();
			string Situation = Command == EntryCommand.Delete ? "Delete" : "Update";
			for (int Pos = (int)PositionInProcLanc.PosCreateProcess; Pos <= GetMaxProcessLanc(); Pos++)
			{
				Provider.Item = StoredItem;
				CreateReverseProcess(Pos, Situation);
				Execute(ReverseProcess, Provider.Dao);
			}
			if (Command != EntryCommand.Delete)
			{
				InitializeAlias(Item);
			}
		}

		/// <summary>
		/// Builds the entries of the command and inserts the items of each of their inserts.
		/// </summary>
		private void RunEntries(EntryCommand Command, DataAccessObject Dao)
		{
			CreateEntries(Command);
			if (Entries == null)
			{
				return;
			}
			foreach (Entry Entry in new List<Entry>(Entries.Values))
			{
				for (int vgNparc = 1; vgNparc <= Entry.NumberEntries; vgNparc++)
				{
					CreateEntriesItems(Entry, vgNparc);
					if (Entry.EntryItems != null && Entry.EntryItems.Count > 0)
					{
						DataProcessEntry.ExecuteInsertEntry(new List<EntryItem>(Entry.EntryItems), Dao);
					}
				}
			}
		}

		private static void Execute(Dictionary<string, Process> Processes, DataAccessObject Dao)
		{
			if (Processes != null && Processes.Count > 0)
			{
				DataProcessEntry.ExecuteProcess(new List<Process>(Processes.Values), Dao);
			}
		}

		/// <summary>
		/// Gives the save's Dao to the auxiliary providers this provider holds in public fields,
		/// so their reads see the save's own changes and their rows join its transaction.
		/// </summary>
		private void ShareDao(DataAccessObject Dao)
		{
			foreach (FieldInfo Field in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				GeneralDataProvider Auxiliary = Field.GetValue(this) as GeneralDataProvider;
				if (Auxiliary != null && Auxiliary.DataBaseName == MainProvider.DataProvider.DataBaseName)
				{
					Auxiliary.Dao = Dao;
				}
			}
		}

		#endregion
	}
}
