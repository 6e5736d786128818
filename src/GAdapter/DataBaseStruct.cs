/*
 * Describes a database schema as plain serializable objects. DataBaseStruct holds a database name
 * and its tables, procedures and functions. TableStruct holds a table's current and previous name,
 * its fields, triggers, indexes, primary key and foreign keys, plus three Create, Drop and Change
 * flags. The classes only get and set values. No list is created here, so each stays null until it
 * is assigned.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using COMPONENTS.Data;
using Telerik.Web.UI;
namespace GAdapter
{
    /// <summary>
    /// Binary serialization also needs every element type in these lists to be serializable, not
    /// just this class.
    /// </summary>
    [Serializable]
    public class DataBaseStruct
    {
        private string _DatabaseName;
        private List<TableStruct> _Tables;
        private List<ProcedureStruct> _Procedures;
        private List<FunctionsStruct> _Functions;

        public string DatabaseName
        {
            get { return this._DatabaseName; }
            set { this._DatabaseName = value; }
        }

        public List<TableStruct> Tables
        {
            get { return this._Tables; }
            set { this._Tables = value; }
        }

        public List<ProcedureStruct> Procedures
        {
            get { return this._Procedures; }
            set { this._Procedures = value; }
        }

        public List<FunctionsStruct> Functions
        {
            get { return this._Functions; }
            set { this._Functions = value; }
        }
    }
}
namespace GAdapter
{
    [Serializable]
    public class TableStruct
    {
        private string _TableName;
        /// <summary>
        /// Kept apart from TableName so a table can carry both its current and its previous name.
        /// </summary>
        private string _OldTableName;
        private List<FieldStruct> _Fields;
        private List<TriggerStruct> _Triggers;
        private List<IndexStruct> _Index;
        /// <summary>
        /// The primary key is stored as a list of IndexStruct, the same type as Index.
        /// </summary>
        private List<IndexStruct> _PrimaryKey;
        private List<FKStruct> _ForeignKey;
        /// <summary>
        /// Create, Drop and Change are independent booleans; nothing here stops more than one from
        /// being true.
        /// </summary>
        private bool _Create;
        private bool _Drop;
        private bool _Change;

        public string TableName
        {
            get { return this._TableName; }
            set { this._TableName = value; }
        }

        public string OldTableName
        {
            get { return this._OldTableName; }
            set { this._OldTableName = value; }
        }

        public List<FieldStruct> Fields
        {
            get { return this._Fields; }
            set { this._Fields = value; }
        }

        public List<TriggerStruct> Triggers
        {
            get { return this._Triggers; }
            set { this._Triggers = value; }
        }

        public List<IndexStruct> Index
        {
            get { return this._Index; }
            set { this._Index = value; }
        }

        public List<IndexStruct> PrimaryKey
        {
            get { return this._PrimaryKey; }
            set { this._PrimaryKey = value; }
        }

        public List<FKStruct> ForeignKey
        {
            get { return this._ForeignKey; }
            set { this._ForeignKey = value; }
        }

        public bool Create
        {
            get { return this._Create; }
            set { this._Create = value; }
        }

        public bool Drop
        {
            get { return this._Drop; }
            set { this._Drop = value; }
        }

        public bool Change
        {
            get { return this._Change; }
            set { this._Change = value; }
        }

        /// <summary>
        /// Returns the table name, so a list of tables displays by name. It is null while TableName
        /// is unset.
        /// </summary>
        public override string ToString()
        {
            return TableName;
        }
    }
}
