using System;
using System.Collections.Generic;
using System.Web;
using zentatro.DataProviders;
using COMPONENTS.Configuration;
using COMPONENTS;
using COMPONENTS.Data;

    namespace zentatro.DataProviders
{
/// <summary>
/// Classe de controle de dados da tabela tb_cursos.
/// </summary>
public class torridor_tb_cursosDataProvider : GeneralDataProvider
{
    #region Column Definitions

    public FieldBase this[string ColumnName]
    {
        get { return Item[ColumnName]; }
    }

    #endregion

    #region General Provider Override

    /// <summary>
    /// Used to create the default DataProvider Item columns.
    /// </summary>
    /// <returns>Returns an dictionary with all the columns of the table informed.</returns>
    public override Dictionary<string, FieldBase> CreateItemFields()
    {
        // An empty array with AllFields true gives every tb_cursos column.
        return torridor_tb_cursosItem.CreateItemFields(true, new string[0]);
    }

    #endregion

    #region Constructor
    /// <summary>
    /// Construtor da classe.
    /// </summary>
    /// <param name="BasePage">Provider de Dados.</param>
    /// <param name="TableName">Nome da tabela.</param>
    /// <param name="DataBaseName">Nome da banco de dados.</param>
    /// <param name="IndexName">Nome da index da tabela.</param>
    /// <param name="Name">Nome do objeto.</param>
    public torridor_tb_cursosDataProvider (IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name)
        : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
    {
    }
    #endregion

    public override void CreateUniqueParameter()
    {
        // Cleared first; an index other than PK_TB_CURSOS leaves no key parameter.
        Parameters.Clear();
          switch (IndexName)
        {
            case "PK_TB_CURSOS":
                CreateParameter("CUR_ID");
                break;
        }
    }

    /// <summary>
    /// Controla os parâmetros principais da página.
    /// </summary>
    public override void CreateParameters()
    {
        // The key parameter is created before the base adds its own parameters.
        Parameters.Clear();
        switch (IndexName)
        {
            case "PK_TB_CURSOS":
                CreateParameter("CUR_ID"); 
                break;
        }
        base.CreateParameters();
    }

    #region Database Methods

    public override string ProviderFilterExpression()
    {
        // Filter built on CUR_ID alone, as returned by GetUniqueKeyFields.
        return GetFilterExpression(torridor_tb_cursosItem.CreateItemFields(false, GetUniqueKeyFields()));
        }

    /// <summary>
    /// Returns the Fields of the Unique Key.
    /// </summary>
    /// <returns>Array de campos.</returns>
    public override string[] GetUniqueKeyFields()
    {
        // Must match the key field bound in CreateUniqueParameter and CreateParameters.
        return new string[] {"CUR_ID"};
        }

    #endregion
}
}
