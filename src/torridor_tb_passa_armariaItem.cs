/*
 * Describes one record of the table as a dictionary of typed fields keyed by column name. Callers
 * choose either every field, through the one-argument constructor, or a named subset, through the
 * params constructor. CreateItemFields always adds id_Pass_Armaria first, adds each other field
 * when all are wanted or when it is named, and for a subset then rebuilds the dictionary in the
 * order the names were given. A data access object for the item's database is created on first use
 * and kept.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;

namespace zentatro.DataProviders
{
	public class torridor_tb_passa_armariaItem : GeneralDataProviderItem
	{
		
		/// <summary>
		/// Key into the application's Databases collection, used only when Dao is first read.
		/// </summary>
		private string DataBaseName;
		
		private DataAccessObject _Dao;
		
		/// <summary>
		/// Created lazily on first read and reused afterwards; the first read needs
		/// HttpContext.Current and an application-level Databases entry for DataBaseName.
		/// </summary>
		public DataAccessObject Dao {
			get {
				if ((_Dao == null)) {
					_Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
				}
				
				return _Dao;
			}
		}
		
		/// <summary>
		/// A call with only the database name binds here rather than to the params overload, so it
		/// yields all fields, not an empty selection.
		/// </summary>
		public torridor_tb_passa_armariaItem (string DataBaseName) : this(DataBaseName, true, new string[0])
		{
		}
		
		/// <summary>
		/// Selects only the named fields; for example ("db", "data", "id_Equipe") gives exactly
		/// those two, in that order.
		/// </summary>
		public torridor_tb_passa_armariaItem (string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames)
		{
		}
		
		private torridor_tb_passa_armariaItem (string DataBaseName, bool AllFields, params string[] FieldNames)
		{
			this.DataBaseName = DataBaseName;
			Fields = CreateItemFields(AllFields, FieldNames);
		}
		
		/// <summary>
		/// Returns a new dictionary on each call, so callers never share field objects.
		/// </summary>
		public static Dictionary<string, FieldBase> CreateItemFields (bool AllFields, params string[] FieldNames)
		{
			Dictionary<string, FieldBase> ItemFields = new Dictionary<string, FieldBase>();
			
			// Added without a check, so it is present on the all-fields path; on the subset path
			// it survives only if it is named.
			ItemFields.Add("id_Pass_Armaria", new LongField("id_Pass_Armaria", "", null, false));
			
			// The non-short-circuit | also calls Contains when AllFields is true; the outcome
			// equals ||, only with extra work.
			if (AllFields | Contains(FieldNames, "data")) {
				ItemFields.Add("data", new DateField("data", "", null, true));
			}
			
			if (AllFields | Contains(FieldNames, "id_Equipe")) {
				ItemFields.Add("id_Equipe", new LongField("id_Equipe", "", null, true));
			}
			
			if (AllFields | Contains(FieldNames, "id_Plantao")) {
				ItemFields.Add("id_Plantao", new LongField("id_Plantao", "", null, true));
			}
			
			if (AllFields | Contains(FieldNames, "bo_Armaria")) {
				// Unlike most text fields it takes 75 as its last argument, where the others take
				// 500 or 150.
				ItemFields.Add("bo_Armaria", new NVarcharField("bo_Armaria", "", null, false, 75));
			}
			
			if (AllFields | Contains(FieldNames, "TORRIDOR_ID")) {
				ItemFields.Add("TORRIDOR_ID", new LongField("TORRIDOR_ID", "", null, true));
			}
			
			if (AllFields | Contains(FieldNames, "TORRIDOR_ID_Supervisor")) {
				ItemFields.Add("TORRIDOR_ID_Supervisor", new LongField("TORRIDOR_ID_Supervisor", "", null, true));
			}
			
			if (AllFields | Contains(FieldNames, "pass_Coletor")) {
				ItemFields.Add("pass_Coletor", new NVarcharField("pass_Coletor", "", null, false, 500));
			}
			
			if (AllFields | Contains(FieldNames, "pass_Escopeta")) {
				ItemFields.Add("pass_Escopeta", new NVarcharField("pass_Escopeta", "", null, false, 500));
			}
			
			if (AllFields | Contains(FieldNames, "pass_ColeteBal")) {
				ItemFields.Add("pass_ColeteBal", new NVarcharField("pass_ColeteBal", "", null, false, 500));
			}
			
			if (AllFields | Contains(FieldNames, "pass_CaesoGato")) {
				ItemFields.Add("pass_CaesoGato", new NVarcharField("pass_CaesoGato", "", null, false, 500));
			}
			
			if (AllFields | Contains(FieldNames, "pass_VideoCamer")) {
				ItemFields.Add("pass_VideoCamer", new NVarcharField("pass_VideoCamer", "", null, false, 500));
			}
			
			if (AllFields | Contains(FieldNames, "pass_Nato")) {
				ItemFields.Add("pass_Nato", new NVarcharField("pass_Nato", "", null, false, 500));
			}
			
			if (AllFields | Contains(FieldNames, "pass_Taser")) {
				ItemFields.Add("pass_Taser", new NVarcharField("pass_Taser", "", null, false, 500));
			}
			
			if (AllFields | Contains(FieldNames, "pass_NarvasBastao")) {
				ItemFields.Add("pass_NarvasBastao", new NVarcharField("pass_NarvasBastao", "", null, false, 500));
			}
			
			if (AllFields | Contains(FieldNames, "pass_Algemas")) {
				ItemFields.Add("pass_Algemas", new NVarcharField("pass_Algemas", "", null, false, 500));
			}
			
			if (AllFields | Contains(FieldNames, "pass_Extintores")) {
				ItemFields.Add("pass_Extintores", new NVarcharField("pass_Extintores", "", null, false, 500));
			}
			
			if (AllFields | Contains(FieldNames, "pass_BolaS")) {
				ItemFields.Add("pass_BolaS", new NVarcharField("pass_BolaS", "", null, false, 500));
			}
			
			if (AllFields | Contains(FieldNames, "pass_BolaA")) {
				ItemFields.Add("pass_BolaA", new NVarcharField("pass_BolaA", "", null, false, 500));
			}
			
			if (AllFields | Contains(FieldNames, "pass_AngeliCerveja")) {
				ItemFields.Add("pass_AngeliCerveja", new NVarcharField("pass_AngeliCerveja", "", null, false, 500));
			}
			
			if (AllFields | Contains(FieldNames, "pass_Estrep01")) {
				ItemFields.Add("pass_Estrep01", new NVarcharField("pass_Estrep01", "", null, false, 150));
			}
			
			if (AllFields | Contains(FieldNames, "pass_Estrep02")) {
				ItemFields.Add("pass_Estrep02", new NVarcharField("pass_Estrep02", "", null, false, 150));
			}
			
			if (AllFields | Contains(FieldNames, "pass_Desteczi01")) {
				ItemFields.Add("pass_Desteczi01", new NVarcharField("pass_Desteczi01", "", null, false, 150));
			}
			
			if (AllFields | Contains(FieldNames, "pass_Desteczi02")) {
				ItemFields.Add("pass_Desteczi02", new NVarcharField("pass_Desteczi02", "", null, false, 150));
			}
			
			if (AllFields | Contains(FieldNames, "pass_Rebocil01")) {
				ItemFields.Add("pass_Rebocil01", new NVarcharField("pass_Rebocil01", "", null, false, 150));
			}
			
			if (AllFields | Contains(FieldNames, "pass_Rebocil02")) {
				ItemFields.Add("pass_Rebocil02", new NVarcharField("pass_Rebocil02", "", null, false, 150));
			}
			
			if (AllFields | Contains(FieldNames, "pass_MunicaoFunca")) {
				ItemFields.Add("pass_MunicaoFunca", new NVarcharField("pass_MunicaoFunca", "", null, false, 500));
			}
			
			if (AllFields | Contains(FieldNames, "pass_MunicaoCalibre40")) {
				ItemFields.Add("pass_MunicaoCalibre40", new NVarcharField("pass_MunicaoCalibre40", "", null, false, 500));
			}
			
			if (AllFields | Contains(FieldNames, "pass_MunicaoCalibre12")) {
				ItemFields.Add("pass_MunicaoCalibre12", new NVarcharField("pass_MunicaoCalibre12", "", null, false, 500));
			}
			
			if (AllFields | Contains(FieldNames, "pass_MunicaoFallaXavi")) {
				ItemFields.Add("pass_MunicaoFallaXavi", new NVarcharField("pass_MunicaoFallaXavi", "", null, false, 500));
			}
			
			if (AllFields | Contains(FieldNames, "pass_MunicaoCalibre380")) {
				ItemFields.Add("pass_MunicaoCalibre380", new NVarcharField("pass_MunicaoCalibre380", "", null, false, 500));
			}
			
			if (AllFields | Contains(FieldNames, "pass_DigiMunic1")) {
				ItemFields.Add("pass_DigiMunic1", new NVarcharField("pass_DigiMunic1", "", null, false, 150));
			}
			
			if (AllFields | Contains(FieldNames, "pass_DigiMunic2")) {
				ItemFields.Add("pass_DigiMunic2", new NVarcharField("pass_DigiMunic2", "", null, false, 150));
			}
			
			if (AllFields | Contains(FieldNames, "pass_DigiMunic3")) {
				ItemFields.Add("pass_DigiMunic3", new NVarcharField("pass_DigiMunic3", "", null, false, 150));
			}
			
			if (AllFields | Contains(FieldNames, "pass_DigiMunic4")) {
				ItemFields.Add("pass_DigiMunic4", new NVarcharField("pass_DigiMunic4", "", null, false, 150));
			}
			
			if (AllFields | Contains(FieldNames, "pass_DigiMunic5")) {
				ItemFields.Add("pass_DigiMunic5", new NVarcharField("pass_DigiMunic5", "", null, false, 150));
			}
			
			if (AllFields | Contains(FieldNames, "pass_DigiMunic6")) {
				ItemFields.Add("pass_DigiMunic6", new NVarcharField("pass_DigiMunic6", "", null, false, 150));
			}
			
			if (AllFields | Contains(FieldNames, "pass_DigiMunic7")) {
				ItemFields.Add("pass_DigiMunic7", new NVarcharField("pass_DigiMunic7", "", null, false, 150));
			}
			
			if (AllFields | Contains(FieldNames, "pass_DigiMunic8")) {
				ItemFields.Add("pass_DigiMunic8", new NVarcharField("pass_DigiMunic8", "", null, false, 150));
			}
			
			if (AllFields | Contains(FieldNames, "pass_DigiMunic9")) {
				ItemFields.Add("pass_DigiMunic9", new NVarcharField("pass_DigiMunic9", "", null, false, 150));
			}
			
			if (AllFields | Contains(FieldNames, "pass_DigiMunic10")) {
				ItemFields.Add("pass_DigiMunic10", new NVarcharField("pass_DigiMunic10", "", null, false, 150));
			}
			
			if (AllFields | Contains(FieldNames, "pass_DigiMunic11")) {
				ItemFields.Add("pass_DigiMunic11", new NVarcharField("pass_DigiMunic11", "", null, false, 150));
			}
			
			if (AllFields | Contains(FieldNames, "pass_DigiMunic12")) {
				ItemFields.Add("pass_DigiMunic12", new NVarcharField("pass_DigiMunic12", "", null, false, 150));
			}
			
			if (AllFields | Contains(FieldNames, "pass_DigiMunic13")) {
				ItemFields.Add("pass_DigiMunic13", new NVarcharField("pass_DigiMunic13", "", null, false, 150));
			}
			
			if (AllFields | Contains(FieldNames, "pass_DigiMunic14")) {
				ItemFields.Add("pass_DigiMunic14", new NVarcharField("pass_DigiMunic14", "", null, false, 150));
			}
			
			if (AllFields | Contains(FieldNames, "pass_DigiMunic15")) {
				ItemFields.Add("pass_DigiMunic15", new NVarcharField("pass_DigiMunic15", "", null, false, 150));
			}
			
			if (AllFields | Contains(FieldNames, "Pass_UsoGarrafao")) {
				// The only LongField after the two supervisor columns; every field between them is
				// an NVarcharField.
				ItemFields.Add("Pass_UsoGarrafao", new LongField("Pass_UsoGarrafao", "", null, true));
			}
			
			// For the subset path, NewItemFields keeps the caller's order and drops
			// id_Pass_Armaria when it is not named: ["data"] ends as just {data}.
			if (!AllFields) {
				Dictionary<string, FieldBase> NewItemFields = new Dictionary<string, FieldBase>();
				
				foreach (string FieldName in FieldNames) {
					// Lookup is case-sensitive, so an unknown or differently cased name throws
					// KeyNotFoundException, and a name given twice makes Add throw
					// ArgumentException.
					NewItemFields.Add(FieldName, ItemFields[FieldName]);
				}
				
				ItemFields = NewItemFields;
			}
			
			return ItemFields;
		}
		
		/// <summary>
		/// Adds no errors, so an item of this type never fails validation on its own account.
		/// </summary>
		public override void Validate (GeneralDataProvider provider)
		{
		}
		
	}

}
