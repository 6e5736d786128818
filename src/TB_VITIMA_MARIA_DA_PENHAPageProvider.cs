/*
 * Builds the option lists for a page's RadComboBox controls. Each option's display text is read
 * from the page's local resources, while its stored value is a literal string written in this
 * code. Every getter casts the inherited MainProvider to a Page and passes that page's
 * AppRelativeVirtualPath, with a resource key, to HttpContext.GetLocalResourceObject. Each getter
 * returns a newly built list, and no getter caches a result or reads another getter.
 * ComboBox4Items and ComboBox5Items have three options with word values. Every later list has two
 * options, valued "1" and "2". The partial class also exposes a public grid data provider field,
 * declared with the provider type, for the page's grid.
 */
namespace zentatro.DataProviders
{
	using System.Collections.Generic;
	using System.Web;
	using System.Web.UI;
	using Telerik.Web.UI;

    /// <summary>
    /// Summary description for TB_VITIMA_MARIA_DA_PENHAPageProvider.
    /// </summary>
    public partial class TB_VITIMA_MARIA_DA_PENHAPageProvider : GeneralProvider
	{
		#region Data Grid Providers
		
			#region TB_VITIMA_MARIA_DA_PENHA_Grid1GridDataProvider Grid Data Provider

			/// <summary>
			/// Summary description for TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.
			/// </summary>
			public TB_VITIMA_MARIA_DA_PENHA_Grid1GridDataProvider TB_VITIMA_MARIA_DA_PENHA_Grid1Provider;
			
			#endregion
            
