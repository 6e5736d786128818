/*
 * Exposes values a web application reads often through static properties: the signed-in user's
 * data from the HTTP session, settings from appSettings, clock readings, and the columns of the
 * tb_config table. Nothing is cached, so every getter goes back to its source on each access. The
 * session, web.config and database members all go through HttpContext.Current, so they work only
 * while a request is being handled; only the Logged* getters turn a failure into "" instead of
 * throwing. NomeEmpresa is the only writable value: its setter first rewrites web.config through
 * SetAppConfig and then updates the in-memory appSettings. Each tb_config getter finds a
 * DataAccessObject in the session or, failing that, in application state, and runs one single-row
 * query for one column.
 */
namespace zentatro
{

    #region EnvironmentVariable Class

    /// <summary>
    /// Class for storing all Environment Variables and Properties
    /// </summary>
    public static class EnvironmentVariable
    {

        #region Global Access Variables

        /// <summary>
        /// Reads the session entry whose key is named by
        /// GMembershipProvider.Default.UserIdSessionVariable and returns its ToString() text. Any
        /// exception along the way is swallowed and becomes "": no current HttpContext, no session
        /// state, a key that was never stored (null.ToString() throws), or a failure inside
        /// GMembershipProvider. Callers therefore cannot tell "not signed in" from an error, and
        /// should test for the empty string. Every Logged* property below follows this pattern with
        /// a different key.
        /// </summary>
        public static string LoggedIdUser { get { try { return System.Web.HttpContext.Current.Session[GMembershipProvider.Default.UserIdSessionVariable].ToString(); } catch { return ""; } } }

        /// <summary>
        /// Same pattern with the login key. Because the result comes from ToString(), a non-string
        /// object stored in the session comes back as its ToString() text, not as the object
        /// itself.
        /// </summary>
        public static string LoggedLoginUser { get { try { return System.Web.HttpContext.Current.Session[GMembershipProvider.Default.UserLoginSessionVariable].ToString(); } catch { return ""; } } }

        /// <summary>
        /// Same pattern with the user-name key; the empty string is the only failure value, so a
        /// check such as string.IsNullOrEmpty covers both a missing entry and an exception.
        /// </summary>
        public static string LoggedNameUser { get { try { return System.Web.HttpContext.Current.Session[GMembershipProvider.Default.UserNameSessionVariable].ToString(); } catch { return ""; } } }

        /// <summary>
        /// Same pattern with the UserObsSessionVariable key. The getter reads the session on each
        /// access, so the result follows any change made to that entry earlier in the same request.
        /// </summary>
        public static string LoggedObsUser { get { try { return System.Web.HttpContext.Current.Session[GMembershipProvider.Default.UserObsSessionVariable].ToString(); } catch { return ""; } } }

        /// <summary>
        /// Same pattern with the group-id key. The id comes back as text, so numeric use needs
        /// parsing by the caller, e.g. "12" through long.Parse gives 12, and "" from a failed read
        /// makes long.Parse throw.
        /// </summary>
        public static string LoggedIdGroup { get { try { return System.Web.HttpContext.Current.Session[GMembershipProvider.Default.GroupIdSessionVariable].ToString(); } catch { return ""; } } }

        /// <summary>
        /// Same pattern with the group-name key; like the other Logged* getters it never throws,
        /// because the catch covers everything in the expression.
        /// </summary>
        public static string LoggedNameGroup { get { try { return System.Web.HttpContext.Current.Session[GMembershipProvider.Default.GroupNameSessionVariable].ToString(); } catch { return ""; } } }

        /// <summary>
        /// Same pattern with the is-admin key. The result is text, so if the session holds a bool
        /// it reads "True" or "False", and an ordinal comparison with "true" does not match; ""
        /// means the flag could not be read at all.
        /// </summary>
        public static string LoggedIsAdminGroup { get { try { return System.Web.HttpContext.Current.Session[GMembershipProvider.Default.GroupIsAdminSessionVariable].ToString(); } catch { return ""; } } }

        #endregion Global Access Variables

        #region Project Variables

