/*
 * Describes one tb_almoxarifado row as a dictionary of typed fields keyed by column name.
 * CreateItemFields builds either every column or only the requested ones. The public constructors
 * choose between those two modes, and the data provider calls the method directly both for full
 * rows and for key-only filters. The Dao property opens the database named at construction on
 * first use, through the application's Databases collection.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.UI;

using COMPONENTS.Data;
using COMPONENTS;
using COMPONENTS.Configuration;

/// <summary>
/// Item class for torridor_tb_almoxarifadoItem
/// </summary>
/// 
namespace zentatro.DataProviders
{
    public class torridor_tb_almoxarifadoItem : GeneralDataProviderItem
    {
        #region DAO Methods

        /// <summary>
        /// Key into the application's Databases collection; Dao reads it.
        /// </summary>
        private string DataBaseName;

        #region DAO Properties

        private COMPONENTS.Data.DataAccessObject _Dao;
        /// <summary>
        /// Lazy: resolved on the first read and cached after that. It needs a live HttpContext and
        /// an application entry "Databases", and DataBaseName must be a key in that collection.
        /// </summary>
        public COMPONENTS.Data.DataAccessObject Dao
        {
            get
            {
                if (_Dao == null)
                    _Dao = Settings.GetDataAccessObject(((Databases)System.Web.HttpContext.Current.Application["Databases"])[DataBaseName]);
                return _Dao;
            }
        }
        #endregion

        /// <summary>
        /// Creates an item with every column.
        /// </summary>
        public torridor_tb_almoxarifadoItem(string DataBaseName)
            : this(DataBaseName, true, new string[] { })
        {
        }

        /// <summary>
        /// Creates an item with only the named columns.
        /// </summary>
        public torridor_tb_almoxarifadoItem(string DataBaseName, params string[] FieldNames)
            : this(DataBaseName, false, FieldNames)
        {
        }
        /// <summary>
        /// Fields is fully built here, so an item never exists without its field dictionary.
        /// </summary>
        private torridor_tb_almoxarifadoItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            Fields = CreateItemFields(AllFields, FieldNames);
        }

        /// <summary>
        /// ALM_ID is always created. Every other column is created when AllFields is true or its
        /// name is among FieldNames. Text, long, decimal, binary and memo columns each get their
        /// matching field class.
        /// </summary>
        public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
            Dictionary<string, FieldBase> vFields = new Dictionary<string, FieldBase>();

            //Declarations
            // Label="ALM_ID" alias="ALM_ID"  Comments="" alt="" id="torridor_tb_almoxarifadoItem_ALM_ID_0"
            vFields.Add("ALM_ID", new COMPONENTS.Data.LongField("ALM_ID", "", null, false));
            
            // Expedição
            if ((AllFields || Contains(FieldNames, "ALM_DESCRICAO")))
                vFields.Add("ALM_DESCRICAO", new COMPONENTS.Data.TextField("ALM_DESCRICAO", "", null, true));
            

            // Orgao/Departamento destino do material (Palavra Chave)
            if ((AllFields || Contains(FieldNames, "ALM_DEPARTAMENTO")))
                vFields.Add("ALM_DEPARTAMENTO", new COMPONENTS.Data.LongField("ALM_DEPARTAMENTO", "", null, true));
            

            // Grupo do Material
            if ((AllFields || Contains(FieldNames, "ALM_GRUPO")))
                vFields.Add("ALM_GRUPO", new COMPONENTS.Data.LongField("ALM_GRUPO", "", null, true));
            

            // SubGrupo do Material
            if ((AllFields || Contains(FieldNames, "ALM_SUBGRUPO")))
                vFields.Add("ALM_SUBGRUPO", new COMPONENTS.Data.LongField("ALM_SUBGRUPO", "", null, true));
            

            // Modelo do Material
            if ((AllFields || Contains(FieldNames, "ALM_MODELO")))
                vFields.Add("ALM_MODELO", new COMPONENTS.Data.TextField("ALM_MODELO", "", null, true));
            

            // Marca do Material
            if ((AllFields || Contains(FieldNames, "ALM_MARCA")))
                vFields.Add("ALM_MARCA", new COMPONENTS.Data.TextField("ALM_MARCA", "", null, true));
            

            // Tipo do Material
            if ((AllFields || Contains(FieldNames, "ALM_TIPO")))
                vFields.Add("ALM_TIPO", new COMPONENTS.Data.TextField("ALM_TIPO", "", null, true));
            

            // Fornecedor do Material
            if ((AllFields || Contains(FieldNames, "ALM_FORNECEDOR")))
                vFields.Add("ALM_FORNECEDOR", new COMPONENTS.Data.LongField("ALM_FORNECEDOR", "", null, true));
            

            // Nº Patrimônio do Material
            if ((AllFields || Contains(FieldNames, "ALM_N_PATRIMONIO")))
                vFields.Add("ALM_N_PATRIMONIO", new COMPONENTS.Data.LongField("ALM_N_PATRIMONIO", "", null, true));
            

            // Referência do Material
            if ((AllFields || Contains(FieldNames, "ALM_REFERENCIA")))
                vFields.Add("ALM_REFERENCIA", new COMPONENTS.Data.TextField("ALM_REFERENCIA", "", null, true));
            

            // Quantidade
            if ((AllFields || Contains(FieldNames, "ALM_QTDE")))
                vFields.Add("ALM_QTDE", new COMPONENTS.Data.LongField("ALM_QTDE", "", null, true));
            

            // Valor Unitário
            if ((AllFields || Contains(FieldNames, "ALM_VALOR")))
                vFields.Add("ALM_VALOR", new COMPONENTS.Data.DecimalField("ALM_VALOR", "", null, true));
            

            // Mínimo do Estoque
            if ((AllFields || Contains(FieldNames, "ALM_MINIMO")))
                vFields.Add("ALM_MINIMO", new COMPONENTS.Data.LongField("ALM_MINIMO", "", null, true));
            

            // Máximo do Estoque
            if ((AllFields || Contains(FieldNames, "ALM_MAXIMO")))
                vFields.Add("ALM_MAXIMO", new COMPONENTS.Data.LongField("ALM_MAXIMO", "", null, true));
            

            // Foto do Material
            if ((AllFields || Contains(FieldNames, "ALM_FOTO")))
                vFields.Add("ALM_FOTO", new COMPONENTS.Data.BinaryField("ALM_FOTO", "", null, true));
            

            // Observação
            if ((AllFields || Contains(FieldNames, "ALM_OBSERVACAO")))
                vFields.Add("ALM_OBSERVACAO", new COMPONENTS.Data.MemoField("ALM_OBSERVACAO", "", null, true));
            
    
            // In named mode the result is rebuilt from FieldNames alone, so ALM_ID is kept only if
            // it is named. A name that is not a column throws KeyNotFoundException, and a repeated
            // name throws ArgumentException. Example: ("ALM_QTDE", "ALM_ID") yields exactly those
            // two fields, while ("ALM_QTDE") yields ALM_QTDE only.
            if (!AllFields)
            {
                Dictionary<string, FieldBase> vNewFields = new Dictionary<string, FieldBase>();
                foreach (string vFieldName in FieldNames)
                    vNewFields.Add(vFieldName, vFields[vFieldName]);

                vFields = vNewFields;
            }

            // In all-fields mode this is the full dictionary; otherwise it holds exactly the
            // requested names.
            return vFields;
        }

        #endregion

        #region Item Validation

        /// <summary>
        /// Adds no checks at item level.
        /// </summary>
        public override void Validate(GeneralDataProvider provider)
        {
        }

        #endregion

    }
}
