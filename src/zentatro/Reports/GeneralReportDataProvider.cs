/*
 * Abstract base for report data sources. Subclasses name the database, schema, table, filters,
 * ordering and data-source name, and fill Fields. GetDataSource builds one SELECT from the quoted
 * field list and the table. Its WHERE clause joins the fixed data-source filter, the user filter
 * and an optional sub-report filter. In that sub-report filter, $$Column$$ placeholders take
 * values from the parent record and $PnameP$ placeholders take report parameter values. The
 * resulting table is wrapped in a ReportDataSource under ReportDataSourceName.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Microsoft.Reporting.WebForms;
using COMPONENTS.Configuration;
using COMPONENTS.Data;
using Utility = zentatro.DataProviders.Utility;

namespace zentatro.Reports
{
	#region GeneralReportDataProvider Class
	/// <summary>
	/// Base data provider for report data sources.
	/// </summary>
	public abstract class GeneralReportDataProvider : RecordDataProviderBase
	{
		private COMPONENTS.Data.DataAccessObject _Dao;
		private Dictionary<string, FieldBase> _Fields;
		/// <summary>
		/// Cache for GetFields, built on first read.
		/// </summary>
		private string _FieldList = "";

		#region Abstract Properties

		public abstract bool IsDataSourceFilter
		{
			get;
		}
		public abstract string ReportDataSourceName
		{
			get;
		}
		public abstract string DataBaseName
		{
			get;
		}
		public abstract string Schema
		{
			get;
		}
		public abstract string TableName
		{
			get;
		}
		public abstract string FilterDataSource
		{
			get;
		}
		public abstract string FilterUser
		{
			get;
			set;
		}
		public abstract string SQLOrderBy
		{
			get;
		}

		#endregion

		public COMPONENTS.Data.DataAccessObject Dao
		{
			get
			{
				// Created on first read for the subclass's database and reused afterwards.
				if (_Dao == null) _Dao = COMPONENTS.Configuration.Settings.GetDataAccessObject(((COMPONENTS.Databases)System.Web.HttpContext.Current.Application["Databases"])[DataBaseName]);
				return _Dao;
			}
		}

		public GeneralReportDataProvider()
		{
			_Fields = new Dictionary<string, FieldBase>();
			// The thread culture is set when the provider is created, before any query runs.
			Utility.SetThreadCulture();
		}

		public Dictionary<string, FieldBase> Fields
		{
			get
			{
				return _Fields;
			}
		}

		/// <summary>
		/// Comma separated list of the quoted field names
		/// </summary>
		public string GetFields
		{
			get
			{
				// The list is built once, so fields added after the first read are not included.
				// If Fields is empty, the list stays "" and is rebuilt on every read.
				if (_FieldList.Length == 0)
				{
					foreach (FieldBase Field in Fields.Values)
					{
						_FieldList = _FieldList + Dao.PoeColAspas(Field.Name) + ",";
					}
					// Example: fields A and B become A and B, each quoted by the Dao, joined by
					// one comma with no trailing comma.
					_FieldList = _FieldList.TrimEnd(',');
				}
				return _FieldList;
			}
		}

		#region Methods

		public virtual ReportDataSource GetDataSource()
		{
			return GetDataSource("", null, null);
		}

		public virtual string GetFilter()
		{
			if (FilterDataSource.Length > 0 || FilterUser.Length > 0)
			{
				// Example: "x=1" and "y=2" give " WHERE x=1 AND y=2"; only "y=2" gives " WHERE
				// y=2". Both properties must be non-null.
				return " WHERE " + FilterDataSource + (FilterDataSource.Length > 0 && FilterUser.Length > 0 ? " AND " + FilterUser : FilterUser);
			}
			return "";
		}

		public virtual string OnGetDataSourceGetFilter(string FilterSub, DataRow CurrentRecord, List<ReportParameter> ParamsList)
		{
			string Filter = GetFilter();
			// Placeholders are replaced only when a sub-filter is given. CurrentRecord and
			// ParamsList are then required.
			if (FilterSub.Length > 0)
			{
				foreach (DataColumn Column in CurrentRecord.Table.Columns)
				{
					// String and DateTime values are quoted with backslashes and quotes doubled.
					// All others go in as ToString() text, so a DBNull value becomes empty text.
					if ((Column.DataType.Name == "String" && CurrentRecord[Column.ColumnName].GetType() == typeof(string)) || (Column.DataType.Name == "DateTime" && CurrentRecord[Column.ColumnName].GetType() == typeof(DateTime)))
					{
						FilterSub = Utility.Replace(FilterSub, "$$" + Column.ColumnName + "$$", "'" + CurrentRecord[Column.ColumnName].ToString().Replace("\\", "\\\\").Replace("'", "''") + "'", false, true, false, true);
					}
					else
					{
						FilterSub = Utility.Replace(FilterSub, "$$" + Column.ColumnName + "$$", CurrentRecord[Column.ColumnName].ToString(), false, true, false, true);
					}
				}
				foreach (ReportParameter Param in ParamsList)
				{
					// Only the first value of each parameter is used. A null value is passed
					// unquoted.
					if (Param.Values[0] != null)
					{
						FilterSub = Utility.Replace(FilterSub, "$P" + Param.Name + "P$", "'" + Param.Values[0].Replace("\\", "\\\\").Replace("'", "''") + "'", false, true, false, true);
					}
					else
					{
						FilterSub = Utility.Replace(FilterSub, "$P" + Param.Name + "P$", Param.Values[0], false, true, false, true);
					}
				}
				// The sub-filter is ANDed onto an existing WHERE clause, or starts one.
				Filter = Filter.Length > 0 ? Filter + " AND " + FilterSub : " WHERE " + FilterSub;
			}
			return Filter;
		}

		public virtual ReportDataSource GetDataSource(string FilterSub, DataRow CurrentRecord, List<ReportParameter> ParamsList)
		{
			string Filter = OnGetDataSourceGetFilter(FilterSub, CurrentRecord, ParamsList);
			try
			{
				// The schema prefix is added only when Schema is non-empty. SQLOrderBy is appended
				// after one space.
				DataTable Table = Dao.RunSql("Select " + GetFields + " FROM " + (Schema.Length > 0 ? Dao.PoeColAspas(Schema) + "." : "") + Dao.PoeColAspas(TableName) + Filter + " " + SQLOrderBy).Tables[0];
				return new ReportDataSource(ReportDataSourceName, Table);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion
	}

	#endregion
}