        /// <summary>
        /// Company Name.
        /// </summary>
        public static string CompanyName
        {
            // The AppSettings indexer returns null when the key is absent, unlike the Logged*
            // getters, which return "", so callers must handle null here.
            get { return System.Configuration.ConfigurationManager.AppSettings["CompanyName"]; }
        }
        /// <summary>
        /// Developer Name.
        /// </summary>
        public static string DeveloperName
        {
            // Read from the in-memory appSettings on each call; nothing in this class writes this
            // key back, so it changes only when the configuration is reloaded.
            get { return System.Configuration.ConfigurationManager.AppSettings["DeveloperName"]; }
        }
        /// <summary>
        /// Project version.
        /// </summary>
        public static string ProjectVersion
        {
            // Returned as raw text with no parsing; comparing two versions as strings orders them
            // by characters, e.g. "1.10" sorts before "1.9".
            get { return System.Configuration.ConfigurationManager.AppSettings["ProjectVersion"]; }
        }
        /// <summary>
        /// Project Copyright.
        /// </summary>
        public static string ProjectCopyright
        {
            // Same lookup as the other appSettings getters: null when the key is missing,
            // otherwise the configured text unchanged.
            get { return System.Configuration.ConfigurationManager.AppSettings["ProjectCopyright"]; }
        }
        /// <summary>
        /// Gets Current Date.
        /// </summary>
        public static System.DateTime ActualDate
        {
            // DateTime.Today is the local date with the time set to 00:00:00, e.g. a call at 15:30
            // gives that same day at midnight; subtracting it from ActualDateTime gives the time
            // elapsed since midnight.
            get { return System.DateTime.Today; }
        }
        /// <summary>
        /// Gets Current Date and Time.
        /// </summary>
        public static System.DateTime ActualDateTime
        {
            // Local date and time; each access reads the clock again, so two reads in the same
            // request can differ.
            get { return System.DateTime.Now; }
        }
        /// <summary>
        /// Gets Current Day.
        /// </summary>
        public static int ActualDay
        {
            // Each of ActualDay, ActualMonth and ActualYear reads the clock on its own. Across
            // midnight, separate calls can belong to different days, so read ActualDateTime once
            // and take its parts when day, month and year must agree.
            get { return System.DateTime.Now.Day; }
        }
        /// <summary>
        /// Gets Current Month.
        /// </summary>
        public static int ActualMonth
        {
            // Month number from 1 to 12, from a fresh reading of the local clock.
            get { return System.DateTime.Now.Month; }
        }
        /// <summary>
        /// Gets Current Year.
        /// </summary>
        public static int ActualYear
        {
            // Year number from a fresh reading of the local clock.
            get { return System.DateTime.Now.Year; }
        }
        /// <summary>
        /// Gets Current Time.
        /// </summary>
        public static string ActualTime
        {
            // ToLongTimeString uses the current thread culture's long time pattern, so the text
            // varies by culture, e.g. "14:05:09" under one culture and "2:05:09 PM" under en-US;
            // parsing it back needs the same culture.
            get { return System.DateTime.Now.ToLongTimeString(); }
        }
        /// <summary>
        /// Setting and Getting variables from configuration file: NomeEmpresa
        /// </summary>
        public static string NomeEmpresa
        {
            // Reads the in-memory appSettings, so it shows the value stored by the setter's second
            // step without reloading the file, and null if the key is absent.
            get { return System.Configuration.ConfigurationManager.AppSettings["NomeEmpresa"]; }
            // The file is written before memory. If SetAppConfig throws (file not readable or
            // writable, a matching element with no value attribute), the in-memory update is
            // skipped. If no element carries the key, SetAppConfig returns quietly and only the
            // in-memory value changes.
            set
            {
                // update and save the the application startup file (web.config or app.config)
                SetAppConfig("NomeEmpresa", value);
                // update the value held in memory
                System.Configuration.ConfigurationManager.AppSettings.Set("NomeEmpresa", value);
            }
        }
        /// <summary>
        /// Method to update the web.config file
        /// </summary>
        private static void SetAppConfig(string vgKey, string vgValue)
        {
            //Get the XML node for the keyname (location/appSettings)
            System.Xml.XmlDocument oXML = new System.Xml.XmlDocument();
            // A null XmlResolver stops XmlDocument from fetching any external DTD or entity the
            // file refers to while it loads.
            oXML.XmlResolver = null;
            // MapPath("~") gives the physical folder of the application root, so only the root
            // web.config is read, not web.config files in subfolders. Request comes from
            // HttpContext.Current, so this needs a live request.
            oXML.Load(System.Web.HttpContext.Current.Request.MapPath("~") + "/web.config");
            // ChildNodes[1] is the document's second top-level node. In a file that starts with an
            // XML declaration, index 0 is the declaration and index 1 is the configuration
            // element; every search below walks only the children of this node.
            var node = oXML.ChildNodes[1];
            // Only direct children of that node are visited, so an appSettings element placed
            // directly under it, outside any location element, is never matched by this search.
            foreach (System.Xml.XmlNode xmlNode in node.ChildNodes)
            {
                // The break at the end of this block ends the outer loop, so only the first
                // location element is searched; a key that lives in a later location block is not
                // updated.
                if (xmlNode.Name == "location")
                {
                    // Within that location, only its first appSettings child is searched, because
                    // of the break that follows the inner loop.
                    foreach (System.Xml.XmlNode innerNode in xmlNode.ChildNodes)
                    {
                        //Update the variable name accordingly.
                        if (innerNode.Name == "appSettings")
                        {
                            // The children include comment and whitespace nodes as well as add
                            // elements; the test below has to cope with both.
                            foreach (System.Xml.XmlNode appNode in innerNode.ChildNodes)
                            {
                                // Comment and text nodes have a null Attributes collection, which
                                // the first check skips. The key test is exact, case-sensitive
                                // string equality: with <add key="NomeEmpresa" value="Old"/> and
                                // vgKey "NomeEmpresa" this matches, while "nomeempresa" would not.
                                if (appNode.Attributes != null && appNode.Attributes["key"] != null && appNode.Attributes["key"].Value == vgKey)
                                {
                                    // Changes only the loaded document; an add element with a key
                                    // but no value attribute makes Attributes["value"] null, and
                                    // this assignment throws.
                                    appNode.Attributes["value"].Value = vgValue;
                                    //Save the update the web.config file. 
                                    oXML.Save(System.Web.HttpContext.Current.Request.MapPath("~") + "/web.config");
                                    // The save above happens only when the key matched. When
                                    // nothing matches, the file is left untouched and the method
                                    // returns with no error. Saving web.config normally makes
                                    // ASP.NET restart the application, which also clears
                                    // in-process session state and static data.
                                    break;
                                }
                            }
                            // Ends the search of this location after its first appSettings
                            // element, whether or not the key was found.
                            break;
                        }
                    }
                    // Ends the outer loop after the first location element, matched or not.
                    break;
                }
            }
        }

