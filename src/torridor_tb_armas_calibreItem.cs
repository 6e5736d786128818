using System.Web;
using System.Data.SqlClient;
using COMPONENTS.Data;
using COMPONENTS.Configuration;

namespace zentatro.DataProviders
{
/// <summary>
/// Summary description for torridor_tb_armas_calibreItem
/// </summary>
public class torridor_tb_armas_calibreItem : GeneralDataProviderItem
{
    private string DataBaseName;
    private COMPONENTS.Data.DataAccessObject _Dao;

    public  COMPONENTS.Data.DataAccessObject Dao
    {
        get
        {
            // Created lazily on first use from the database list in Application state; it needs a
            // live HttpContext.
            if (_Dao == null)
                _Dao = Settings.GetDataAccessObject(
                    ((COMPONENTS.Databases)(HttpContext.Current.Application["Databases"]))[DataBaseName]);
            return _Dao;
        }
    }
	
    
	// USADO NO RETORNO DE CAMPOS PARA ATUALIZAÇÕES
    public torridor_tb_armas_calibreItem(string DataBaseName)        
    {
        this.DataBaseName = DataBaseName;
        // True builds all columns of tb_armas_calibre.
        Fields = CreateItemFields(true);
    }
    
	// USADO EM SELECTS COM CAMPOS ESPECÍFICOS
    public torridor_tb_armas_calibreItem(string DataBaseName, params string[] FieldNames)
    {
        this.DataBaseName = DataBaseName;
        Fields = CreateItemFields(false, FieldNames);
    }
    
    private torridor_tb_armas_calibreItem(string DataBaseName, bool AllFields, params string[] FieldNames)
    {
        this.DataBaseName = DataBaseName;

        // Inicializa campos da transformação
        Fields = CreateItemFields(AllFields, FieldNames);
    }


    // usado para geração dos campos e utilizado também para os data providers
    public static  System.Collections.Generic.Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
    {
        // Inicializa campos dos registros afetados do modelo
        System.Collections.Generic.Dictionary<string, FieldBase> Fields = 
            new System.Collections.Generic.Dictionary<string, FieldBase>();

// CAL_ID is always added, even when not requested, because it is the key.
Fields.Add("CAL_ID", new LongField("CAL_ID", "", null, false));
if (AllFields || Contains(FieldNames, "CAL_ID_MODELO")) Fields.Add("CAL_ID_MODELO", new LongField("CAL_ID_MODELO", "", null, true));
if (AllFields || Contains(FieldNames, "CAL_DESCRICAO")) Fields.Add("CAL_DESCRICAO", new TextField("CAL_DESCRICAO", "", null, true));

        // Se nao incluido todos os campos, filtrar somenter os campos passados
        if(!AllFields)
        {
            // Keeps only the requested names in the given order; an unknown name throws
            // KeyNotFoundException and a repeated one throws on Add.
            System.Collections.Generic.Dictionary<string, FieldBase> NewFields = 
                new System.Collections.Generic.Dictionary<string, FieldBase>();
        
            foreach(string FieldName in FieldNames)
            {
                // When CAL_ID is not requested it is dropped here even though it was added above.
                NewFields.Add(FieldName, Fields[FieldName]);
            }
            Fields = NewFields;
        }
        return Fields;
    }

    // Validate
    public override void Validate(GeneralDataProvider provider)
    {
        // Todas as validações agora serão feitas em código, no provider
    }
}
}
