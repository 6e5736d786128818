// Plain stand-in for the report viewer control: it shows the parameters and each data source
// of its local report as HTML tables instead of rendering a report definition.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Microsoft.Reporting.WebForms
{
	/// <summary>
	/// A named parameter of a report with its values.
	/// </summary>
	public class ReportParameter
	{
		public ReportParameter(string Name, string Value)
		{
			this.Name = Name;
			Values = new StringCollection();
			Values.Add(Value);
		}

		public string Name { get; set; }

		public StringCollection Values { get; private set; }
	}

	/// <summary>
	/// A named set of rows: a DataTable, or any IEnumerable of DataRow or of objects.
	/// </summary>
	public class ReportDataSource
	{
		public ReportDataSource(string Name, object Value)
		{
			this.Name = Name;
			this.Value = Value;
		}

		public string Name { get; set; }

		public object Value { get; set; }
	}

	public class ReportDataSourceCollection : Collection<ReportDataSource>
	{
	}

	/// <summary>
	/// The report the viewer shows: its data sources, parameters and definition path.
	/// </summary>
	public class LocalReport
	{
		private readonly ReportDataSourceCollection _DataSources = new ReportDataSourceCollection();
		private readonly List<ReportParameter> _Parameters = new List<ReportParameter>();

		public ReportDataSourceCollection DataSources
		{
			get
			{
				return _DataSources;
			}
		}

		public string ReportPath { get; set; }

		/// <summary>
		/// Sets the parameters, replacing any of the same name.
		/// </summary>
		public void SetParameters(IEnumerable<ReportParameter> Parameters)
		{
			foreach (ReportParameter Parameter in Parameters)
			{
				_Parameters.RemoveAll(p => p.Name == Parameter.Name);
				_Parameters.Add(Parameter);
			}
		}

		internal List<ReportParameter> Parameters
		{
			get
			{
				return _Parameters;
			}
		}
	}

	/// <summary>
	/// Renders a div with the report's parameters and one table per data source (caption = the
	/// data source's name, a header row of column names).
	/// </summary>
	public class ReportViewer : WebControl
	{
		private readonly LocalReport _LocalReport = new LocalReport();

		public ReportViewer() : base(HtmlTextWriterTag.Div)
		{
		}

		public LocalReport LocalReport
		{
			get
			{
				return _LocalReport;
			}
		}

		protected override void RenderContents(HtmlTextWriter writer)
		{
			if (_LocalReport.Parameters.Count > 0)
			{
				writer.RenderBeginTag(HtmlTextWriterTag.P);
				foreach (ReportParameter Parameter in _LocalReport.Parameters)
				{
					string[] Values = new string[Parameter.Values.Count];
					Parameter.Values.CopyTo(Values, 0);
					writer.WriteEncodedText(Parameter.Name + ": " + string.Join(", ", Values));
					writer.WriteBreak();
				}
				writer.RenderEndTag();
			}
			foreach (ReportDataSource Source in _LocalReport.DataSources)
			{
				RenderTable(writer, Source.Name, ToTable(Source.Value));
			}
		}

		private static void RenderTable(HtmlTextWriter writer, string Caption, DataTable Table)
		{
			writer.RenderBeginTag(HtmlTextWriterTag.Table);
			writer.RenderBeginTag(HtmlTextWriterTag.Caption);
			writer.WriteEncodedText(Caption ?? "");
			writer.RenderEndTag();
			writer.RenderBeginTag(HtmlTextWriterTag.Tr);
			foreach (DataColumn Column in Table.Columns)
			{
				writer.RenderBeginTag(HtmlTextWriterTag.Th);
				writer.WriteEncodedText(Column.ColumnName);
				writer.RenderEndTag();
			}
			writer.RenderEndTag();
			foreach (DataRow Row in Table.Rows)
			{
				writer.RenderBeginTag(HtmlTextWriterTag.Tr);
				foreach (DataColumn Column in Table.Columns)
				{
					writer.RenderBeginTag(HtmlTextWriterTag.Td);
					writer.WriteEncodedText(Convert.ToString(Row[Column], CultureInfo.CurrentCulture));
					writer.RenderEndTag();
				}
				writer.RenderEndTag();
			}
			writer.RenderEndTag();
		}

		/// <summary>
		/// The rows of a data source value as a DataTable: a DataTable as it is, DataRows with
		/// their table's columns, other objects with their public properties.
		/// </summary>
		private static DataTable ToTable(object Value)
		{
			DataTable Table = Value as DataTable;
			if (Table != null)
			{
				return Table;
			}
			Table = new DataTable();
			IEnumerable Rows = Value as IEnumerable;
			if (Rows == null || Value is string)
			{
				return Table;
			}
			PropertyDescriptorCollection Properties = null;
			foreach (object Item in Rows)
			{
				DataRow Row = Item as DataRow;
				if (Row != null)
				{
					if (Table.Columns.Count == 0)
					{
						Table = Row.Table.Clone();
					}
					Table.ImportRow(Row);
					continue;
				}
				if (Item == null)
				{
					continue;
				}
				if (Properties == null)
				{
					Properties = TypeDescriptor.GetProperties(Item);
					foreach (PropertyDescriptor Property in Properties)
					{
						Table.Columns.Add(Property.Name, typeof(object));
					}
				}
				DataRow NewRow = Table.NewRow();
				foreach (PropertyDescriptor Property in Properties)
				{
					NewRow[Property.Name] = Property.GetValue(Item) ?? DBNull.Value;
				}
				Table.Rows.Add(NewRow);
			}
			return Table;
		}
	}
}
