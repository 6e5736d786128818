/*
 * Describes a record with the fields ID_PRIORIDADE and PRE_DESCRICAO, and opens its database
 * connection lazily on first use of Dao. The constructors choose through AllFields whether
 * CreateItemFields keeps every field or only the named ones.
 */
namespace zentatro.DataProviders
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using COMPONENTS;
    using COMPONENTS.Configuration;
    using COMPONENTS.Data;

  public class torridor_tb_prioridadeItem : GeneralDataProviderItem
        {
            private String DataBaseName;
            private COMPONENTS.Data.DataAccessObject _Dao;
            public COMPONENTS.Data.DataAccessObject Dao
            {
                get
                {
                    // Created once on first access, by looking up DataBaseName in the
                    // application's Databases collection, and reused afterwards.
                    if (_Dao == null) _Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
                    return _Dao;
                }
            }
            public torridor_tb_prioridadeItem(String DataBaseName): this(DataBaseName, true){}
            /// <summary>
            /// Passing no names yields an item with no fields, because AllFields is false.
            /// </summary>
            public torridor_tb_prioridadeItem(String DataBaseName, params String[] FieldNames) : this(DataBaseName, false, FieldNames)
            {

            }
            private torridor_tb_prioridadeItem(String DataBaseName, bool AllFields, params String[] FieldNames)
			{
              this.DataBaseName = DataBaseName;
              Fields = CreateItemFields(AllFields, FieldNames);
            }

            public static Dictionary<String, FieldBase> CreateItemFields(bool AllFields, params String[] FieldNames)
            {
                Dictionary<String, FieldBase> provItemFields = new Dictionary<string, FieldBase>();
 provItemFields.Add("ID_PRIORIDADE", new LongField("ID_PRIORIDADE", "", null, false));
if(AllFields || GeneralDataProviderItem.Contains(FieldNames, "PRE_DESCRICAO")) provItemFields.Add("PRE_DESCRICAO", new TextField("PRE_DESCRICAO", "", null, true));
	if(!AllFields)
{
	Dictionary<string, FieldBase> newProvItemFields = new Dictionary<string, FieldBase>();
	// Copies fields in FieldNames order. For example, {"PRE_DESCRICAO"} keeps only that field. An
	// unknown name throws KeyNotFoundException and a repeated name throws ArgumentException.
	foreach(String FieldName in FieldNames)
	{
newProvItemFields.Add(FieldName, provItemFields[FieldName]);
	}
	provItemFields = newProvItemFields;
}
  return provItemFields;
            }

            public override void Validate(GeneralDataProvider provider)
            {

            }

        }
}
