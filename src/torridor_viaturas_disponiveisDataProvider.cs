/*
 * Data provider for viaturas_disponiveis whose column definitions come entirely from the static
 * factory on torridor_viaturas_disponiveisItem, and which passes an empty final argument to the
 * base constructor.
 */
using System.Collections.Generic;
using System.Web;
using COMPONENTS;
using COMPONENTS.Configuration;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
  public class torridor_viaturas_disponiveisDataProvider : GeneralDataProvider
  {
    #region Properties

    #region Field Indexer
    /// <summary>
    /// Reads a column from the provider's current Item, so the result follows whatever Item holds
    /// at the time of the call.
    /// </summary>
    public FieldBase this[string ColumnName]
    {
      get { return Item[ColumnName]; }
    }
    #endregion Field Indexer

    public override Dictionary<string, FieldBase> CreateItemFields()
    {
      // Requests every column (AllFields true), so the field list always matches the item class's
      // definitions.
      return torridor_viaturas_disponiveisItem.CreateItemFields(true);
    }

    #endregion Properties
    #region Construtores

    public torridor_viaturas_disponiveisDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name) : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
    {
    }

    /// <summary>
    /// GetUniqueKeyFields returns null, which is read as no key, so the filter is built from no
    /// columns and is empty.
    /// </summary>
    public override string ProviderFilterExpression()
    {
      return this.GetFilterExpression(torridor_viaturas_disponiveisItem.CreateItemFields(false, this.GetUniqueKeyFields() ?? new string[0]));
    }

    public override string[] GetUniqueKeyFields()
    {
      return null;
    }
    #endregion Construtores
  }
}
