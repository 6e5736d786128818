/*
 * A text/value pair for a combo box that converts to a Telerik RadComboBoxItem, or to a data row
 * with DISPLAY_FIELD and Value columns.
 */
using System.Web;
using System.Data;

using Telerik.Web.UI;

public class RadComboBoxDataItem
{
	public RadComboBoxDataItem()
	{
		this.Text = "";
		this.Value = "";
	}

	public RadComboBoxDataItem(string Text, string Value)
	{
		this.Text = Text;
		this.Value = Value;
	}
    public string Text { get; set; }

    public string Value { get; set; }

    public RadComboBoxItem ToRadComboBoxItem()
    {
        return new RadComboBoxItem(this.Text, this.Value);
    }

    public DataRow ToDataRow()
    {
        // A new table is built on each call only to give the row its two columns; the row is
        // returned without being added to it.
        DataTable t = new DataTable();
        t.Columns.Add("DISPLAY_FIELD");
        t.Columns.Add("Value");
        DataRow r = t.NewRow();
        r["DISPLAY_FIELD"] = this.Text;
        r["Value"] = this.Value;
        return r;
    }
}
