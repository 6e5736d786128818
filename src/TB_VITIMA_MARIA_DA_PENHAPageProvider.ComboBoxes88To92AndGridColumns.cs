/*
 * Supplies the data behind the page's dropdowns and grid-column dropdowns, and checks required
 * fields before a record is accepted. Combo boxes 88 to 92 work from in-memory item lists: a Fill
 * method loads a list into a RadComboBox, optionally narrowed by a case-insensitive text match,
 * and a GetComboItem method maps a stored value back to its row. Grid1 columns 9 to 12 instead
 * query tb_torridor in the "torridor" database, each call getting its own data access object.
 * Looked-up values go through EscapeSqlValue before being placed in SQL text. GetGridComboText
 * turns a stored value into display text for a grid cell, and Validate gathers one error per empty
 * required field.
 */
using System;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using zentatro;
using COMPONENTS;
using COMPONENTS.Configuration;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
	public partial class TB_VITIMA_MARIA_DA_PENHAPageProvider : GeneralProvider
	{

	    /// <summary>
	    /// Doubles every backslash and then every single quote so the value can sit inside a quoted
	    /// SQL literal. For example, O'Neil becomes O''Neil, and a\b becomes a\\b. Null is returned
	    /// unchanged.
	    /// </summary>
	    private static string EscapeSqlValue(string value)
	    {
	        if (value == null)
	            return null;
	        return value.Replace("\\", "\\\\").Replace("'", "''");
	    }

	    /// <summary>
	    /// Finds the first item in ComboBox88Items whose Value equals the argument under ordinal,
	    /// case-sensitive string equality, and converts it to a DataRow. Any exception during the
	    /// lookup or the conversion is swallowed and null is returned, so callers must read null as
	    /// "not found".
	    /// </summary>
	    public DataRow ComboBox88_GetComboItem(string Value)
	    {
	    try
	    {
	           return this.ComboBox88Items.Find(delegate(RadComboBoxDataItem i) { return i.Value == Value;}).ToDataRow();

	        }catch{ return null; }
	    }

	    /// <summary>
	    /// The filter applies only when AllowFilter is true and TextFilter is non-empty. Both sides
	    /// are lower-cased before the Contains test, so a filter of "sil" matches an item whose
	    /// Text is "Silva". Otherwise the whole ComboBox88Items list is handed to
	    /// Utility.FillComboBoxItems, and its boolean result is returned as is.
	    /// </summary>
	    public bool FillComboBox88(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
	    {
	        if(AllowFilter && !string.IsNullOrEmpty(TextFilter)){
	           return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox88Items.FindAll(delegate(RadComboBoxDataItem c) { return c.Text.ToLower().Contains(TextFilter.ToLower());}));
	        }else
	        return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox88Items);
	    }

	    /// <summary>
	    /// Same exact-value lookup as ComboBox88_GetComboItem, but against ComboBox89Items, also
	    /// returning null on any exception.
	    /// </summary>
	    public DataRow ComboBox89_GetComboItem(string Value)
	    {
	    try
	    {
	           return this.ComboBox89Items.Find(delegate(RadComboBoxDataItem i) { return i.Value == Value;}).ToDataRow();

	        }catch{ return null; }
	    }

	    /// <summary>
	    /// Same filtering rule as FillComboBox88, applied to ComboBox89Items.
	    /// </summary>
	    public bool FillComboBox89(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
	    {
	        if(AllowFilter && !string.IsNullOrEmpty(TextFilter)){
	           return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox89Items.FindAll(delegate(RadComboBoxDataItem c) { return c.Text.ToLower().Contains(TextFilter.ToLower());}));
	        }else
	        return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox89Items);
	    }

	    /// <summary>
	    /// Same exact-value lookup as ComboBox88_GetComboItem, against ComboBox90Items.
	    /// </summary>
	    public DataRow ComboBox90_GetComboItem(string Value)
	    {
	    try
	    {
	           return this.ComboBox90Items.Find(delegate(RadComboBoxDataItem i) { return i.Value == Value;}).ToDataRow();

	        }catch{ return null; }
	    }

	    /// <summary>
	    /// Same filtering rule as FillComboBox88, applied to ComboBox90Items.
	    /// </summary>
	    public bool FillComboBox90(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
	    {
	        if(AllowFilter && !string.IsNullOrEmpty(TextFilter)){
	           return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox90Items.FindAll(delegate(RadComboBoxDataItem c) { return c.Text.ToLower().Contains(TextFilter.ToLower());}));
	        }else
	        return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox90Items);
	    }

	    /// <summary>
	    /// Same exact-value lookup as ComboBox88_GetComboItem, against ComboBox91Items.
	    /// </summary>
	    public DataRow ComboBox91_GetComboItem(string Value)
	    {
	    try
	    {
	           return this.ComboBox91Items.Find(delegate(RadComboBoxDataItem i) { return i.Value == Value;}).ToDataRow();

	        }catch{ return null; }
	    }

	    /// <summary>
	    /// Same filtering rule as FillComboBox88, applied to ComboBox91Items.
	    /// </summary>
	    public bool FillComboBox91(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
	    {
	        if(AllowFilter && !string.IsNullOrEmpty(TextFilter)){
	           return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox91Items.FindAll(delegate(RadComboBoxDataItem c) { return c.Text.ToLower().Contains(TextFilter.ToLower());}));
	        }else
	        return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox91Items);
	    }

	    /// <summary>
	    /// Same exact-value lookup as ComboBox88_GetComboItem, against ComboBox92Items.
	    /// </summary>
	    public DataRow ComboBox92_GetComboItem(string Value)
	    {
	    try
	    {
	           return this.ComboBox92Items.Find(delegate(RadComboBoxDataItem i) { return i.Value == Value;}).ToDataRow();

	        }catch{ return null; }
	    }

	    /// <summary>
	    /// Same filtering rule as FillComboBox88, applied to ComboBox92Items.
	    /// </summary>
	    public bool FillComboBox92(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
	    {
	        if(AllowFilter && !string.IsNullOrEmpty(TextFilter)){
	           return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox92Items.FindAll(delegate(RadComboBoxDataItem c) { return c.Text.ToLower().Contains(TextFilter.ToLower());}));
	        }else
	        return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox92Items);
	    }

	    /// <summary>
	    /// Each call opens its own connection to the "torridor" database from the application-wide
	    /// Databases collection and closes it before returning the row.
	    /// </summary>
	    public DataRow Grid1_GridColumn9_ComboBox_GetComboItem(string Value)
	    {
	    // Declared outside the try so that the catch block can still close and dispose an object
	    // that was obtained before the failure.
	    DataAccessObject dao = null;
	    try
	    {
	          dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
	          // Selects DISPLAY_FIELD and TORRIDOR_RE_MATRICULA for a row whose number equals the
	          // escaped Value, and LIMIT 1 keeps at most one row. When nothing matches, Rows[0]
	          // throws and the catch below turns that into null.
	          DataRow item = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '-' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " FROM " + dao.PoeColAspas("tb_torridor") + " WHERE "+ dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
	          // The connection is closed before returning. The DataRow stays readable because its
	          // DataTable already holds the fetched data in memory.
	          dao.CloseConnection();
	          dao.Dispose();
	          return item;
	        }catch{
	          // dao is still null if GetDataAccessObject itself threw, so only an object that was
	          // actually obtained is closed and disposed.
	          if(dao != null){
	            dao.CloseConnection();
	            dao.Dispose();
	          }
	          return null;
	        }
	    }

	    /// <summary>
	    /// Options are read on demand from tb_torridor with a contains-style text match. The value
	    /// stored for the chosen option is TORRIDOR_RE_MATRICULA, and the text shown is the number
	    /// followed by the guard name.
	    /// </summary>
	    public bool FillGrid1_GridColumn9_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
	    {
	        // DisplayField is an SQL expression rather than a column name. It is built with the
	        // same quoting helper and separator as the column 9 lookup and the GridColumn9 case of
	        // GetGridComboText. Keep them identical, or the text shown while choosing will differ
	        // from the text shown for the saved value.
	        DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
	        string DisplayField = "Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '-' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
	        return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_torridor", DisplayField, "TORRIDOR_RE_MATRICULA", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
	    }

	    /// <summary>
	    /// Same query and null-on-failure handling as the column 9 lookup, with the '-' separator.
	    /// </summary>
	    public DataRow Grid1_GridColumn10_ComboBox_GetComboItem(string Value)
	    {
	    DataAccessObject dao = null;
	    try
	    {
	          dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
	          DataRow item = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '-' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " FROM " + dao.PoeColAspas("tb_torridor") + " WHERE "+ dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
	          dao.CloseConnection();
	          dao.Dispose();
	          return item;
	        }catch{
	          if(dao != null){
	            dao.CloseConnection();
	            dao.Dispose();
	          }
	          return null;
	        }
	    }

	    /// <summary>
	    /// The display expression must stay in step with Grid1_GridColumn10_ComboBox_GetComboItem
	    /// and the GridColumn10 case of GetGridComboText.
	    /// </summary>
	    public bool FillGrid1_GridColumn10_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
	    {
	        DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
	        string DisplayField = "Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '-' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
	        return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_torridor", DisplayField, "TORRIDOR_RE_MATRICULA", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
	    }

	    /// <summary>
	    /// Differs from the column 9, 10 and 12 lookups only in the separator. It uses a space
	    /// between the number and TORRIDOR_GUERRA instead of '-'.
	    /// </summary>
	    public DataRow Grid1_GridColumn11_ComboBox_GetComboItem(string Value)
	    {
	    DataAccessObject dao = null;
	    try
	    {
	          dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
	          DataRow item = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , ' ' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " FROM " + dao.PoeColAspas("tb_torridor") + " WHERE "+ dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
	          dao.CloseConnection();
	          dao.Dispose();
	          return item;
	        }catch{
	          if(dao != null){
	            dao.CloseConnection();
	            dao.Dispose();
	          }
	          return null;
	        }
	    }

	    /// <summary>
	    /// Uses the space separator, matching the other column 11 methods.
	    /// </summary>
	    public bool FillGrid1_GridColumn11_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
	    {
	        DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
	        string DisplayField = "Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , ' ' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
	        return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_torridor", DisplayField, "TORRIDOR_RE_MATRICULA", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
	    }

	    /// <summary>
	    /// Same query and null-on-failure handling as the column 9 lookup, with the '-' separator.
	    /// </summary>
	    public DataRow Grid1_GridColumn12_ComboBox_GetComboItem(string Value)
	    {
	    DataAccessObject dao = null;
	    try
	    {
	          dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
	          DataRow item = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '-' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " FROM " + dao.PoeColAspas("tb_torridor") + " WHERE "+ dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " = '{0}' LIMIT 1", EscapeSqlValue(Value))).Tables[0].Rows[0];
	          dao.CloseConnection();
	          dao.Dispose();
	          return item;
	        }catch{
	          if(dao != null){
	            dao.CloseConnection();
	            dao.Dispose();
	          }
	          return null;
	        }
	    }

	    /// <summary>
	    /// The display expression must stay in step with Grid1_GridColumn12_ComboBox_GetComboItem
	    /// and the GridColumn12 case of GetGridComboText.
	    /// </summary>
	    public bool FillGrid1_GridColumn12_ComboBox(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
	    {
	        DataAccessObject dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
	        string DisplayField = "Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '-' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ")";
	        return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, 15, "tb_torridor", DisplayField, "TORRIDOR_RE_MATRICULA", dao, false, "", GComboBoxOnDemandStyle.Contains, "");
	    }

	  /// <summary>
	  /// Maps a grid column id and a stored value to display text by evaluating that column's
	  /// display expression against tb_torridor. Only the four ids Grid1_GridColumn9 to
	  /// Grid1_GridColumn12 are handled; any other id, or a value with no matching row, yields an
	  /// empty string. Unlike the GetComboItem methods there is no try/catch, so a failing query
	  /// propagates to the caller.
	  /// </summary>
	  public override string GetGridComboText(string GridColumnId, string FieldId){
	    DataTable dt;
	    DataAccessObject dao;
	    switch(GridColumnId)
	    {
	      case "Grid1_GridColumn9":
	        dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
	        // There is no LIMIT here, so if several rows share the number, the text from the first
	        // row returned is used.
	        dt = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '-' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ") FROM " + dao.PoeColAspas("tb_torridor") + " WHERE " + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
	        // Closing before reading dt works because the DataTable is already filled.
	        dao.CloseConnection();
	        dao.Dispose();
	        if(dt.Rows.Count > 0)
	          return dt.Rows[0][0].ToString();
	        break;
	      case "Grid1_GridColumn10":
	        dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
	        dt = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '-' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ") FROM " + dao.PoeColAspas("tb_torridor") + " WHERE " + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
	        dao.CloseConnection();
	        dao.Dispose();
	        if(dt.Rows.Count > 0)
	          return dt.Rows[0][0].ToString();
	        break;
	      case "Grid1_GridColumn11":
	        dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
	        // Space separator, matching the other column 11 methods so the cell text agrees with
	        // the dropdown text.
	        dt = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , ' ' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ") FROM " + dao.PoeColAspas("tb_torridor") + " WHERE " + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
	        dao.CloseConnection();
	        dao.Dispose();
	        if(dt.Rows.Count > 0)
	          return dt.Rows[0][0].ToString();
	        break;
	      case "Grid1_GridColumn12":
	        dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["torridor"]);
	        dt = dao.RunSql(string.Format("SELECT Concat( + ' ' + cast(" + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " as char)  , '-' , " + dao.PoeColAspas("TORRIDOR_GUERRA") + ") FROM " + dao.PoeColAspas("tb_torridor") + " WHERE " + dao.PoeColAspas("TORRIDOR_RE_MATRICULA") + " = '{0}'", EscapeSqlValue(FieldId))).Tables[0];
	        dao.CloseConnection();
	        dao.Dispose();
	        if(dt.Rows.Count > 0)
	          return dt.Rows[0][0].ToString();
	        break;
	     }
	    return "";
	  }


	  /// <summary>
	  /// Every check runs even after one fails, so all empty required fields are reported together,
	  /// each added under the same ServerValidationError key.
	  /// </summary>
	  public override bool Validate(GeneralDataProviderItem ProviderItem)
	  {
	    bool Ok = false;
	    try
	    {
	       // A missing AliasVariables entry, or any exception from the check, counts as empty, so
	       // NOME is reported.
	       Ok = ServerValidation.CheckNotEmpty(AliasVariables["NOMEField"]);
	    }catch(Exception){ Ok = false; }
	    if(!Ok){
	       ProviderItem.Errors.Add("ServerValidationError", "NOME não pode ser vazio!");
	    }

	    try
	    {
	       // Ok is overwritten by each check, so each error message depends only on its own field
	       // and not on earlier results.
	       Ok = ServerValidation.CheckNotEmpty(AliasVariables["NUMEROField"]);
	    }catch(Exception){ Ok = false; }
	    if(!Ok){
	       ProviderItem.Errors.Add("ServerValidationError", "NUMERO não pode ser vazio!");
	    }

	    try
	    {
	       Ok = ServerValidation.CheckNotEmpty(AliasVariables["AUTORField"]);
	    }catch(Exception){ Ok = false; }
	    if(!Ok){
	       ProviderItem.Errors.Add("ServerValidationError", "AUTOR não pode ser vazio!");
	    }

	    // Counts every entry in ProviderItem.Errors, including any added before this call, so
	    // errors from elsewhere also make the result false.
	    return (ProviderItem.Errors.Count == 0);
	  }
	}

}