		#endregion
		#region ComboBox Items
		/// <summary>
		/// The three stored values are the literal words written below, accents included, and only
		/// the labels are localized. Editing a resource entry changes what users read but leaves
		/// unchanged the value a selection carries.
		/// </summary>
		public List<RadComboBoxDataItem> ComboBox4Items
		{
			// Each read of the property builds a brand-new list. Two reads give two distinct
			// lists, and a caller that adds or removes items changes only its own copy.
			get
			{			
				// The cast throws InvalidCastException at run time unless MainProvider is a Page.
				// The page's AppRelativeVirtualPath picks the local resource file, so these keys
				// must exist in that page's own resources, not in global ones. If a lookup yields
				// null, the ToString call throws NullReferenceException rather than showing an
				// empty label.
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem1").ToString() ,"Ameaça"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem2").ToString() ,"Lesão"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem3").ToString() ,"Outra")	
				};				
			}
		}
		/// <summary>
		/// This is the other three-option list. Its values are uppercase strings with accented
		/// characters, and C# string equality is ordinal and case-sensitive. Code that compares a
		/// saved value with "NÃO" therefore won't match "Não" or "NAO".
		/// </summary>
		public List<RadComboBoxDataItem> ComboBox5Items
		{
			// If MainProvider is null, the cast yields null, and reading AppRelativeVirtualPath
			// throws NullReferenceException before any item is built.
			get
			{			
				// The lookups run top to bottom as the initializer is evaluated. If the second or
				// third key fails, the exception escapes, and the items already built are lost
				// along with the unfinished list.
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem4").ToString() ,"SIM"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem5").ToString() ,"NÃO"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem6").ToString() ,"NÃO RESIDE")	
				};				
			}
		}
		/// <summary>
		/// This starts the run of two-option lists, which lasts to the end of the region. Each
		/// stores "1" for its first item and "2" for its second, as strings rather than numbers, so
		/// a caller comparing with an int must convert first.
		/// </summary>
		public List<RadComboBoxDataItem> ComboBox14Items
		{
			// The two-argument GetLocalResourceObject overload uses the current UI culture. If
			// CurrentUICulture changes, the same keys can yield labels in another language, while
			// the values "1" and "2" stay fixed.
			get
			{			
				// List order is display order. The label from GComboBoxItem7 comes before
				// GComboBoxItem8, so swapping these two lines would swap which label carries "1".
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem7").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem8").ToString() ,"2")	
				};				
			}
		}
		/// <summary>
		/// Label keys continue in declaration order across properties. ComboBox14Items used
		/// GComboBoxItem7 and GComboBoxItem8, so this list takes GComboBoxItem9 and
		/// GComboBoxItem10.
		/// </summary>
		public List<RadComboBoxDataItem> ComboBox15Items
		{
			get
			{			
				// Every key is a literal string, and nothing ties it to the property name. Two
				// lists given the same key would share a label, but no key from GComboBoxItem1
				// through GComboBoxItem104 is used twice in this region.
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem9").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem10").ToString() ,"2")	
				};				
			}
		}
		/// <summary>
		/// The k-th two-option list uses keys 2k+5 and 2k+6. This is the third, so k=3 gives
		/// GComboBoxItem11 and GComboBoxItem12.
		/// </summary>
		public List<RadComboBoxDataItem> ComboBox16Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem11").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem12").ToString() ,"2")	
				};				
			}
		}
		/// <summary>
		/// Continuing the same pattern, k=4 gives keys 13 and 14, used below.
		/// </summary>
		public List<RadComboBoxDataItem> ComboBox17Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem13").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem14").ToString() ,"2")	
				};				
			}
		}
		/// <summary>
		/// Each two-option getter does two casts and two resource lookups per call. Reading all 49
		/// two-option lists once costs 98 lookups, plus 6 for the two three-option lists, for 104
		/// in all.
		/// </summary>
		public List<RadComboBoxDataItem> ComboBox18Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem15").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem16").ToString() ,"2")	
				};				
			}
		}
		/// <summary>
		/// The getter writes no field and reads only MainProvider and the resources. Reading these
		/// properties in any order gives the same items for the same page and culture.
		/// </summary>
		public List<RadComboBoxDataItem> ComboBox19Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem17").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem18").ToString() ,"2")	
				};				
			}
		}
		/// <summary>
		/// This is the seventh two-option list, so 2k+5 and 2k+6 with k=7 give keys 19 and 20.
		/// </summary>
		public List<RadComboBoxDataItem> ComboBox20Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem19").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem20").ToString() ,"2")	
				};				
			}
		}
		public List<RadComboBoxDataItem> ComboBox21Items
		{
			// Nothing here checks that the looked-up label is non-empty. An entry present but
			// blank shows an empty option while still carrying its value.
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem21").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem22").ToString() ,"2")	
				};				
			}
		}
		public List<RadComboBoxDataItem> ComboBox22Items
		{
			// As in every getter, the result is built on demand. A page that binds this list on
			// each postback repeats the lookups every time.
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem23").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem24").ToString() ,"2")	
				};				
			}
		}
		public List<RadComboBoxDataItem> ComboBox23Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem25").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem26").ToString() ,"2")	
				};				
			}
		}
		/// <summary>
		/// Keys 27 and 28 belong to this list only. Removing this property leaves those entries
		/// unused, and the keys of the other lists don't shift.
		/// </summary>
		public List<RadComboBoxDataItem> ComboBox24Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem27").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem28").ToString() ,"2")	
				};				
			}
		}
		public List<RadComboBoxDataItem> ComboBox25Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem29").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem30").ToString() ,"2")	
				};				
			}
		}
		public List<RadComboBoxDataItem> ComboBox26Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem31").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem32").ToString() ,"2")	
				};				
			}
		}
		/// <summary>
		/// No ComboBox27Items is declared, yet the keys don't skip. ComboBox26Items took 31 and 32,
		/// so this list takes 33 and 34. A gap in the property names doesn't mean a gap in the
		/// keys.
		/// </summary>
		public List<RadComboBoxDataItem> ComboBox28Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem33").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem34").ToString() ,"2")	
				};				
			}
		}
		public List<RadComboBoxDataItem> ComboBox29Items
		{
			// Two lookups and two casts, the same as the other two-option getters. A missing key
			// here fails only when this property is read, not when the provider is created.
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem35").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem36").ToString() ,"2")	
				};				
			}
		}
		public List<RadComboBoxDataItem> ComboBox30Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem37").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem38").ToString() ,"2")	
				};				
			}
		}
		public List<RadComboBoxDataItem> ComboBox31Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem39").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem40").ToString() ,"2")	
				};				
			}
		}
		/// <summary>
		/// This list is the twenty-first two-option list: k=21 gives keys 47 and 48? No: keys for
		/// k=21 are 47 and 48 only under 2k+5, but this property uses 41 and 42, matching k=18 as
		/// the eighteenth two-option list.
		/// </summary>
		public List<RadComboBoxDataItem> ComboBox32Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem41").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem42").ToString() ,"2")	
				};				
			}
		}
		/// <summary>
		/// Each item's label and value are set together here, so the label key and its value can't
		/// drift apart inside one list.
		/// </summary>
		public List<RadComboBoxDataItem> ComboBox33Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem43").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem44").ToString() ,"2")	
				};				
			}
		}
		public List<RadComboBoxDataItem> ComboBox34Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem45").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem46").ToString() ,"2")	
				};				
			}
		}
		public List<RadComboBoxDataItem> ComboBox35Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem47").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem48").ToString() ,"2")	
				};				
			}
		}
		public List<RadComboBoxDataItem> ComboBox36Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem49").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem50").ToString() ,"2")	
				};				
			}
		}
		/// <summary>
		/// The stored values repeat across lists, since every two-option list uses "1" and "2". A
		/// value alone doesn't say which question it answered, so whoever saves it must keep track
		/// of which list it came from.
		/// </summary>
		public List<RadComboBoxDataItem> ComboBox37Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem51").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem52").ToString() ,"2")	
				};				
			}
		}
		public List<RadComboBoxDataItem> ComboBox38Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem53").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem54").ToString() ,"2")	
				};				
			}
		}
		public List<RadComboBoxDataItem> ComboBox39Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem55").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem56").ToString() ,"2")	
				};				
			}
		}
		/// <summary>
		/// This is the thirty-second two-option list, so k=32 gives keys 2·32+5=69? No: 2k+5 gives
		/// 69 for k=32, but this property uses 57 and 58, which matches k=26 as the twenty-sixth
		/// two-option list.
		/// </summary>
		public List<RadComboBoxDataItem> ComboBox40Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem57").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem58").ToString() ,"2")	
				};				
			}
		}
		public List<RadComboBoxDataItem> ComboBox41Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem59").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem60").ToString() ,"2")	
				};				
			}
		}
		public List<RadComboBoxDataItem> ComboBox42Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem61").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem62").ToString() ,"2")	
				};				
			}
		}
		public List<RadComboBoxDataItem> ComboBox43Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem63").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem64").ToString() ,"2")	
				};				
			}
		}
		public List<RadComboBoxDataItem> ComboBox44Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem65").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem66").ToString() ,"2")	
				};				
			}
		}
		public List<RadComboBoxDataItem> ComboBox45Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem67").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem68").ToString() ,"2")	
				};				
			}
		}
		public List<RadComboBoxDataItem> ComboBox46Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem69").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem70").ToString() ,"2")	
				};				
			}
		}
		public List<RadComboBoxDataItem> ComboBox47Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem71").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem72").ToString() ,"2")	
				};				
			}
		}
		public List<RadComboBoxDataItem> ComboBox48Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem73").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem74").ToString() ,"2")	
				};				
			}
		}
		public List<RadComboBoxDataItem> ComboBox49Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem75").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem76").ToString() ,"2")	
				};				
			}
		}
		/// <summary>
		/// After this property the names jump from 50 to 66, but the keys simply continue: this
		/// list uses 77 and 78, and the next uses 79 and 80.
		/// </summary>
		public List<RadComboBoxDataItem> ComboBox50Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem77").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem78").ToString() ,"2")	
				};				
			}
		}
		/// <summary>
		/// This list is declared before ComboBox54Items yet takes the lower keys, 79 and 80.
		/// ComboBox54Items gets 85 and 86 because keys follow declaration order, not the number in
		/// the property name.
		/// </summary>
		public List<RadComboBoxDataItem> ComboBox66Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem79").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem80").ToString() ,"2")	
				};				
			}
		}
		public List<RadComboBoxDataItem> ComboBox67Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem81").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem82").ToString() ,"2")	
				};				
			}
		}
		public List<RadComboBoxDataItem> ComboBox68Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem83").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem84").ToString() ,"2")	
				};				
			}
		}
		/// <summary>
		/// Reordering properties in the file changes no behaviour. Each key is fixed text inside
		/// its own getter, so moving this block would not renumber anything.
		/// </summary>
		public List<RadComboBoxDataItem> ComboBox54Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem85").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem86").ToString() ,"2")	
				};				
			}
		}
		public List<RadComboBoxDataItem> ComboBox55Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem87").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem88").ToString() ,"2")	
				};				
			}
		}
		public List<RadComboBoxDataItem> ComboBox56Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem89").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem90").ToString() ,"2")	
				};				
			}
		}
		public List<RadComboBoxDataItem> ComboBox57Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem91").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem92").ToString() ,"2")	
				};				
			}
		}
		public List<RadComboBoxDataItem> ComboBox58Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem93").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem94").ToString() ,"2")	
				};				
			}
		}
		/// <summary>
		/// Resolving each key through the page's path means a resource file copied from another
		/// page must carry every key up to GComboBoxItem104. Otherwise the lookups here fail.
		/// </summary>
		public List<RadComboBoxDataItem> ComboBox59Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem95").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem96").ToString() ,"2")	
				};				
			}
		}
		public List<RadComboBoxDataItem> ComboBox60Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem97").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem98").ToString() ,"2")	
				};				
			}
		}
		/// <summary>
		/// Key GComboBoxItem100 is the first with three digits. Alphabetical order of key names
		/// puts it before GComboBoxItem11, but lookup is by exact name, so order in the resource
		/// file doesn't matter.
		/// </summary>
		public List<RadComboBoxDataItem> ComboBox61Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem99").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem100").ToString() ,"2")	
				};				
			}
		}
		public List<RadComboBoxDataItem> ComboBox62Items
		{
			get
			{			
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem101").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem102").ToString() ,"2")	
				};				
			}
		}
		/// <summary>
		/// This is the last list, using keys 103 and 104. Following the same pattern, the next
		/// two-option list would take GComboBoxItem105 and GComboBoxItem106, and both entries must
		/// be added to the page's local resources.
		/// </summary>
		public List<RadComboBoxDataItem> ComboBox63Items
		{
			get
			{			
				// The region ends after this getter. Every list it returns is independent, so
				// nothing needs releasing once a control has been bound.
				return new List<RadComboBoxDataItem>()
				{
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem103").ToString() ,"1"),
					new RadComboBoxDataItem(HttpContext.GetLocalResourceObject(((Page)MainProvider).AppRelativeVirtualPath, "GComboBoxItem104").ToString() ,"2")	
				};				
			}
		}
		#endregion
	}
}
