/*
 * Supplies a page with localized two-choice dropdown lists and connects the page's main data
 * provider to a detail grid. Each combo-box property builds a fresh list on every read, pairing a
 * caption from the page's local resources with the value "1" or "2". The constructor stores the
 * page-level provider and gives it a table data provider that points back at this object. It then
 * creates the grid provider and subscribes this object's handlers to the grid's relation and
 * parameter events before preparing the grid's count commands. When the grid asks for relation
 * parameters, the handler copies the main record's ID into the grid's ID_VITIMA parameter, first
 * loading the record from the page's controls if none is held.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Security;
using Telerik.Web.UI;

namespace zentatro.DataProviders
{
public partial class TB_VITIMA_MARIA_DA_PENHAPageProvider : GeneralProvider
{

            
    /// <summary>
    /// A new list is built on every read, so a caller that adds, removes or reorders entries
    /// changes only its own copy, and the next read returns the two entries again. The values are
    /// strings, "1" for the first caption and "2" for the second, so a bound control reports its
    /// selection as that string.
    /// </summary>
    public List<RadComboBoxDataItem> ComboBox64Items
    {
        get
        {
            // The captions come from the local resources of the page reached through MainProvider.
            // The `as` cast yields null when MainProvider is not a Page, and reading
            // AppRelativeVirtualPath on null throws, so these properties work only while
            // MainProvider is the page itself. ToString is called on each looked-up object, so
            // every key must resolve to a value.
            return new List<RadComboBoxDataItem>() 
                        { new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem105")).ToString(), "1"),  new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem106")).ToString(), "2")
                        };
        }
    }

            
    public List<RadComboBoxDataItem> ComboBox65Items
    {
        get
        {
            // The lookup runs each time the property is read, so the caption is resolved with the
            // current request's UI culture rather than being fixed when the provider is built.
            return new List<RadComboBoxDataItem>() 
                        { new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem107")).ToString(), "1"),  new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem108")).ToString(), "2")
                        };
        }
    }

            
    /// <summary>
    /// Resource keys run on consecutively in declaration order even though the combo-box numbers
    /// skip from 65 to 69. From ComboBox69 on, the first key for ComboBoxn is 2n − 29 and the
    /// second is one more: 69 gives 109 and 110. ComboBox64 and 65 fall outside that pattern, using
    /// 105 and 107 as their first keys.
    /// </summary>
    public List<RadComboBoxDataItem> ComboBox69Items
    {
        get
        {
            return new List<RadComboBoxDataItem>() 
                        { new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem109")).ToString(), "1"),  new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem110")).ToString(), "2")
                        };
        }
    }

            
    public List<RadComboBoxDataItem> ComboBox70Items
    {
        get
        {
            return new List<RadComboBoxDataItem>() 
                        { new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem111")).ToString(), "1"),  new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem112")).ToString(), "2")
                        };
        }
    }

            
    public List<RadComboBoxDataItem> ComboBox71Items
    {
        get
        {
            return new List<RadComboBoxDataItem>() 
                        { new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem113")).ToString(), "1"),  new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem114")).ToString(), "2")
                        };
        }
    }

            
    public List<RadComboBoxDataItem> ComboBox72Items
    {
        get
        {
            return new List<RadComboBoxDataItem>() 
                        { new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem115")).ToString(), "1"),  new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem116")).ToString(), "2")
                        };
        }
    }

            
    public List<RadComboBoxDataItem> ComboBox73Items
    {
        get
        {
            return new List<RadComboBoxDataItem>() 
                        { new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem117")).ToString(), "1"),  new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem118")).ToString(), "2")
                        };
        }
    }

            
    public List<RadComboBoxDataItem> ComboBox74Items
    {
        get
        {
            return new List<RadComboBoxDataItem>() 
                        { new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem119")).ToString(), "1"),  new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem120")).ToString(), "2")
                        };
        }
    }

            
    public List<RadComboBoxDataItem> ComboBox75Items
    {
        get
        {
            return new List<RadComboBoxDataItem>() 
                        { new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem121")).ToString(), "1"),  new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem122")).ToString(), "2")
                        };
        }
    }

            
    /// <summary>
    /// Worked check of the numbering: ComboBox76 gives 2·76 − 29 = 123 as its first key, and 124
    /// follows as the second.
    /// </summary>
    public List<RadComboBoxDataItem> ComboBox76Items
    {
        get
        {
            return new List<RadComboBoxDataItem>() 
                        { new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem123")).ToString(), "1"),  new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem124")).ToString(), "2")
                        };
        }
    }

            
    public List<RadComboBoxDataItem> ComboBox77Items
    {
        get
        {
            return new List<RadComboBoxDataItem>() 
                        { new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem125")).ToString(), "1"),  new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem126")).ToString(), "2")
                        };
        }
    }

            
    public List<RadComboBoxDataItem> ComboBox78Items
    {
        get
        {
            return new List<RadComboBoxDataItem>() 
                        { new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem127")).ToString(), "1"),  new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem128")).ToString(), "2")
                        };
        }
    }

            
    public List<RadComboBoxDataItem> ComboBox79Items
    {
        get
        {
            return new List<RadComboBoxDataItem>() 
                        { new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem129")).ToString(), "1"),  new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem130")).ToString(), "2")
                        };
        }
    }

            
    public List<RadComboBoxDataItem> ComboBox80Items
    {
        get
        {
            return new List<RadComboBoxDataItem>() 
                        { new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem131")).ToString(), "1"),  new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem132")).ToString(), "2")
                        };
        }
    }

            
    public List<RadComboBoxDataItem> ComboBox81Items
    {
        get
        {
            return new List<RadComboBoxDataItem>() 
                        { new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem133")).ToString(), "1"),  new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem134")).ToString(), "2")
                        };
        }
    }

            
    public List<RadComboBoxDataItem> ComboBox82Items
    {
        get
        {
            return new List<RadComboBoxDataItem>() 
                        { new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem135")).ToString(), "1"),  new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem136")).ToString(), "2")
                        };
        }
    }

            
    public List<RadComboBoxDataItem> ComboBox83Items
    {
        get
        {
            return new List<RadComboBoxDataItem>() 
                        { new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem137")).ToString(), "1"),  new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem138")).ToString(), "2")
                        };
        }
    }

            
    public List<RadComboBoxDataItem> ComboBox84Items
    {
        get
        {
            return new List<RadComboBoxDataItem>() 
                        { new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem139")).ToString(), "1"),  new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem140")).ToString(), "2")
                        };
        }
    }

            
    public List<RadComboBoxDataItem> ComboBox85Items
    {
        get
        {
            return new List<RadComboBoxDataItem>() 
                        { new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem141")).ToString(), "1"),  new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem142")).ToString(), "2")
                        };
        }
    }

            
    public List<RadComboBoxDataItem> ComboBox86Items
    {
        get
        {
            return new List<RadComboBoxDataItem>() 
                        { new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem143")).ToString(), "1"),  new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem144")).ToString(), "2")
                        };
        }
    }

            
    public List<RadComboBoxDataItem> ComboBox87Items
    {
        get
        {
            return new List<RadComboBoxDataItem>() 
                        { new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem145")).ToString(), "1"),  new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem146")).ToString(), "2")
                        };
        }
    }

            
    public List<RadComboBoxDataItem> ComboBox88Items
    {
        get
        {
            return new List<RadComboBoxDataItem>() 
                        { new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem147")).ToString(), "1"),  new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem148")).ToString(), "2")
                        };
        }
    }

            
    public List<RadComboBoxDataItem> ComboBox89Items
    {
        get
        {
            return new List<RadComboBoxDataItem>() 
                        { new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem149")).ToString(), "1"),  new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem150")).ToString(), "2")
                        };
        }
    }

            
    public List<RadComboBoxDataItem> ComboBox90Items
    {
        get
        {
            return new List<RadComboBoxDataItem>() 
                        { new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem151")).ToString(), "1"),  new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem152")).ToString(), "2")
                        };
        }
    }

            
    public List<RadComboBoxDataItem> ComboBox91Items
    {
        get
        {
            return new List<RadComboBoxDataItem>() 
                        { new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem153")).ToString(), "1"),  new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem154")).ToString(), "2")
                        };
        }
    }

            
    /// <summary>
    /// The last list in the sequence: 2·92 − 29 = 155, so its keys are 155 and 156, and together
    /// the lists use every key from 105 through 156 exactly once.
    /// </summary>
    public List<RadComboBoxDataItem> ComboBox92Items
    {
        get
        {
            return new List<RadComboBoxDataItem>() 
                        { new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem155")).ToString(), "1"),  new RadComboBoxDataItem((System.Web.HttpContext.GetLocalResourceObject((MainProvider as System.Web.UI.Page).AppRelativeVirtualPath, "GComboBoxItem156")).ToString(), "2")
                        };
        }
    }

    
    /// <summary>
    /// Provider must not be null, since its members are read straight away. Its TableName and
    /// DatabaseName are passed on during construction, so they must be set before this constructor
    /// runs.
    /// </summary>
    public TB_VITIMA_MARIA_DA_PENHAPageProvider(IGeneralDataProvider Provider)
    {
        // This is stored first because every later step and all the combo-box properties reach the
        // page through MainProvider.
        MainProvider = Provider;
        // The new data provider receives MainProvider as its owner, the page's table and database
        // names, and the fixed key name and table name strings. Assigning it replaces whatever
        // data provider the page held before.
        MainProvider.DataProvider = new torridor_tb_vitima_maria_da_penhaDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_VITIMA_MARIA_DA_PENHA", "TB_VITIMA_MARIA_DA_PENHA");
        // This back-link lets the data provider reach this page provider. It is set immediately
        // after creation, before any other code uses the data provider.
        MainProvider.DataProvider.PageProvider = this;
        // The grid provider is handed this object, so it is created only after MainProvider and
        // its data provider are in place.
        TB_VITIMA_MARIA_DA_PENHA_Grid1Provider = new TB_VITIMA_MARIA_DA_PENHA_Grid1GridDataProvider(this);
        // SetRelationFields and SetRelationParameters are how the grid asks this page for its link
        // to the main record. Both are handled by instance methods of this class.
        TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.SetRelationFields += new GeneralGridProvider.SetRelationFieldsEventHandler(TB_VITIMA_MARIA_DA_PENHA_Grid1Provider_SetRelationFields);
        TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.SetRelationParameters += new GeneralGridProvider.SetRelationParametersEventHandler(TB_VITIMA_MARIA_DA_PENHA_Grid1Provider_SetRelationParameters);

        // Parameter-creation events raised by the grid's own data provider are routed to this
        // class, so it takes part in building the grid's query parameters.
        TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.DataProvider.CreatingParameters += new GeneralDataProvider.CreatingParametersEventHandler(TB_VITIMA_MARIA_DA_PENHA_Grid1Provider_CreatingParameters);
        TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.DataProvider.CreatingUniqueParameters += new GeneralDataProvider.CreatingUniqueParametersEventHandler(TB_VITIMA_MARIA_DA_PENHA_Grid1Provider_CreatingUniqueParameters);

            // This call comes last, after every subscription, so any of these events raised while
            // the count commands are prepared already reaches the handlers.
            TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.DataProvider.PrepareSelectCountCommands();
    }
    
    /// <summary>
    /// Links the grid's query to the main record by writing that record's ID into the grid's
    /// ID_VITIMA parameter.
    /// </summary>
    private void TB_VITIMA_MARIA_DA_PENHA_Grid1Provider_SetRelationParameters(object sender)
    {
        // Any exception thrown while loading the item, finding the parameter or reading the field
        // is caught and discarded. The handler then returns without reporting anything, and if the
        // failure came before SetValue, the parameter keeps the value it had before the call.
        try
        {
            // The item is loaded from the page controls only when none is held. An item that is
            // already present is reused as it is, so control edits made after it was loaded are
            // not picked up here.
            if (MainProvider.DataProvider.Item == null)
            {
                // The loaded item is stored on the data provider, so later calls to this handler,
                // and any other code reading Item, see the same object.
                MainProvider.DataProvider.Item = MainProvider.LoadItemFromControl(false);
            }
            // For example, a main item whose "ID" field holds 42 sets ID_VITIMA to 42. Both
            // lookups are by name, so the grid's Parameters must contain "ID_VITIMA" and the item
            // must have an "ID" field.
            TB_VITIMA_MARIA_DA_PENHA_Grid1Provider.DataProvider.Parameters["ID_VITIMA"].Parameter.SetValue(MainProvider.DataProvider.Item["ID"].Value);
        }
        catch(Exception)
        {
        }
    }
}
}
