/*
 * Serves the lookup lists for combo boxes 3 through 22 of one page provider: each box gets a fill
 * method that loads its list and a GetComboItem method that turns one stored value back into a
 * row. Boxes 3 and 6 to 13 read address tables from the database registered under "banco_cep". For
 * each call they open a DataAccessObject and hand the table, value column and display expression
 * to Utility.FillComboBox. Boxes 4, 5 and 14 to 22 read item collections held elsewhere in the
 * class. Some database boxes cascade, taking a parent box's selected value from ClientFields as a
 * WHERE condition, in two chains: 2 to 3 to 8, and 9 to 10 to 11 to 13.
 */
namespace zentatro.DataProviders
{
    using System;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using COMPONENTS;
    using COMPONENTS.Data;
    using Telerik.Web.UI;
    
    public partial class TB_VITIMA_MARIA_DA_PENHAPageProvider : GeneralProvider
    {
        /// <summary>
        /// Fills box 3 from log_bairro, with bai_nu_sequencial as the value and bai_no as the text,
        /// narrowed to the locality picked in box 2. The dao opened here goes to
        /// Utility.FillComboBox together with the settings below.
        /// </summary>
        public bool FillComboBox3(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter, Dictionary<string, object> ClientFields)
        {
            // Open Conection
            DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            // ComboBox Variables
            int Limit = 15;
            string TableName = "log_bairro";
            // This value column is the same one ComboBox11_GetComboItem matches against, since box
            // 11 lists the same table under a different parent.
            string ValueField = "bai_nu_sequencial";
            bool Distinct = false;
            // Contains is the on-demand style that every database fill in this file passes.
            // TextFilter and AllowFilter are forwarded unchanged, so Utility.FillComboBox decides
            // how typed text narrows the rows.
            GComboBoxOnDemandStyle OnDemandStyle = GComboBoxOnDemandStyle.Contains;
            string OptionValue="";
            // Parent Filter
            string ParentFilter = "";
            // ClientFields holds the client's current box values keyed by box name. If "ComboBox2"
            // is absent, the indexer throws KeyNotFoundException; if it is null, ToString throws
            // NullReferenceException. In both cases the empty catch leaves ParentFilter as "" and
            // no locality condition is sent. Example: ComboBox2 = "42" yields a loc_nu_sequencial
            // comparison against the integer literal ToSql makes from "42".
            try { ParentFilter = dao.PoeColAspas("loc_nu_sequencial") + " = " + dao.ToSql(ClientFields["ComboBox2"].ToString(), FieldType.Integer); }
            catch {}
            // Extended SQL			
            string ExtendedSQL = "Concat( ' ' , " + dao.PoeColAspas("bai_no") + ")";
            // Fill comboBox
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, Limit, TableName, ExtendedSQL, ValueField, dao, Distinct, ParentFilter, OnDemandStyle, OptionValue);
        } // FillComboBox3
        
        /// <summary>
        /// Resolves a value of box 4 against the in-memory ComboBox4Items. Find takes the first
        /// item whose Value equals the argument, and ToDataRow converts it into a row. Any
        /// exception from the search or the conversion is swallowed, and the caller gets null.
        /// </summary>
        public DataRow ComboBox4_GetComboItem(string Value)
        {
            try 
            {
            DataRow comboBoxItem = ComboBox4Items.Find(c => c.Value == Value).ToDataRow();
            return comboBoxItem;
            }
            catch 
            {
            return null;
            } 
        }
        
        /// <summary>
        /// Filtering happens only when AllowFilter is true and TextFilter has text. The test is
        /// Text.Contains, a case-sensitive substring match: "sim" matches "Assim" but not "Sim".
        /// Otherwise the whole collection is passed on. The count handed to
        /// Utility.FillComboBoxItems is the constant 15, the same number the database fills use as
        /// Limit.
        /// </summary>
        public bool FillComboBox4(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            if (AllowFilter && !String.IsNullOrEmpty(TextFilter))
              return Utility.FillComboBoxItems(ComboBox, 15, ComboBox4Items.FindAll(c => c.Text.Contains(TextFilter)));
            else
              return Utility.FillComboBoxItems(ComboBox, 15, ComboBox4Items);
        } // FillComboBox4
        