        #endregion Project Variables 

        #region Fields as Properties

        /// <summary>
        /// Read-only accessors for the single configuration row of tb_config in the "torridor" database.
        /// Every property access runs its own query; nothing is cached, so read a value once into a
        /// local when it is used many times.
        /// </summary>
        public static class torridor
        {

            #region Fields as Properties

            /// <summary>
            /// Each property below follows the same steps. It takes the DataAccessObject stored
            /// under "torridor" in the session's "AllDaos" dictionary if there is one; otherwise it
            /// builds one from the application-wide "Databases" entry. It then reads one column
            /// from the first row returned. An empty table makes Rows[0] throw. A session without
            /// "AllDaos" or without "torridor" falls back rather than failing, but a missing session
            /// itself throws.
            /// </summary>
            public static class tb_config
            {
                /// <summary>
                /// Returns the ID column as a long. Convert.ToInt64 accepts integer, decimal or
                /// numeric-string cells; a fractional value is rounded to the nearest integer with
                /// ties going to even, e.g. 2.5 becomes 2 and 3.5 becomes 4. A DBNull cell throws
                /// InvalidCastException.
                /// </summary>
                public static long ID
                {
                    get
                    {
                        // Starts as null so the fallback below can tell that no DAO was taken from
                        // the session.
                        COMPONENTS.Data.DataAccessObject dao = null;
                        // When present, the entry must be a Dictionary<string, DataAccessObject>;
                        // any other type stored under "AllDaos" makes the cast on the next line
                        // throw InvalidCastException.
                        if (System.Web.HttpContext.Current.Session["AllDaos"] != null)
                        {
                            // The dictionary is cast again for the read. A key that is present but
                            // maps to null leaves dao null, which also ends in the fallback.
                            if (((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"]).ContainsKey("torridor"))
                            {
                                // The session DAO is one instance reused by every tb_config getter
                                // in that session, whereas the fallback asks GetDataAccessObject
                                // for a DAO on each call.
                                dao = ((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"])["torridor"];
                            }
                        }

                        // This fallback requires Application["Databases"] to have been filled with
                        // a Databases collection that contains "torridor". Otherwise the cast or the
                        // lookup fails.
                        if (dao == null) dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                        // Column and table names are constants passed through dao.PoeColAspas, so
                        // the SQL text depends only on what that method returns for them. LIMIT 1
                        // limits the result to one row, and Tables[0].Rows[0][0] picks the first
                        // table, first row and first column of RunSql's result.
                        return System.Convert.ToInt64(dao.RunSql("SELECT " + dao.PoeColAspas("ID") + "  FROM " + dao.PoeColAspas("tb_config") + " LIMIT 1").Tables[0].Rows[0][0]);
                    }
                }
                /// <summary>
                /// Returns the PREFEITURA cell via ToString(). A NULL cell arrives as DBNull, whose
                /// ToString() is "", so "" can mean either a stored empty text or no value.
                /// </summary>
                public static string PREFEITURA
                {
                    get
                    {
                        COMPONENTS.Data.DataAccessObject dao = null;
                        if (System.Web.HttpContext.Current.Session["AllDaos"] != null)
                        {
                            if (((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"]).ContainsKey("torridor"))
                            {
                                dao = ((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"])["torridor"];
                            }
                        }

                        // Runs each time no session DAO was found, so a request without "AllDaos"
                        // makes one GetDataAccessObject call per property read.
                        if (dao == null) dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                        // Each getter issues its own query, e.g. building an address from
                        // LOGRADOURO, BAIRRO, CIDADE, UF and CEP runs five SELECT statements and
                        // five DAO lookups.
                        return dao.RunSql("SELECT " + dao.PoeColAspas("PREFEITURA") + "  FROM " + dao.PoeColAspas("tb_config") + " LIMIT 1").Tables[0].Rows[0][0].ToString();
                    }
                }
                /// <summary>
                /// Same steps as PREFEITURA for the TIPO_LOGRADOURO column; the cell is returned
                /// through ToString(), so "" also stands for NULL.
                /// </summary>
                public static string TIPO_LOGRADOURO
                {
                    get
                    {
                        COMPONENTS.Data.DataAccessObject dao = null;
                        if (System.Web.HttpContext.Current.Session["AllDaos"] != null)
                        {
                            if (((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"]).ContainsKey("torridor"))
                            {
                                dao = ((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"])["torridor"];
                            }
                        }

                        if (dao == null) dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                        return dao.RunSql("SELECT " + dao.PoeColAspas("TIPO_LOGRADOURO") + "  FROM " + dao.PoeColAspas("tb_config") + " LIMIT 1").Tables[0].Rows[0][0].ToString();
                    }
                }
                /// <summary>
                /// Same steps for LOGRADOURO; values read in separate getters come from separate
                /// queries, so a row updated between two reads can yield a mix of old and new
                /// columns.
                /// </summary>
                public static string LOGRADOURO
                {
                    get
                    {
                        COMPONENTS.Data.DataAccessObject dao = null;
                        if (System.Web.HttpContext.Current.Session["AllDaos"] != null)
                        {
                            if (((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"]).ContainsKey("torridor"))
                            {
                                dao = ((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"])["torridor"];
                            }
                        }

                        if (dao == null) dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                        return dao.RunSql("SELECT " + dao.PoeColAspas("LOGRADOURO") + "  FROM " + dao.PoeColAspas("tb_config") + " LIMIT 1").Tables[0].Rows[0][0].ToString();
                    }
                }
                /// <summary>
                /// Same steps for BAIRRO, returning the first row's cell as text.
                /// </summary>
                public static string BAIRRO
                {
                    get
                    {
                        COMPONENTS.Data.DataAccessObject dao = null;
                        if (System.Web.HttpContext.Current.Session["AllDaos"] != null)
                        {
                            if (((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"]).ContainsKey("torridor"))
                            {
                                dao = ((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"])["torridor"];
                            }
                        }

                        if (dao == null) dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                        return dao.RunSql("SELECT " + dao.PoeColAspas("BAIRRO") + "  FROM " + dao.PoeColAspas("tb_config") + " LIMIT 1").Tables[0].Rows[0][0].ToString();
                    }
                }
                /// <summary>
                /// Same steps for CIDADE; nothing is cached, so a change to tb_config is visible on
                /// the next read.
                /// </summary>
                public static string CIDADE
                {
                    get
                    {
                        COMPONENTS.Data.DataAccessObject dao = null;
                        if (System.Web.HttpContext.Current.Session["AllDaos"] != null)
                        {
                            if (((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"]).ContainsKey("torridor"))
                            {
                                dao = ((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"])["torridor"];
                            }
                        }

                        if (dao == null) dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                        return dao.RunSql("SELECT " + dao.PoeColAspas("CIDADE") + "  FROM " + dao.PoeColAspas("tb_config") + " LIMIT 1").Tables[0].Rows[0][0].ToString();
                    }
                }
                /// <summary>
                /// Same steps for UF, returned exactly as the cell's ToString() gives it, with no
                /// trimming or case change.
                /// </summary>
                public static string UF
                {
                    get
                    {
                        COMPONENTS.Data.DataAccessObject dao = null;
                        if (System.Web.HttpContext.Current.Session["AllDaos"] != null)
                        {
                            if (((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"]).ContainsKey("torridor"))
                            {
                                dao = ((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"])["torridor"];
                            }
                        }

                        if (dao == null) dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                        return dao.RunSql("SELECT " + dao.PoeColAspas("UF") + "  FROM " + dao.PoeColAspas("tb_config") + " LIMIT 1").Tables[0].Rows[0][0].ToString();
                    }
                }
                /// <summary>
                /// Same steps for CEP. If the column is numeric, ToString() formats it with the
                /// current culture rather than returning the stored text.
                /// </summary>
                public static string CEP
                {
                    get
                    {
                        COMPONENTS.Data.DataAccessObject dao = null;
                        if (System.Web.HttpContext.Current.Session["AllDaos"] != null)
                        {
                            if (((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"]).ContainsKey("torridor"))
                            {
                                dao = ((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"])["torridor"];
                            }
                        }

                        if (dao == null) dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                        return dao.RunSql("SELECT " + dao.PoeColAspas("CEP") + "  FROM " + dao.PoeColAspas("tb_config") + " LIMIT 1").Tables[0].Rows[0][0].ToString();
                    }
                }
                /// <summary>
                /// Same steps for TELEFONE; the value is passed through as text with no formatting
                /// applied.
                /// </summary>
                public static string TELEFONE
                {
                    get
                    {
                        COMPONENTS.Data.DataAccessObject dao = null;
                        if (System.Web.HttpContext.Current.Session["AllDaos"] != null)
                        {
                            if (((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"]).ContainsKey("torridor"))
                            {
                                dao = ((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"])["torridor"];
                            }
                        }

                        if (dao == null) dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                        return dao.RunSql("SELECT " + dao.PoeColAspas("TELEFONE") + "  FROM " + dao.PoeColAspas("tb_config") + " LIMIT 1").Tables[0].Rows[0][0].ToString();
                    }
                }
                /// <summary>
                /// Same steps for FAX; NULL and empty both come back as "".
                /// </summary>
                public static string FAX
                {
                    get
                    {
                        COMPONENTS.Data.DataAccessObject dao = null;
                        if (System.Web.HttpContext.Current.Session["AllDaos"] != null)
                        {
                            if (((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"]).ContainsKey("torridor"))
                            {
                                dao = ((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"])["torridor"];
                            }
                        }

                        if (dao == null) dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                        return dao.RunSql("SELECT " + dao.PoeColAspas("FAX") + "  FROM " + dao.PoeColAspas("tb_config") + " LIMIT 1").Tables[0].Rows[0][0].ToString();
                    }
                }
                /// <summary>
                /// Same steps for CNPJ; like every string getter here it throws only when the DAO
                /// lookup, the query or the row access fails, never for a NULL cell.
                /// </summary>
                public static string CNPJ
                {
                    get
                    {
                        COMPONENTS.Data.DataAccessObject dao = null;
                        if (System.Web.HttpContext.Current.Session["AllDaos"] != null)
                        {
                            if (((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"]).ContainsKey("torridor"))
                            {
                                dao = ((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"])["torridor"];
                            }
                        }

                        if (dao == null) dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                        return dao.RunSql("SELECT " + dao.PoeColAspas("CNPJ") + "  FROM " + dao.PoeColAspas("tb_config") + " LIMIT 1").Tables[0].Rows[0][0].ToString();
                    }
                }
                /// <summary>
                /// Same steps for FOTO; whatever type the cell holds, only its ToString() text is
                /// returned.
                /// </summary>
                public static string FOTO
                {
                    get
                    {
                        COMPONENTS.Data.DataAccessObject dao = null;
                        if (System.Web.HttpContext.Current.Session["AllDaos"] != null)
                        {
                            if (((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"]).ContainsKey("torridor"))
                            {
                                dao = ((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"])["torridor"];
                            }
                        }

                        if (dao == null) dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                        return dao.RunSql("SELECT " + dao.PoeColAspas("FOTO") + "  FROM " + dao.PoeColAspas("tb_config") + " LIMIT 1").Tables[0].Rows[0][0].ToString();
                    }
                }
                /// <summary>
                /// Same steps for EMAIL, one query per access.
                /// </summary>
                public static string EMAIL
                {
                    get
                    {
                        COMPONENTS.Data.DataAccessObject dao = null;
                        if (System.Web.HttpContext.Current.Session["AllDaos"] != null)
                        {
                            if (((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"]).ContainsKey("torridor"))
                            {
                                dao = ((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"])["torridor"];
                            }
                        }

                        if (dao == null) dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                        return dao.RunSql("SELECT " + dao.PoeColAspas("EMAIL") + "  FROM " + dao.PoeColAspas("tb_config") + " LIMIT 1").Tables[0].Rows[0][0].ToString();
                    }
                }
                /// <summary>
                /// Same steps for SITE, read from the first row returned.
                /// </summary>
                public static string SITE
                {
                    get
                    {
                        COMPONENTS.Data.DataAccessObject dao = null;
                        if (System.Web.HttpContext.Current.Session["AllDaos"] != null)
                        {
                            if (((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"]).ContainsKey("torridor"))
                            {
                                dao = ((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"])["torridor"];
                            }
                        }

                        if (dao == null) dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                        return dao.RunSql("SELECT " + dao.PoeColAspas("SITE") + "  FROM " + dao.PoeColAspas("tb_config") + " LIMIT 1").Tables[0].Rows[0][0].ToString();
                    }
                }
                /// <summary>
                /// Same steps for GUARDA_MUNICIPAL; the GCMP_* getters below read a second set of
                /// address and contact columns from the same row.
                /// </summary>
                public static string GUARDA_MUNICIPAL
                {
                    get
                    {
                        COMPONENTS.Data.DataAccessObject dao = null;
                        if (System.Web.HttpContext.Current.Session["AllDaos"] != null)
                        {
                            if (((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"]).ContainsKey("torridor"))
                            {
                                dao = ((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"])["torridor"];
                            }
                        }

                        if (dao == null) dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                        return dao.RunSql("SELECT " + dao.PoeColAspas("GUARDA_MUNICIPAL") + "  FROM " + dao.PoeColAspas("tb_config") + " LIMIT 1").Tables[0].Rows[0][0].ToString();
                    }
                }
                /// <summary>
                /// Same steps for GCMP_TIPO_LOGRADOURO, returned as text.
                /// </summary>
                public static string GCMP_TIPO_LOGRADOURO
                {
                    get
                    {
                        COMPONENTS.Data.DataAccessObject dao = null;
                        if (System.Web.HttpContext.Current.Session["AllDaos"] != null)
                        {
                            if (((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"]).ContainsKey("torridor"))
                            {
                                dao = ((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"])["torridor"];
                            }
                        }

                        if (dao == null) dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                        return dao.RunSql("SELECT " + dao.PoeColAspas("GCMP_TIPO_LOGRADOURO") + "  FROM " + dao.PoeColAspas("tb_config") + " LIMIT 1").Tables[0].Rows[0][0].ToString();
                    }
                }
                /// <summary>
                /// Same steps for GCMP_LOGRADOURO; "" for NULL.
                /// </summary>
                public static string GCMP_LOGRADOURO
                {
                    get
                    {
                        COMPONENTS.Data.DataAccessObject dao = null;
                        if (System.Web.HttpContext.Current.Session["AllDaos"] != null)
                        {
                            if (((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"]).ContainsKey("torridor"))
                            {
                                dao = ((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"])["torridor"];
                            }
                        }

                        if (dao == null) dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                        return dao.RunSql("SELECT " + dao.PoeColAspas("GCMP_LOGRADOURO") + "  FROM " + dao.PoeColAspas("tb_config") + " LIMIT 1").Tables[0].Rows[0][0].ToString();
                    }
                }
                /// <summary>
                /// Same steps for GCMP_BAIRRO.
                /// </summary>
                public static string GCMP_BAIRRO
                {
                    get
                    {
                        COMPONENTS.Data.DataAccessObject dao = null;
                        if (System.Web.HttpContext.Current.Session["AllDaos"] != null)
                        {
                            if (((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"]).ContainsKey("torridor"))
                            {
                                dao = ((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"])["torridor"];
                            }
                        }

                        if (dao == null) dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                        return dao.RunSql("SELECT " + dao.PoeColAspas("GCMP_BAIRRO") + "  FROM " + dao.PoeColAspas("tb_config") + " LIMIT 1").Tables[0].Rows[0][0].ToString();
                    }
                }
                /// <summary>
                /// Same steps for GCMP_CIDADE, with its own DAO lookup and query.
                /// </summary>
                public static string GCMP_CIDADE
                {
                    get
                    {
                        COMPONENTS.Data.DataAccessObject dao = null;
                        if (System.Web.HttpContext.Current.Session["AllDaos"] != null)
                        {
                            if (((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"]).ContainsKey("torridor"))
                            {
                                dao = ((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"])["torridor"];
                            }
                        }

                        if (dao == null) dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                        return dao.RunSql("SELECT " + dao.PoeColAspas("GCMP_CIDADE") + "  FROM " + dao.PoeColAspas("tb_config") + " LIMIT 1").Tables[0].Rows[0][0].ToString();
                    }
                }
                /// <summary>
                /// Same steps for GCMP_UF.
                /// </summary>
                public static string GCMP_UF
                {
                    get
                    {
                        COMPONENTS.Data.DataAccessObject dao = null;
                        if (System.Web.HttpContext.Current.Session["AllDaos"] != null)
                        {
                            if (((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"]).ContainsKey("torridor"))
                            {
                                dao = ((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"])["torridor"];
                            }
                        }

                        if (dao == null) dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                        return dao.RunSql("SELECT " + dao.PoeColAspas("GCMP_UF") + "  FROM " + dao.PoeColAspas("tb_config") + " LIMIT 1").Tables[0].Rows[0][0].ToString();
                    }
                }
                /// <summary>
                /// Same steps for GCMP_CEP; a numeric column is formatted by the current culture
                /// through ToString().
                /// </summary>
                public static string GCMP_CEP
                {
                    get
                    {
                        COMPONENTS.Data.DataAccessObject dao = null;
                        if (System.Web.HttpContext.Current.Session["AllDaos"] != null)
                        {
                            if (((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"]).ContainsKey("torridor"))
                            {
                                dao = ((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"])["torridor"];
                            }
                        }

                        if (dao == null) dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                        return dao.RunSql("SELECT " + dao.PoeColAspas("GCMP_CEP") + "  FROM " + dao.PoeColAspas("tb_config") + " LIMIT 1").Tables[0].Rows[0][0].ToString();
                    }
                }
                /// <summary>
                /// Same steps for GCMP_TELEFONE.
                /// </summary>
                public static string GCMP_TELEFONE
                {
                    get
                    {
                        COMPONENTS.Data.DataAccessObject dao = null;
                        if (System.Web.HttpContext.Current.Session["AllDaos"] != null)
                        {
                            if (((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"]).ContainsKey("torridor"))
                            {
                                dao = ((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"])["torridor"];
                            }
                        }

                        if (dao == null) dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                        return dao.RunSql("SELECT " + dao.PoeColAspas("GCMP_TELEFONE") + "  FROM " + dao.PoeColAspas("tb_config") + " LIMIT 1").Tables[0].Rows[0][0].ToString();
                    }
                }
                /// <summary>
                /// Same steps for GCMP_FAX.
                /// </summary>
                public static string GCMP_FAX
                {
                    get
                    {
                        COMPONENTS.Data.DataAccessObject dao = null;
                        if (System.Web.HttpContext.Current.Session["AllDaos"] != null)
                        {
                            if (((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"]).ContainsKey("torridor"))
                            {
                                dao = ((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"])["torridor"];
                            }
                        }

                        if (dao == null) dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                        return dao.RunSql("SELECT " + dao.PoeColAspas("GCMP_FAX") + "  FROM " + dao.PoeColAspas("tb_config") + " LIMIT 1").Tables[0].Rows[0][0].ToString();
                    }
                }
                /// <summary>
                /// Same steps for GCMP_CNPJ.
                /// </summary>
                public static string GCMP_CNPJ
                {
                    get
                    {
                        COMPONENTS.Data.DataAccessObject dao = null;
                        if (System.Web.HttpContext.Current.Session["AllDaos"] != null)
                        {
                            if (((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"]).ContainsKey("torridor"))
                            {
                                dao = ((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"])["torridor"];
                            }
                        }

                        if (dao == null) dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                        return dao.RunSql("SELECT " + dao.PoeColAspas("GCMP_CNPJ") + "  FROM " + dao.PoeColAspas("tb_config") + " LIMIT 1").Tables[0].Rows[0][0].ToString();
                    }
                }
                /// <summary>
                /// Same steps for GCMP_FOTO; only the cell's ToString() text comes back.
                /// </summary>
                public static string GCMP_FOTO
                {
                    get
                    {
                        COMPONENTS.Data.DataAccessObject dao = null;
                        if (System.Web.HttpContext.Current.Session["AllDaos"] != null)
                        {
                            if (((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"]).ContainsKey("torridor"))
                            {
                                dao = ((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"])["torridor"];
                            }
                        }

                        if (dao == null) dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                        return dao.RunSql("SELECT " + dao.PoeColAspas("GCMP_FOTO") + "  FROM " + dao.PoeColAspas("tb_config") + " LIMIT 1").Tables[0].Rows[0][0].ToString();
                    }
                }
                /// <summary>
                /// Same steps for GCMP_EMAIL.
                /// </summary>
                public static string GCMP_EMAIL
                {
                    get
                    {
                        COMPONENTS.Data.DataAccessObject dao = null;
                        if (System.Web.HttpContext.Current.Session["AllDaos"] != null)
                        {
                            if (((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"]).ContainsKey("torridor"))
                            {
                                dao = ((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"])["torridor"];
                            }
                        }

                        if (dao == null) dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                        return dao.RunSql("SELECT " + dao.PoeColAspas("GCMP_EMAIL") + "  FROM " + dao.PoeColAspas("tb_config") + " LIMIT 1").Tables[0].Rows[0][0].ToString();
                    }
                }
                /// <summary>
                /// Same steps for GCMP_SITE.
                /// </summary>
                public static string GCMP_SITE
                {
                    get
                    {
                        COMPONENTS.Data.DataAccessObject dao = null;
                        if (System.Web.HttpContext.Current.Session["AllDaos"] != null)
                        {
                            if (((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"]).ContainsKey("torridor"))
                            {
                                dao = ((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"])["torridor"];
                            }
                        }

                        if (dao == null) dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                        return dao.RunSql("SELECT " + dao.PoeColAspas("GCMP_SITE") + "  FROM " + dao.PoeColAspas("tb_config") + " LIMIT 1").Tables[0].Rows[0][0].ToString();
                    }
                }
                /// <summary>
                /// Same steps for CABECALHO; the RODAPE and *_SECRETARIA getters that follow read
                /// their columns the same way.
                /// </summary>
                public static string CABECALHO
                {
                    get
                    {
                        COMPONENTS.Data.DataAccessObject dao = null;
                        if (System.Web.HttpContext.Current.Session["AllDaos"] != null)
                        {
                            if (((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"]).ContainsKey("torridor"))
                            {
                                dao = ((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"])["torridor"];
                            }
                        }

                        if (dao == null) dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                        return dao.RunSql("SELECT " + dao.PoeColAspas("CABECALHO") + "  FROM " + dao.PoeColAspas("tb_config") + " LIMIT 1").Tables[0].Rows[0][0].ToString();
                    }
                }
                /// <summary>
                /// Same steps for RODAPE, returned as text.
                /// </summary>
                public static string RODAPE
                {
                    get
                    {
                        COMPONENTS.Data.DataAccessObject dao = null;
                        if (System.Web.HttpContext.Current.Session["AllDaos"] != null)
                        {
                            if (((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"]).ContainsKey("torridor"))
                            {
                                dao = ((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"])["torridor"];
                            }
                        }

                        if (dao == null) dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                        return dao.RunSql("SELECT " + dao.PoeColAspas("RODAPE") + "  FROM " + dao.PoeColAspas("tb_config") + " LIMIT 1").Tables[0].Rows[0][0].ToString();
                    }
                }
                /// <summary>
                /// Same steps for CABECALHO_SECRETARIA.
                /// </summary>
                public static string CABECALHO_SECRETARIA
                {
                    get
                    {
                        COMPONENTS.Data.DataAccessObject dao = null;
                        if (System.Web.HttpContext.Current.Session["AllDaos"] != null)
                        {
                            if (((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"]).ContainsKey("torridor"))
                            {
                                dao = ((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"])["torridor"];
                            }
                        }

                        if (dao == null) dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                        return dao.RunSql("SELECT " + dao.PoeColAspas("CABECALHO_SECRETARIA") + "  FROM " + dao.PoeColAspas("tb_config") + " LIMIT 1").Tables[0].Rows[0][0].ToString();
                    }
                }
                /// <summary>
                /// Same steps for RODAPE_SECRETARIA.
                /// </summary>
                public static string RODAPE_SECRETARIA
                {
                    get
                    {
                        COMPONENTS.Data.DataAccessObject dao = null;
                        if (System.Web.HttpContext.Current.Session["AllDaos"] != null)
                        {
                            if (((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"]).ContainsKey("torridor"))
                            {
                                dao = ((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"])["torridor"];
                            }
                        }

                        if (dao == null) dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                        return dao.RunSql("SELECT " + dao.PoeColAspas("RODAPE_SECRETARIA") + "  FROM " + dao.PoeColAspas("tb_config") + " LIMIT 1").Tables[0].Rows[0][0].ToString();
                    }
                }
                /// <summary>
                /// Same steps for this header column, read from the first row returned.
                /// </summary>
                public static string CABECALHO_MARIA_PENHA
                {
                    get
                    {
                        COMPONENTS.Data.DataAccessObject dao = null;
                        if (System.Web.HttpContext.Current.Session["AllDaos"] != null)
                        {
                            if (((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"]).ContainsKey("torridor"))
                            {
                                dao = ((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"])["torridor"];
                            }
                        }

                        if (dao == null) dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                        return dao.RunSql("SELECT " + dao.PoeColAspas("CABECALHO_MARIA_PENHA") + "  FROM " + dao.PoeColAspas("tb_config") + " LIMIT 1").Tables[0].Rows[0][0].ToString();
                    }
                }
                /// <summary>
                /// Same steps for this footer column; "" for NULL.
                /// </summary>
                public static string RODAPE_MARIA_PENHA
                {
                    get
                    {
                        COMPONENTS.Data.DataAccessObject dao = null;
                        if (System.Web.HttpContext.Current.Session["AllDaos"] != null)
                        {
                            if (((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"]).ContainsKey("torridor"))
                            {
                                dao = ((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"])["torridor"];
                            }
                        }

                        if (dao == null) dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                        return dao.RunSql("SELECT " + dao.PoeColAspas("RODAPE_MARIA_PENHA") + "  FROM " + dao.PoeColAspas("tb_config") + " LIMIT 1").Tables[0].Rows[0][0].ToString();
                    }
                }
                /// <summary>
                /// Like ID, this getter converts the cell to a long rather than to text, so a NULL
                /// cell throws InvalidCastException instead of giving "".
                /// </summary>
                public static long PARAM_TEMPO_REFRESH
                {
                    get
                    {
                        // Starts null so the fallback below runs when the session holds no
                        // "torridor" DAO.
                        COMPONENTS.Data.DataAccessObject dao = null;
                        if (System.Web.HttpContext.Current.Session["AllDaos"] != null)
                        {
                            if (((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"]).ContainsKey("torridor"))
                            {
                                dao = ((System.Collections.Generic.Dictionary<string, COMPONENTS.Data.DataAccessObject>)System.Web.HttpContext.Current.Session["AllDaos"])["torridor"];
                            }
                        }

                        // Needs Application["Databases"] to hold a Databases collection with a
                        // "torridor" entry; the DAO it returns is not stored back into the
                        // session.
                        if (dao == null) dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])["torridor"]);

                        // Convert.ToInt64 turns a numeric-string cell such as "30" into 30 and
                        // rounds fractional numbers to the nearest integer, ties to even (e.g.
                        // 30.5 gives 30); a non-numeric string throws FormatException.
                        return System.Convert.ToInt64(dao.RunSql("SELECT " + dao.PoeColAspas("PARAM_TEMPO_REFRESH") + "  FROM " + dao.PoeColAspas("tb_config") + " LIMIT 1").Tables[0].Rows[0][0]);
                    }
                }
            }

            #endregion Fields as Properties
        }

        #endregion Fields as Properties
    }

    #endregion EnvironmentVariable Class
}
