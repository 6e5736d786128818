// Stand-in for a commercial combo-box control: a plain HTML <select> with the same class and
// member names the generated code uses.
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
	/// <summary>
	/// One entry of a RadComboBox.
	/// </summary>
	public class RadComboBoxItem
	{
		public RadComboBoxItem(string Text, string Value)
		{
			this.Text = Text;
			this.Value = Value;
		}

		public string Text { get; set; }

		public string Value { get; set; }
	}

	/// <summary>
	/// A drop-down list rendered as &lt;select name="UniqueID"&gt;. Its items and selected value
	/// are kept in ViewState, and the posted value becomes SelectedValue on a postback.
	/// </summary>
	public class RadComboBox : WebControl, IPostBackDataHandler
	{
		private readonly List<RadComboBoxItem> _Items = new List<RadComboBoxItem>();

		public List<RadComboBoxItem> Items
		{
			get
			{
				return _Items;
			}
		}

		/// <summary>
		/// The value of the selected item ("" when none).
		/// </summary>
		public string SelectedValue
		{
			get
			{
				return (string)ViewState["SelectedValue"] ?? "";
			}
			set
			{
				ViewState["SelectedValue"] = value;
			}
		}

		/// <summary>
		/// The text of the selected item; when no item has the selected value, the text last set.
		/// </summary>
		public string Text
		{
			get
			{
				string Value = SelectedValue;
				foreach (RadComboBoxItem Item in _Items)
				{
					if (Item.Value == Value)
					{
						return Item.Text;
					}
				}
				return (string)ViewState["Text"] ?? "";
			}
			set
			{
				ViewState["Text"] = value;
			}
		}

		protected override HtmlTextWriterTag TagKey
		{
			get
			{
				return HtmlTextWriterTag.Select;
			}
		}

		protected override void AddAttributesToRender(HtmlTextWriter writer)
		{
			writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
			base.AddAttributesToRender(writer);
		}

		protected override void RenderContents(HtmlTextWriter writer)
		{
			string Value = SelectedValue;
			foreach (RadComboBoxItem Item in _Items)
			{
				writer.AddAttribute(HtmlTextWriterAttribute.Value, Item.Value ?? "");
				if (Item.Value == Value)
				{
					writer.AddAttribute(HtmlTextWriterAttribute.Selected, "selected");
				}
				writer.RenderBeginTag(HtmlTextWriterTag.Option);
				writer.WriteEncodedText(Item.Text ?? "");
				writer.RenderEndTag();
			}
		}

		protected override object SaveViewState()
		{
			string[] Pairs = new string[_Items.Count * 2];
			for (int i = 0; i < _Items.Count; i++)
			{
				Pairs[i * 2] = _Items[i].Text;
				Pairs[i * 2 + 1] = _Items[i].Value;
			}
			return new Pair(base.SaveViewState(), Pairs);
		}

		protected override void LoadViewState(object savedState)
		{
			Pair State = savedState as Pair;
			if (State == null)
			{
				base.LoadViewState(savedState);
				return;
			}
			base.LoadViewState(State.First);
			string[] Pairs = State.Second as string[];
			_Items.Clear();
			if (Pairs != null)
			{
				for (int i = 0; i + 1 < Pairs.Length; i += 2)
				{
					_Items.Add(new RadComboBoxItem(Pairs[i], Pairs[i + 1]));
				}
			}
		}

		public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
		{
			string Posted = postCollection[postDataKey];
			if (Posted == null || Posted == SelectedValue)
			{
				return false;
			}
			SelectedValue = Posted;
			return true;
		}

		public void RaisePostDataChangedEvent()
		{
		}
	}
}
