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
/// Classe de controle de dados da tabela tb_proc_disc_prel.
/// </summary>
public class torridor_tb_proc_disc_prelDataProvider : GeneralDataProvider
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
        // An empty array with AllFields true gives the full column set.
        return torridor_tb_proc_disc_prelItem.CreateItemFields(true, new string[0]);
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
    public torridor_tb_proc_disc_prelDataProvider (IGeneralDataProvider BasePage, string TableName, string DataBaseName, string IndexName, string Name)
        : base(BasePage, TableName, DataBaseName, IndexName, Name, "")
    {
    }
    #endregion

    public override void CreateUniqueParameter()
    {
        // Cleared first, so only the key for the current index is bound; an unknown index leaves
        // no parameters.
        Parameters.Clear();
          switch (IndexName)
        {
            case "PK_TB_PROC_DISC_PREL":
                CreateParameter("PROC_ID");
                break;
        }
    }

    /// <summary>
    /// Controla os parâmetros principais da página.
    /// </summary>
    public override void CreateParameters()
    {
        // Key parameters are added before the base adds its own, so the key comes first.
        Parameters.Clear();
        switch (IndexName)
        {
            case "PK_TB_PROC_DISC_PREL":
                CreateParameter("PROC_ID"); 
                break;
        }
        base.CreateParameters();
    }

    #region Database Methods

    public override string ProviderFilterExpression()
    {
        // Builds the filter from an item holding only the unique key fields, here just PROC_ID.
        return GetFilterExpression(torridor_tb_proc_disc_prelItem.CreateItemFields(false, GetUniqueKeyFields()));
        }

    /// <summary>
    /// Returns the Fields of the Unique Key.
    /// </summary>
    /// <returns>Array de campos.</returns>
    public override string[] GetUniqueKeyFields()
    {
        // Must match the key field used in CreateUniqueParameter and CreateParameters.
        return new string[] {"PROC_ID"};
        }

    #endregion
}
}