        /// <summary>
        /// Same in-memory lookup as box 4, over ComboBox5Items. The first item with an equal Value
        /// wins, and an exception gives null.
        /// </summary>
        public DataRow ComboBox5_GetComboItem(string Value)
        {
            try 
            {
            DataRow comboBoxItem = ComboBox5Items.Find(c => c.Value == Value).ToDataRow();
            return comboBoxItem;
            }
            catch 
            {
            return null;
            } 
        }
        
        /// <summary>
        /// Same filtering rule as box 4, over ComboBox5Items: a case-sensitive substring test on
        /// Text, applied only when filtering is allowed and text was typed.
        /// </summary>
        public bool FillComboBox5(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            if (AllowFilter && !String.IsNullOrEmpty(TextFilter))
              return Utility.FillComboBoxItems(ComboBox, 15, ComboBox5Items.FindAll(c => c.Text.Contains(TextFilter)));
            else
              return Utility.FillComboBoxItems(ComboBox, 15, ComboBox5Items);
        } // FillComboBox5
        
        /// <summary>
        /// Resolves a box 6 value by querying log_faixa_uf for the row whose ufe_sg equals Value.
        /// The row holds DISPLAY_FIELD plus the ufe_sg column.
        /// </summary>
        public DataRow ComboBox6_GetComboItem(string Value)
        {
            // dao is declared outside the try and starts as null, so the catch can tell whether
            // opening succeeded. If GetDataAccessObject itself throws, the catch has no connection
            // to release.
            DataAccessObject dao = null;
            try 
            {
            // Open Conection
            dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            // SQL String
            var SQLString = String.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("ufe_sg") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("ufe_sg") + " FROM " + dao.PoeColAspas("log_faixa_uf") + " WHERE " + dao.PoeColAspas("ufe_sg") + " = {0} LIMIT 1", dao.ToSql(Value, FieldType.String));
            // String.Format puts the literal ToSql builds from Value into {0}, and LIMIT 1 keeps
            // at most one row. Concat(' ', ufe_sg) adds a leading space, so "SP" comes back as "
            // SP", the same text the fill shows. With no matching row, Rows[0] throws
            // IndexOutOfRangeException, so the returned null covers both "not found" and a
            // database error.
            DataRow comboBoxItem = dao.RunSql(SQLString).Tables[0].Rows[0];
            // Close Connection	
            dao.CloseConnection();
            // Close and Dispose run here when the query returns a row; on the exception path the
            // catch runs them.
            dao.Dispose();
            // The row stays readable after the connection closes because it lives in the in-memory
            // result tables RunSql returned.
            return comboBoxItem;
            }
            catch 
            {
            // Only a dao that was actually obtained gets closed and disposed before the null
            // result.
            if (dao != null)
            {
                dao.CloseConnection();
                dao.Dispose();
            }
            return null;
            } 
        }
        
        /// <summary>
        /// Lists log_faixa_uf by ufe_sg with no parent box. An empty string goes in the
        /// ParentFilter slot, so no WHERE condition from another box is supplied.
        /// </summary>
        public bool FillComboBox6(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            // Open Conection
            DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            // ComboBox Variables
            int Limit = 15;
            string TableName = "log_faixa_uf";
            // ufe_sg is the column ComboBox6_GetComboItem compares Value against, so a value saved
            // from this list resolves back through that lookup.
            string ValueField = "ufe_sg";
            bool Distinct = false;
            GComboBoxOnDemandStyle OnDemandStyle = GComboBoxOnDemandStyle.Contains;
            string OptionValue="";
            // Extended SQL			
            string ExtendedSQL = "Concat( ' ' , " + dao.PoeColAspas("ufe_sg") + ")";
            // Fill comboBox
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, Limit, TableName, ExtendedSQL, ValueField, dao, Distinct, "", OnDemandStyle, OptionValue);
        } // FillComboBox6
        
        /// <summary>
        /// Resolves a box 7 value from log_tipo_logr, matching tipologradouro as text. This is the
        /// same query shape as box 6: one row through LIMIT 1, and null on no match or on failure.
        /// </summary>
        public DataRow ComboBox7_GetComboItem(string Value)
        {
            DataAccessObject dao = null;
            try 
            {
            // Open Conection
            dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            // SQL String
            var SQLString = String.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("tipologradouro") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("tipologradouro") + " FROM " + dao.PoeColAspas("log_tipo_logr") + " WHERE " + dao.PoeColAspas("tipologradouro") + " = {0} LIMIT 1", dao.ToSql(Value, FieldType.String));
            // As in box 6, an empty result throws at Rows[0] and is turned into null by the catch
            // below.
            DataRow comboBoxItem = dao.RunSql(SQLString).Tables[0].Rows[0];
            // Close Connection	
            dao.CloseConnection();
            dao.Dispose();
            return comboBoxItem;
            }
            catch 
            {
            // Releases the connection only when it was opened before the failure.
            if (dao != null)
            {
                dao.CloseConnection();
                dao.Dispose();
            }
            return null;
            } 
        }
        
        /// <summary>
        /// Lists log_tipo_logr with tipologradouro as both the value and, behind a leading space,
        /// the display text. No parent condition is passed.
        /// </summary>
        public bool FillComboBox7(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            // Open Conection
            DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            // ComboBox Variables
            int Limit = 15;
            string TableName = "log_tipo_logr";
            string ValueField = "tipologradouro";
            bool Distinct = false;
            GComboBoxOnDemandStyle OnDemandStyle = GComboBoxOnDemandStyle.Contains;
            string OptionValue="";
            // Extended SQL			
            string ExtendedSQL = "Concat( ' ' , " + dao.PoeColAspas("tipologradouro") + ")";
            // Fill comboBox
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, Limit, TableName, ExtendedSQL, ValueField, dao, Distinct, "", OnDemandStyle, OptionValue);
        } // FillComboBox7
        
        /// <summary>
        /// Resolves a box 8 street by its log_no name in log_logradouro. The value is the name
        /// itself, so when several rows share that log_no, LIMIT 1 returns just one of them.
        /// </summary>
        public DataRow ComboBox8_GetComboItem(string Value)
        {
            DataAccessObject dao = null;
            try 
            {
            // Open Conection
            dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            // Parent Filter
            string ParentFilter = "";
            // Builds an " AND ..." condition from AliasVariables["BAIRROField"] as an integer. A
            // missing key or a null value leaves ParentFilter as "", and the inner catch keeps
            // that from reaching the outer one.
            try { ParentFilter = " AND " + dao.PoeColAspas("bai_nu_sequencial_ini") + " = " + dao.ToSql(AliasVariables["BAIRROField"].ToString(), FieldType.Integer); }
            catch {}
            // SQL String
            var SQLString = String.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("log_no") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("log_no") + " FROM " + dao.PoeColAspas("log_logradouro") + " WHERE " + dao.PoeColAspas("log_no") + " = {0} LIMIT 1", dao.ToSql(Value, FieldType.String));
            // The WHERE clause compares log_no as a string literal, so matching follows the
            // database's text comparison rules.
            DataRow comboBoxItem = dao.RunSql(SQLString).Tables[0].Rows[0];
            // Close Connection	
            dao.CloseConnection();
            dao.Dispose();
            return comboBoxItem;
            }
            catch 
            {
            // Releases the dao on failure; a null dao means the open itself failed.
            if (dao != null)
            {
                dao.CloseConnection();
                dao.Dispose();
            }
            return null;
            } 
        }
        
        /// <summary>
        /// Fills box 8 from log_logradouro with log_no as both the value and the display text,
        /// narrowed by the neighbourhood chosen in box 3. This is the second step of the 2-3-8
        /// chain.
        /// </summary>
        public bool FillComboBox8(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter, Dictionary<string, object> ClientFields)
        {
            // Open Conection
            DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            // ComboBox Variables
            int Limit = 15;
            string TableName = "log_logradouro";
            string ValueField = "log_no";
            bool Distinct = false;
            GComboBoxOnDemandStyle OnDemandStyle = GComboBoxOnDemandStyle.Contains;
            string OptionValue="";
            // Parent Filter
            string ParentFilter = "";
            // Box 3 supplies a bai_nu_sequencial value, which is compared here with
            // bai_nu_sequencial_ini. As with box 3, a missing or null "ComboBox3" entry leaves the
            // filter empty.
            try { ParentFilter = dao.PoeColAspas("bai_nu_sequencial_ini") + " = " + dao.ToSql(ClientFields["ComboBox3"].ToString(), FieldType.Integer); }
            catch {}
            // Extended SQL			
            string ExtendedSQL = "Concat( ' ' , " + dao.PoeColAspas("log_no") + ")";
            // Fill comboBox
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, Limit, TableName, ExtendedSQL, ValueField, dao, Distinct, ParentFilter, OnDemandStyle, OptionValue);
        } // FillComboBox8
        
        /// <summary>
        /// Identical query to ComboBox6_GetComboItem: log_faixa_uf matched on ufe_sg, one row or
        /// null.
        /// </summary>
        public DataRow ComboBox9_GetComboItem(string Value)
        {
            DataAccessObject dao = null;
            try 
            {
            // Open Conection
            dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            // SQL String
            var SQLString = String.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("ufe_sg") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("ufe_sg") + " FROM " + dao.PoeColAspas("log_faixa_uf") + " WHERE " + dao.PoeColAspas("ufe_sg") + " = {0} LIMIT 1", dao.ToSql(Value, FieldType.String));
            // A miss or a failed query ends in the catch and returns null, as in the other
            // database lookups.
            DataRow comboBoxItem = dao.RunSql(SQLString).Tables[0].Rows[0];
            // Close Connection	
            dao.CloseConnection();
            dao.Dispose();
            return comboBoxItem;
            }
            catch 
            {
            if (dao != null)
            {
                dao.CloseConnection();
                dao.Dispose();
            }
            return null;
            } 
        }
        
        /// <summary>
        /// Lists the same log_faixa_uf table as box 6. Box 9 is the head of the 9-10-11-13 chain,
        /// because FillComboBox10 reads its selected value.
        /// </summary>
        public bool FillComboBox9(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            // Open Conection
            DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            // ComboBox Variables
            int Limit = 15;
            string TableName = "log_faixa_uf";
            string ValueField = "ufe_sg";
            bool Distinct = false;
            GComboBoxOnDemandStyle OnDemandStyle = GComboBoxOnDemandStyle.Contains;
            string OptionValue="";
            // Extended SQL			
            string ExtendedSQL = "Concat( ' ' , " + dao.PoeColAspas("ufe_sg") + ")";
            // Fill comboBox
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, Limit, TableName, ExtendedSQL, ValueField, dao, Distinct, "", OnDemandStyle, OptionValue);
        } // FillComboBox9
        
        /// <summary>
        /// Resolves a box 10 locality. The lookup key is loc_nu_sequencial, but the text shown is
        /// loc_no. Example: a Value of "7" returns the row whose loc_nu_sequencial is 7, with its
        /// name behind a leading space.
        /// </summary>
        public DataRow ComboBox10_GetComboItem(string Value)
        {
            DataAccessObject dao = null;
            try 
            {
            // Open Conection
            dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            // Parent Filter
            string ParentFilter = "";
            // Reads AliasVariables["UF_AUTORField"] as a string literal for ufe_sg. The inner
            // catch leaves "" when the alias is missing or null.
            try { ParentFilter = " AND " + dao.PoeColAspas("ufe_sg") + " = " + dao.ToSql(AliasVariables["UF_AUTORField"].ToString(), FieldType.String); }
            catch {}
            // SQL String
            var SQLString = String.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("loc_no") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("loc_nu_sequencial") + " FROM " + dao.PoeColAspas("log_localidade") + " WHERE " + dao.PoeColAspas("loc_nu_sequencial") + " = {0} LIMIT 1", dao.ToSql(Value, FieldType.String));
            // The match is on the sequence column, so the stored value must be the number, not the
            // displayed name.
            DataRow comboBoxItem = dao.RunSql(SQLString).Tables[0].Rows[0];
            // Close Connection	
            dao.CloseConnection();
            dao.Dispose();
            return comboBoxItem;
            }
            catch 
            {
            if (dao != null)
            {
                dao.CloseConnection();
                dao.Dispose();
            }
            return null;
            } 
        }
        
        /// <summary>
        /// Fills box 10 from log_localidade, with loc_nu_sequencial as the value and loc_no as the
        /// text, narrowed to the state chosen in box 9.
        /// </summary>
        public bool FillComboBox10(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter, Dictionary<string, object> ClientFields)
        {
            // Open Conection
            DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            // ComboBox Variables
            int Limit = 15;
            string TableName = "log_localidade";
            string ValueField = "loc_nu_sequencial";
            bool Distinct = false;
            GComboBoxOnDemandStyle OnDemandStyle = GComboBoxOnDemandStyle.Contains;
            string OptionValue="";
            // Parent Filter
            string ParentFilter = "";
            // The state value is quoted through FieldType.String, unlike the integer parents
            // elsewhere, because ufe_sg is matched as text. A missing or null "ComboBox9" leaves
            // the list without a state condition.
            try { ParentFilter = dao.PoeColAspas("ufe_sg") + " = " + dao.ToSql(ClientFields["ComboBox9"].ToString(), FieldType.String); }
            catch {}
            // Extended SQL			
            string ExtendedSQL = "Concat( ' ' , " + dao.PoeColAspas("loc_no") + ")";
            // Fill comboBox
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, Limit, TableName, ExtendedSQL, ValueField, dao, Distinct, ParentFilter, OnDemandStyle, OptionValue);
        } // FillComboBox10
        
        /// <summary>
        /// Resolves a box 11 neighbourhood from log_bairro by bai_nu_sequencial and shows bai_no.
        /// This is the same table and columns that FillComboBox3 lists.
        /// </summary>
        public DataRow ComboBox11_GetComboItem(string Value)
        {
            DataAccessObject dao = null;
            try 
            {
            // Open Conection
            dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            // Parent Filter
            string ParentFilter = "";
            // Uses AliasVariables["CIDADE_AUTORField"] as an integer for loc_nu_sequencial and
            // falls back to "" on a missing key or null.
            try { ParentFilter = " AND " + dao.PoeColAspas("loc_nu_sequencial") + " = " + dao.ToSql(AliasVariables["CIDADE_AUTORField"].ToString(), FieldType.Integer); }
            catch {}
            // SQL String
            var SQLString = String.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("bai_no") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("bai_nu_sequencial") + " FROM " + dao.PoeColAspas("log_bairro") + " WHERE " + dao.PoeColAspas("bai_nu_sequencial") + " = {0} LIMIT 1", dao.ToSql(Value, FieldType.String));
            // With no row for that sequence number, Rows[0] throws and the catch returns null.
            DataRow comboBoxItem = dao.RunSql(SQLString).Tables[0].Rows[0];
            // Close Connection	
            dao.CloseConnection();
            dao.Dispose();
            return comboBoxItem;
            }
            catch 
            {
            if (dao != null)
            {
                dao.CloseConnection();
                dao.Dispose();
            }
            return null;
            } 
        }
        
        /// <summary>
        /// Fills box 11 from log_bairro under the locality chosen in box 10. It repeats
        /// FillComboBox3 with a different parent box.
        /// </summary>
        public bool FillComboBox11(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter, Dictionary<string, object> ClientFields)
        {
            // Open Conection
            DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            // ComboBox Variables
            int Limit = 15;
            string TableName = "log_bairro";
            string ValueField = "bai_nu_sequencial";
            bool Distinct = false;
            GComboBoxOnDemandStyle OnDemandStyle = GComboBoxOnDemandStyle.Contains;
            string OptionValue="";
            // Parent Filter
            string ParentFilter = "";
            // Reads "ComboBox10" as an integer. On a missing or null entry the empty catch leaves
            // ParentFilter blank.
            try { ParentFilter = dao.PoeColAspas("loc_nu_sequencial") + " = " + dao.ToSql(ClientFields["ComboBox10"].ToString(), FieldType.Integer); }
            catch {}
            // Extended SQL			
            string ExtendedSQL = "Concat( ' ' , " + dao.PoeColAspas("bai_no") + ")";
            // Fill comboBox
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, Limit, TableName, ExtendedSQL, ValueField, dao, Distinct, ParentFilter, OnDemandStyle, OptionValue);
        } // FillComboBox11
        
        /// <summary>
        /// Identical to ComboBox7_GetComboItem: log_tipo_logr matched on tipologradouro as text.
        /// </summary>
        public DataRow ComboBox12_GetComboItem(string Value)
        {
            DataAccessObject dao = null;
            try 
            {
            // Open Conection
            dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            // SQL String
            var SQLString = String.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("tipologradouro") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("tipologradouro") + " FROM " + dao.PoeColAspas("log_tipo_logr") + " WHERE " + dao.PoeColAspas("tipologradouro") + " = {0} LIMIT 1", dao.ToSql(Value, FieldType.String));
            // An empty result leads to the catch and a null return.
            DataRow comboBoxItem = dao.RunSql(SQLString).Tables[0].Rows[0];
            // Close Connection	
            dao.CloseConnection();
            dao.Dispose();
            return comboBoxItem;
            }
            catch 
            {
            if (dao != null)
            {
                dao.CloseConnection();
                dao.Dispose();
            }
            return null;
            } 
        }
        
        /// <summary>
        /// Same list as box 7, log_tipo_logr by tipologradouro, with no parent condition.
        /// </summary>
        public bool FillComboBox12(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            // Open Conection
            DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            // ComboBox Variables
            int Limit = 15;
            string TableName = "log_tipo_logr";
            string ValueField = "tipologradouro";
            bool Distinct = false;
            GComboBoxOnDemandStyle OnDemandStyle = GComboBoxOnDemandStyle.Contains;
            string OptionValue="";
            // Extended SQL			
            string ExtendedSQL = "Concat( ' ' , " + dao.PoeColAspas("tipologradouro") + ")";
            // Fill comboBox
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, Limit, TableName, ExtendedSQL, ValueField, dao, Distinct, "", OnDemandStyle, OptionValue);
        } // FillComboBox12
        
        /// <summary>
        /// Resolves a box 13 street by log_no in log_logradouro. If several rows share the name,
        /// LIMIT 1 keeps one.
        /// </summary>
        public DataRow ComboBox13_GetComboItem(string Value)
        {
            DataAccessObject dao = null;
            try 
            {
            // Open Conection
            dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            // Parent Filter
            string ParentFilter = "";
            // Reads AliasVariables["BAIRRO_AUTORField"] as an integer for bai_nu_sequencial_ini. A
            // missing or null alias leaves "".
            try { ParentFilter = " AND " + dao.PoeColAspas("bai_nu_sequencial_ini") + " = " + dao.ToSql(AliasVariables["BAIRRO_AUTORField"].ToString(), FieldType.Integer); }
            catch {}
            // SQL String
            var SQLString = String.Format("SELECT Concat( ' ' , " + dao.PoeColAspas("log_no") + ") as DISPLAY_FIELD, " + dao.PoeColAspas("log_no") + " FROM " + dao.PoeColAspas("log_logradouro") + " WHERE " + dao.PoeColAspas("log_no") + " = {0} LIMIT 1", dao.ToSql(Value, FieldType.String));
            // No match, or a failure, ends in the catch and returns null.
            DataRow comboBoxItem = dao.RunSql(SQLString).Tables[0].Rows[0];
            // Close Connection	
            dao.CloseConnection();
            dao.Dispose();
            return comboBoxItem;
            }
            catch 
            {
            if (dao != null)
            {
                dao.CloseConnection();
                dao.Dispose();
            }
            return null;
            } 
        }
        
        /// <summary>
        /// Fills box 13 from log_logradouro under the neighbourhood chosen in box 11, the last step
        /// of the 9-10-11-13 chain.
        /// </summary>
        public bool FillComboBox13(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter, Dictionary<string, object> ClientFields)
        {
            // Open Conection
            DataAccessObject dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])["banco_cep"]);
            // ComboBox Variables
            int Limit = 15;
            string TableName = "log_logradouro";
            string ValueField = "log_no";
            bool Distinct = false;
            GComboBoxOnDemandStyle OnDemandStyle = GComboBoxOnDemandStyle.Contains;
            string OptionValue="";
            // Parent Filter
            string ParentFilter = "";
            // Box 11's bai_nu_sequencial is compared with bai_nu_sequencial_ini. As in
            // FillComboBox8, a missing or null parent leaves the condition out.
            try { ParentFilter = dao.PoeColAspas("bai_nu_sequencial_ini") + " = " + dao.ToSql(ClientFields["ComboBox11"].ToString(), FieldType.Integer); }
            catch {}
            // Extended SQL			
            string ExtendedSQL = "Concat( ' ' , " + dao.PoeColAspas("log_no") + ")";
            // Fill comboBox
            return Utility.FillComboBox(ComboBox, NumberOfItems, TextFilter, AllowFilter, Limit, TableName, ExtendedSQL, ValueField, dao, Distinct, ParentFilter, OnDemandStyle, OptionValue);
        } // FillComboBox13
        
        /// <summary>
        /// In-memory lookup over ComboBox14Items: the first item with an equal Value is converted
        /// to a row, and any exception gives null.
        /// </summary>
        public DataRow ComboBox14_GetComboItem(string Value)
        {
            try 
            {
            DataRow comboBoxItem = ComboBox14Items.Find(c => c.Value == Value).ToDataRow();
            return comboBoxItem;
            }
            catch 
            {
            return null;
            } 
        }
        
        /// <summary>
        /// Applies the case-sensitive Text.Contains filter only when AllowFilter is set and
        /// TextFilter is non-empty. Otherwise the whole ComboBox14Items collection is passed with
        /// the fixed 15.
        /// </summary>
        public bool FillComboBox14(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            if (AllowFilter && !String.IsNullOrEmpty(TextFilter))
              return Utility.FillComboBoxItems(ComboBox, 15, ComboBox14Items.FindAll(c => c.Text.Contains(TextFilter)));
            else
              return Utility.FillComboBoxItems(ComboBox, 15, ComboBox14Items);
        } // FillComboBox14
        
        /// <summary>
        /// Lookup over ComboBox15Items by equal Value. Exceptions become null.
        /// </summary>
        public DataRow ComboBox15_GetComboItem(string Value)
        {
            try 
            {
            DataRow comboBoxItem = ComboBox15Items.Find(c => c.Value == Value).ToDataRow();
            return comboBoxItem;
            }
            catch 
            {
            return null;
            } 
        }
        
        /// <summary>
        /// Same filter rule over ComboBox15Items: an empty TextFilter or a false AllowFilter passes
        /// every item.
        /// </summary>
        public bool FillComboBox15(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            if (AllowFilter && !String.IsNullOrEmpty(TextFilter))
              return Utility.FillComboBoxItems(ComboBox, 15, ComboBox15Items.FindAll(c => c.Text.Contains(TextFilter)));
            else
              return Utility.FillComboBoxItems(ComboBox, 15, ComboBox15Items);
        } // FillComboBox15
        
        /// <summary>
        /// Lookup over ComboBox16Items by equal Value, returning null on any exception.
        /// </summary>
        public DataRow ComboBox16_GetComboItem(string Value)
        {
            try 
            {
            DataRow comboBoxItem = ComboBox16Items.Find(c => c.Value == Value).ToDataRow();
            return comboBoxItem;
            }
            catch 
            {
            return null;
            } 
        }
        
        /// <summary>
        /// Filters ComboBox16Items with a case-sensitive substring test on Text when allowed, and
        /// otherwise passes all items.
        /// </summary>
        public bool FillComboBox16(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            if (AllowFilter && !String.IsNullOrEmpty(TextFilter))
              return Utility.FillComboBoxItems(ComboBox, 15, ComboBox16Items.FindAll(c => c.Text.Contains(TextFilter)));
            else
              return Utility.FillComboBoxItems(ComboBox, 15, ComboBox16Items);
        } // FillComboBox16
        
        /// <summary>
        /// Lookup over ComboBox17Items. The first equal Value wins, and an exception yields null.
        /// </summary>
        public DataRow ComboBox17_GetComboItem(string Value)
        {
            try 
            {
            DataRow comboBoxItem = ComboBox17Items.Find(c => c.Value == Value).ToDataRow();
            return comboBoxItem;
            }
            catch 
            {
            return null;
            } 
        }
        
        /// <summary>
        /// Same filtering as the other in-memory boxes, over ComboBox17Items.
        /// </summary>
        public bool FillComboBox17(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            if (AllowFilter && !String.IsNullOrEmpty(TextFilter))
              return Utility.FillComboBoxItems(ComboBox, 15, ComboBox17Items.FindAll(c => c.Text.Contains(TextFilter)));
            else
              return Utility.FillComboBoxItems(ComboBox, 15, ComboBox17Items);
        } // FillComboBox17
        
        /// <summary>
        /// Lookup over ComboBox18Items by equal Value, with null on failure.
        /// </summary>
        public DataRow ComboBox18_GetComboItem(string Value)
        {
            try 
            {
            DataRow comboBoxItem = ComboBox18Items.Find(c => c.Value == Value).ToDataRow();
            return comboBoxItem;
            }
            catch 
            {
            return null;
            } 
        }
        
        /// <summary>
        /// Filters ComboBox18Items by Text.Contains only when filtering is allowed and text was
        /// typed.
        /// </summary>
        public bool FillComboBox18(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            if (AllowFilter && !String.IsNullOrEmpty(TextFilter))
              return Utility.FillComboBoxItems(ComboBox, 15, ComboBox18Items.FindAll(c => c.Text.Contains(TextFilter)));
            else
              return Utility.FillComboBoxItems(ComboBox, 15, ComboBox18Items);
        } // FillComboBox18
        
        /// <summary>
        /// Lookup over ComboBox19Items by equal Value. Any exception returns null.
        /// </summary>
        public DataRow ComboBox19_GetComboItem(string Value)
        {
            try 
            {
            DataRow comboBoxItem = ComboBox19Items.Find(c => c.Value == Value).ToDataRow();
            return comboBoxItem;
            }
            catch 
            {
            return null;
            } 
        }
        
        /// <summary>
        /// Case-sensitive substring filter over ComboBox19Items, or the full collection when no
        /// filter applies.
        /// </summary>
        public bool FillComboBox19(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            if (AllowFilter && !String.IsNullOrEmpty(TextFilter))
              return Utility.FillComboBoxItems(ComboBox, 15, ComboBox19Items.FindAll(c => c.Text.Contains(TextFilter)));
            else
              return Utility.FillComboBoxItems(ComboBox, 15, ComboBox19Items);
        } // FillComboBox19
        
        /// <summary>
        /// Lookup over ComboBox20Items. The first matching Value is converted, and exceptions give
        /// null.
        /// </summary>
        public DataRow ComboBox20_GetComboItem(string Value)
        {
            try 
            {
            DataRow comboBoxItem = ComboBox20Items.Find(c => c.Value == Value).ToDataRow();
            return comboBoxItem;
            }
            catch 
            {
            return null;
            } 
        }
        
        /// <summary>
        /// Same filter rule over ComboBox20Items, with the item count fixed at 15.
        /// </summary>
        public bool FillComboBox20(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            if (AllowFilter && !String.IsNullOrEmpty(TextFilter))
              return Utility.FillComboBoxItems(ComboBox, 15, ComboBox20Items.FindAll(c => c.Text.Contains(TextFilter)));
            else
              return Utility.FillComboBoxItems(ComboBox, 15, ComboBox20Items);
        } // FillComboBox20
        
        /// <summary>
        /// Lookup over ComboBox21Items by equal Value, swallowing exceptions into null.
        /// </summary>
        public DataRow ComboBox21_GetComboItem(string Value)
        {
            try 
            {
            DataRow comboBoxItem = ComboBox21Items.Find(c => c.Value == Value).ToDataRow();
            return comboBoxItem;
            }
            catch 
            {
            return null;
            } 
        }
        
        /// <summary>
        /// Filters ComboBox21Items by a case-sensitive Text.Contains, or passes every item when
        /// AllowFilter is false or TextFilter is empty.
        /// </summary>
        public bool FillComboBox21(Telerik.Web.UI.RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter)
        {
            if (AllowFilter && !String.IsNullOrEmpty(TextFilter))
              return Utility.FillComboBoxItems(ComboBox, 15, ComboBox21Items.FindAll(c => c.Text.Contains(TextFilter)));
            else
              return Utility.FillComboBoxItems(ComboBox, 15, ComboBox21Items);
        } // FillComboBox21
        
        /// <summary>
        /// Lookup over ComboBox22Items. The first item whose Value equals the argument is converted
        /// through ToDataRow, and any exception returns null.
        /// </summary>
        public DataRow ComboBox22_GetComboItem(string Value)
        {
            try 
            {
            DataRow comboBoxItem = ComboBox22Items.Find(c => c.Value == Value).ToDataRow();
            return comboBoxItem;
            }
            catch 
            {
            return null;
            } 
        }
        
    }
}
