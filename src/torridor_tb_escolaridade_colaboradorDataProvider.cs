/*
 * Data provider for tb_escolaridade_colaborador that keys every lookup on ESCOLA_ID. It takes its
 * column set from torridor_tb_escolaridade_colaboradorItem.CreateItemFields and builds its
 * parameters and filter from that same single key column.
 */
using System.Collections.Generic;
using System.Data.Common;
using System.Web;

using COMPONENTS.Data;
using COMPONENTS.Configuration;
using COMPONENTS;



namespace zentatro.DataProviders
{
public class torridor_tb_escolaridade_colaboradorDataProvider : GeneralDataProvider
{
    #region Propriedades
    
    
	public FieldBase this[string ColumnName]
	{
		get
		{
			return Item[ColumnName];
		}
	}
		
	#endregion
	
	#region Métodos
	
	public override Dictionary<string,FieldBase> CreateItemFields()
	{
		return torridor_tb_escolaridade_colaboradorItem.CreateItemFields(true);
	}

	#endregion
	
	#region Construtores
	
    public torridor_tb_escolaridade_colaboradorDataProvider(IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name)
        : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
	{
	}
	#endregion
               
    
    #region Métodos
	
	
	public override void CreateUniqueParameter()
	{
        Parameters.Clear();	    
        // Only the PK_TB_ESCOLARIDADE_COLABORADOR index gets a parameter; any other IndexName
        // leaves Parameters empty.
        switch (IndexName)
        {
		    case "PK_TB_ESCOLARIDADE_COLABORADOR":
			    CreateParameter(new string[]{"ESCOLA_ID"});
			    break;
        }
    }
    
    
    public override void CreateParameters()
	{
        Parameters.Clear();	    
        switch (IndexName)
        {
		    case "PK_TB_ESCOLARIDADE_COLABORADOR":
			    CreateParameter(new string[]{"ESCOLA_ID"});
			    break;
        }
        // The base method runs after the key parameter has been added.
        base.CreateParameters();
    }
		
	public override string ProviderFilterExpression()
	{
        // CreateItemFields(false, {"ESCOLA_ID"}) returns a dictionary with only ESCOLA_ID, so the
        // filter is built from that one column.
        return GetFilterExpression(torridor_tb_escolaridade_colaboradorItem.CreateItemFields(false, GetUniqueKeyFields()));
        
	}

	public override string[] GetUniqueKeyFields()
	{
        return new string[] { "ESCOLA_ID" };
        
	}
	
	#endregion
}
}
