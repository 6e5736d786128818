// Módulo: Seguranca, Tabela: TB_VITIMA_MARIA_DA_PENHA
using System.Web;
using System.Collections.Generic;

using COMPONENTS;
using COMPONENTS.Configuration;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
    #region torridor_tb_vitima_maria_da_penhaItem

    /// <summary>
    /// Describes one row of a database table as a dictionary of typed field objects keyed by name,
    /// and gives that row a data access object for the database it was built for. A constructor
    /// records the database name and fills the inherited Fields from CreateItemFields, taking
    /// either every column or only the names the caller passes. The Dao property turns the stored
    /// database name into a data access object through the application-wide Databases collection on
    /// first use, and keeps it for the item's lifetime. Validate is overridden with an empty body,
    /// so validating this item makes no checks.
    /// </summary>
    public class torridor_tb_vitima_maria_da_penhaItem : GeneralDataProviderItem
    {
        /// <summary>
        /// Key into the application's Databases collection, set once by the constructor and read
        /// only when Dao first builds its data access object.
        /// </summary>
        private string DataBaseName;
        /// <summary>
        /// Cache for Dao; stays null until the property is first read, so an item that never
        /// touches the database never resolves a connection.
        /// </summary>
        private DataAccessObject _Dao;

		#region Properties
        /// <summary>
        /// Lazily resolves the data access object: reads the Databases collection stored in
        /// HttpContext.Current.Application under "Databases", indexes it by DataBaseName, and
        /// passes the entry to Settings.GetDataAccessObject. The first read must therefore happen
        /// during a request, while HttpContext.Current is set. Later reads return the cached object
        /// even if the application's Databases entry has changed since.
        /// </summary>
        public DataAccessObject Dao
        {
            get 
            {
                // Check-then-assign without locking: two threads reading the same item at the same
                // moment can each build an object, and the last assignment is kept.
                if (_Dao == null)
                    _Dao = Settings.GetDataAccessObject(((Databases)HttpContext.Current.Application["Databases"])[DataBaseName]);
                
                return _Dao;
            }
        }
		#endregion

        /// <summary>
        /// Builds an item with every column, by passing true for AllFields; FieldNames then arrives
        /// as an empty params array and is ignored.
        /// </summary>
        public torridor_tb_vitima_maria_da_penhaItem(string DataBaseName) : this(DataBaseName, true) { }
        /// <summary>
        /// Builds an item limited to the named columns, in the order given. Each name must be a
        /// dictionary key such as "NOME" or "q1_1", not the column name "1_1". Otherwise
        /// CreateItemFields fails on its final lookup.
        /// </summary>
        public torridor_tb_vitima_maria_da_penhaItem(string DataBaseName, params string[] FieldNames) : this(DataBaseName, false, FieldNames) { }
        /// <summary>
        /// Shared by both public constructors so the database name and field set are always
        /// assigned together; it does not touch the database, because Dao resolves lazily.
        /// </summary>
        private torridor_tb_vitima_maria_da_penhaItem(string DataBaseName, bool AllFields, params string[] FieldNames)
        {
            this.DataBaseName = DataBaseName;
            // Fields is inherited from GeneralDataProviderItem; each item gets its own new
            // dictionary from CreateItemFields, so items built here never share field objects.
            this.Fields = CreateItemFields(AllFields, FieldNames);
        }

        /// <summary>
        /// Static so other code can get a field layout without building an item. Works in two
        /// passes: first it adds each candidate column, guarded by AllFields or Contains, in table
        /// order. When AllFields is false it then rebuilds the dictionary strictly from FieldNames,
        /// which fixes the result's membership and order. Example: FieldNames {"NOME", "CPF"} gives
        /// ID, NOME and CPF in the first pass, then NOME and CPF in the second, so ID is dropped.
        /// </summary>
        public static Dictionary<string, FieldBase> CreateItemFields(bool AllFields, params string[] FieldNames)
        {
			Dictionary<string, FieldBase> Fields = new Dictionary<string, FieldBase>(); 
            
            // ID is added unconditionally and is the only field built with false as its last
            // argument; every other field passes true. Under a partial selection it survives only
            // if "ID" is itself listed in FieldNames.
            Fields.Add("ID", new LongField("ID","",null,false));

             // Every conditional line repeats one pattern: the dictionary key, the field's own
             // name and the field type. Adding a column means adding a line here. A name that is
             // listed by the caller but has no line here makes the second pass throw.
             if (AllFields || Contains(FieldNames,"N_PROCESSO")) Fields.Add("N_PROCESSO", new TextField("N_PROCESSO","",null,true)); 
             if (AllFields || Contains(FieldNames,"RESPONSAVEL_CONTATO")) Fields.Add("RESPONSAVEL_CONTATO", new TextField("RESPONSAVEL_CONTATO","",null,true)); 
             // Dates use DateField, plain strings TextField; the class chosen here decides how the
             // provider types the value for this column.
             if (AllFields || Contains(FieldNames,"DATA_BO")) Fields.Add("DATA_BO", new DateField("DATA_BO","",null,true)); 
             if (AllFields || Contains(FieldNames,"NATUREZA_BO")) Fields.Add("NATUREZA_BO", new TextField("NATUREZA_BO","",null,true)); 
             if (AllFields || Contains(FieldNames,"OUTRA_BO")) Fields.Add("OUTRA_BO", new TextField("OUTRA_BO","",null,true)); 
             if (AllFields || Contains(FieldNames,"DATA_DO_INDEFERIMENTO")) Fields.Add("DATA_DO_INDEFERIMENTO", new DateField("DATA_DO_INDEFERIMENTO","",null,true)); 
             if (AllFields || Contains(FieldNames,"DATA_CONTATO")) Fields.Add("DATA_CONTATO", new DateField("DATA_CONTATO","",null,true)); 
             if (AllFields || Contains(FieldNames,"AUTOR_PRESENTE")) Fields.Add("AUTOR_PRESENTE", new TextField("AUTOR_PRESENTE","",null,true)); 
             if (AllFields || Contains(FieldNames,"NOME")) Fields.Add("NOME", new TextField("NOME","",null,true)); 
             if (AllFields || Contains(FieldNames,"RG")) Fields.Add("RG", new TextField("RG","",null,true)); 
             if (AllFields || Contains(FieldNames,"CPF")) Fields.Add("CPF", new TextField("CPF","",null,true)); 
             if (AllFields || Contains(FieldNames,"NACIONALIDADE")) Fields.Add("NACIONALIDADE", new TextField("NACIONALIDADE","",null,true)); 
             if (AllFields || Contains(FieldNames,"NATURALIDADE")) Fields.Add("NATURALIDADE", new TextField("NATURALIDADE","",null,true)); 
             if (AllFields || Contains(FieldNames,"UF")) Fields.Add("UF", new TextField("UF","",null,true)); 
             if (AllFields || Contains(FieldNames,"CIDADE")) Fields.Add("CIDADE", new TextField("CIDADE","",null,true)); 
             if (AllFields || Contains(FieldNames,"BAIRRO")) Fields.Add("BAIRRO", new TextField("BAIRRO","",null,true)); 
             if (AllFields || Contains(FieldNames,"TIPO_LOGRADOURO")) Fields.Add("TIPO_LOGRADOURO", new TextField("TIPO_LOGRADOURO","",null,true)); 
             if (AllFields || Contains(FieldNames,"LOGRADOURO")) Fields.Add("LOGRADOURO", new TextField("LOGRADOURO","",null,true)); 
             if (AllFields || Contains(FieldNames,"CEP")) Fields.Add("CEP", new TextField("CEP","",null,true)); 
             if (AllFields || Contains(FieldNames,"TELEFONE")) Fields.Add("TELEFONE", new TextField("TELEFONE","",null,true)); 
             if (AllFields || Contains(FieldNames,"CELULAR")) Fields.Add("CELULAR", new TextField("CELULAR","",null,true)); 
             if (AllFields || Contains(FieldNames,"EMAIL")) Fields.Add("EMAIL", new TextField("EMAIL","",null,true)); 
             if (AllFields || Contains(FieldNames,"EMPRESA")) Fields.Add("EMPRESA", new TextField("EMPRESA","",null,true)); 
             if (AllFields || Contains(FieldNames,"ENDERECO_EMPRESA")) Fields.Add("ENDERECO_EMPRESA", new TextField("ENDERECO_EMPRESA","",null,true)); 
             if (AllFields || Contains(FieldNames,"TELEFONE_EMPRESA")) Fields.Add("TELEFONE_EMPRESA", new TextField("TELEFONE_EMPRESA","",null,true)); 
             if (AllFields || Contains(FieldNames,"AUTOR")) Fields.Add("AUTOR", new TextField("AUTOR","",null,true)); 
             if (AllFields || Contains(FieldNames,"RG_AUTOR")) Fields.Add("RG_AUTOR", new TextField("RG_AUTOR","",null,true)); 
             if (AllFields || Contains(FieldNames,"CPF_AUTOR")) Fields.Add("CPF_AUTOR", new TextField("CPF_AUTOR","",null,true)); 
             if (AllFields || Contains(FieldNames,"UF_AUTOR")) Fields.Add("UF_AUTOR", new TextField("UF_AUTOR","",null,true)); 
             if (AllFields || Contains(FieldNames,"CIDADE_AUTOR")) Fields.Add("CIDADE_AUTOR", new TextField("CIDADE_AUTOR","",null,true)); 
             if (AllFields || Contains(FieldNames,"BAIRRO_AUTOR")) Fields.Add("BAIRRO_AUTOR", new TextField("BAIRRO_AUTOR","",null,true)); 
             if (AllFields || Contains(FieldNames,"TIPO_LOGRADOURO_AUTOR")) Fields.Add("TIPO_LOGRADOURO_AUTOR", new TextField("TIPO_LOGRADOURO_AUTOR","",null,true)); 
             if (AllFields || Contains(FieldNames,"LOGRADOURO_AUTOR")) Fields.Add("LOGRADOURO_AUTOR", new TextField("LOGRADOURO_AUTOR","",null,true)); 
             if (AllFields || Contains(FieldNames,"CEP_AUTOR")) Fields.Add("CEP_AUTOR", new TextField("CEP_AUTOR","",null,true)); 
             if (AllFields || Contains(FieldNames,"TELEFONE_AUTOR")) Fields.Add("TELEFONE_AUTOR", new TextField("TELEFONE_AUTOR","",null,true)); 
             if (AllFields || Contains(FieldNames,"CELULAR_AUTOR")) Fields.Add("CELULAR_AUTOR", new TextField("CELULAR_AUTOR","",null,true)); 
             if (AllFields || Contains(FieldNames,"EMPRESA_AUTOR")) Fields.Add("EMPRESA_AUTOR", new TextField("EMPRESA_AUTOR","",null,true)); 
             if (AllFields || Contains(FieldNames,"ENDERECO_EMPRESA_AUTOR")) Fields.Add("ENDERECO_EMPRESA_AUTOR", new TextField("ENDERECO_EMPRESA_AUTOR","",null,true)); 
             if (AllFields || Contains(FieldNames,"TELEFONE_EMPRESA_AUTOR")) Fields.Add("TELEFONE_EMPRESA_AUTOR", new TextField("TELEFONE_EMPRESA_AUTOR","",null,true)); 
             // POSSUI_ARMA and FAZ_USO_DROGAS use IntegerField, not TextField; QUAL_DROGA, right
             // after them, is text again.
             if (AllFields || Contains(FieldNames,"POSSUI_ARMA")) Fields.Add("POSSUI_ARMA", new IntegerField("POSSUI_ARMA","",null,true)); 
             if (AllFields || Contains(FieldNames,"FAZ_USO_DROGAS")) Fields.Add("FAZ_USO_DROGAS", new IntegerField("FAZ_USO_DROGAS","",null,true)); 
             if (AllFields || Contains(FieldNames,"QUAL_DROGA")) Fields.Add("QUAL_DROGA", new TextField("QUAL_DROGA","",null,true)); 
             if (AllFields || Contains(FieldNames,"ATUALCITUACAO")) Fields.Add("ATUALCITUACAO", new TextField("ATUALCITUACAO","",null,true)); 
             if (AllFields || Contains(FieldNames,"SENTIMENTO_VITIMA")) Fields.Add("SENTIMENTO_VITIMA", new TextField("SENTIMENTO_VITIMA","",null,true)); 
             // From here on the dictionary key and the field name differ. The key carries a
             // leading "q" ("q1_1"), while the field object is named without it ("1_1"). Callers
             // select and look up by the "q" key; only the field object carries the bare name.
             if (AllFields || Contains(FieldNames,"q1_1")) Fields.Add("q1_1", new TextField("1_1","",null,true)); 
             if (AllFields || Contains(FieldNames,"q1_2")) Fields.Add("q1_2", new TextField("1_2","",null,true)); 
             if (AllFields || Contains(FieldNames,"q1_3")) Fields.Add("q1_3", new TextField("1_3","",null,true)); 
             if (AllFields || Contains(FieldNames,"q1_4")) Fields.Add("q1_4", new TextField("1_4","",null,true)); 
             if (AllFields || Contains(FieldNames,"q1_5")) Fields.Add("q1_5", new TextField("1_5","",null,true)); 
             if (AllFields || Contains(FieldNames,"q1_6")) Fields.Add("q1_6", new TextField("1_6","",null,true)); 
             if (AllFields || Contains(FieldNames,"q1_7")) Fields.Add("q1_7", new TextField("1_7","",null,true)); 
             if (AllFields || Contains(FieldNames,"q2_1")) Fields.Add("q2_1", new TextField("2_1","",null,true)); 
             if (AllFields || Contains(FieldNames,"q2_2")) Fields.Add("q2_2", new TextField("2_2","",null,true)); 
             if (AllFields || Contains(FieldNames,"q2_3")) Fields.Add("q2_3", new TextField("2_3","",null,true)); 
             // The "_Especificar" keys are separate text fields beside their base question, such
             // as q2_3, and are selected independently; asking for q2_3 does not bring in
             // q2_3_Especificar.
             if (AllFields || Contains(FieldNames,"q2_3_Especificar")) Fields.Add("q2_3_Especificar", new TextField("2_3_Especificar","",null,true)); 
             if (AllFields || Contains(FieldNames,"q2_4")) Fields.Add("q2_4", new TextField("2_4","",null,true)); 
             if (AllFields || Contains(FieldNames,"q2_4_Especificar")) Fields.Add("q2_4_Especificar", new TextField("2_4_Especificar","",null,true)); 
             if (AllFields || Contains(FieldNames,"q2_5")) Fields.Add("q2_5", new TextField("2_5","",null,true)); 
             if (AllFields || Contains(FieldNames,"q2_5_Especificar")) Fields.Add("q2_5_Especificar", new TextField("2_5_Especificar","",null,true)); 
             if (AllFields || Contains(FieldNames,"q2_6")) Fields.Add("q2_6", new TextField("2_6","",null,true)); 
             if (AllFields || Contains(FieldNames,"q2_6_Especificar")) Fields.Add("q2_6_Especificar", new TextField("2_6_Especificar","",null,true)); 
             // q2_7 is the only numbered question built as IntegerField; every other q-key is a
             // TextField.
             if (AllFields || Contains(FieldNames,"q2_7")) Fields.Add("q2_7", new IntegerField("2_7","",null,true)); 
             if (AllFields || Contains(FieldNames,"q2_8")) Fields.Add("q2_8", new TextField("2_8","",null,true)); 
             if (AllFields || Contains(FieldNames,"q2_8_Especificar")) Fields.Add("q2_8_Especificar", new TextField("2_8_Especificar","",null,true)); 
             if (AllFields || Contains(FieldNames,"q3_1")) Fields.Add("q3_1", new TextField("3_1","",null,true)); 
             if (AllFields || Contains(FieldNames,"q3_1_Especificar")) Fields.Add("q3_1_Especificar", new TextField("3_1_Especificar","",null,true)); 
             if (AllFields || Contains(FieldNames,"q3_2")) Fields.Add("q3_2", new TextField("3_2","",null,true)); 
             if (AllFields || Contains(FieldNames,"q3_3")) Fields.Add("q3_3", new TextField("3_3","",null,true)); 
             if (AllFields || Contains(FieldNames,"q3_4")) Fields.Add("q3_4", new TextField("3_4","",null,true)); 
             if (AllFields || Contains(FieldNames,"q3_5")) Fields.Add("q3_5", new TextField("3_5","",null,true)); 
             if (AllFields || Contains(FieldNames,"q3_6")) Fields.Add("q3_6", new TextField("3_6","",null,true)); 
             if (AllFields || Contains(FieldNames,"q3_7")) Fields.Add("q3_7", new TextField("3_7","",null,true)); 
             if (AllFields || Contains(FieldNames,"q11_1")) Fields.Add("q11_1", new TextField("11_1","",null,true)); 
             if (AllFields || Contains(FieldNames,"q11_2")) Fields.Add("q11_2", new TextField("11_2","",null,true)); 
             if (AllFields || Contains(FieldNames,"q11_3")) Fields.Add("q11_3", new TextField("11_3","",null,true)); 
             if (AllFields || Contains(FieldNames,"q11_4")) Fields.Add("q11_4", new TextField("11_4","",null,true)); 
             if (AllFields || Contains(FieldNames,"q11_5")) Fields.Add("q11_5", new TextField("11_5","",null,true)); 
             if (AllFields || Contains(FieldNames,"q11_6")) Fields.Add("q11_6", new TextField("11_6","",null,true)); 
             if (AllFields || Contains(FieldNames,"q12_1")) Fields.Add("q12_1", new TextField("12_1","",null,true)); 
             if (AllFields || Contains(FieldNames,"q12_2")) Fields.Add("q12_2", new TextField("12_2","",null,true)); 
             if (AllFields || Contains(FieldNames,"q12_3")) Fields.Add("q12_3", new TextField("12_3","",null,true)); 
             if (AllFields || Contains(FieldNames,"q12_4")) Fields.Add("q12_4", new TextField("12_4","",null,true)); 
             if (AllFields || Contains(FieldNames,"q12_5")) Fields.Add("q12_5", new TextField("12_5","",null,true)); 
             if (AllFields || Contains(FieldNames,"q12_6")) Fields.Add("q12_6", new TextField("12_6","",null,true)); 
             if (AllFields || Contains(FieldNames,"q12_7")) Fields.Add("q12_7", new TextField("12_7","",null,true)); 
             if (AllFields || Contains(FieldNames,"q12_8")) Fields.Add("q12_8", new TextField("12_8","",null,true)); 
             if (AllFields || Contains(FieldNames,"q12_9")) Fields.Add("q12_9", new TextField("12_9","",null,true)); 
             if (AllFields || Contains(FieldNames,"q12_10")) Fields.Add("q12_10", new TextField("12_10","",null,true)); 
             if (AllFields || Contains(FieldNames,"q12_11")) Fields.Add("q12_11", new TextField("12_11","",null,true)); 
             if (AllFields || Contains(FieldNames,"q12_12")) Fields.Add("q12_12", new TextField("12_12","",null,true)); 
             if (AllFields || Contains(FieldNames,"q12_13")) Fields.Add("q12_13", new TextField("12_13","",null,true)); 
             if (AllFields || Contains(FieldNames,"q12_14")) Fields.Add("q12_14", new TextField("12_14","",null,true)); 
             if (AllFields || Contains(FieldNames,"q12_15")) Fields.Add("q12_15", new TextField("12_15","",null,true)); 
             if (AllFields || Contains(FieldNames,"q12_16")) Fields.Add("q12_16", new TextField("12_16","",null,true)); 
             if (AllFields || Contains(FieldNames,"q12_17")) Fields.Add("q12_17", new TextField("12_17","",null,true)); 
             if (AllFields || Contains(FieldNames,"q12_18")) Fields.Add("q12_18", new TextField("12_18","",null,true)); 
             if (AllFields || Contains(FieldNames,"q12_19")) Fields.Add("q12_19", new TextField("12_19","",null,true)); 
             if (AllFields || Contains(FieldNames,"q12_20")) Fields.Add("q12_20", new TextField("12_20","",null,true)); 
             if (AllFields || Contains(FieldNames,"q12_21")) Fields.Add("q12_21", new TextField("12_21","",null,true)); 
             if (AllFields || Contains(FieldNames,"q12_22")) Fields.Add("q12_22", new TextField("12_22","",null,true)); 
             if (AllFields || Contains(FieldNames,"q12_23")) Fields.Add("q12_23", new TextField("12_23","",null,true)); 
             if (AllFields || Contains(FieldNames,"q12_24")) Fields.Add("q12_24", new TextField("12_24","",null,true)); 
             if (AllFields || Contains(FieldNames,"q12_25")) Fields.Add("q12_25", new TextField("12_25","",null,true)); 
             if (AllFields || Contains(FieldNames,"q12_26")) Fields.Add("q12_26", new TextField("12_26","",null,true)); 
             if (AllFields || Contains(FieldNames,"q12_27")) Fields.Add("q12_27", new TextField("12_27","",null,true)); 
             if (AllFields || Contains(FieldNames,"q12_28")) Fields.Add("q12_28", new TextField("12_28","",null,true)); 
             if (AllFields || Contains(FieldNames,"q12_29")) Fields.Add("q12_29", new TextField("12_29","",null,true)); 
             if (AllFields || Contains(FieldNames,"q13_1")) Fields.Add("q13_1", new TextField("13_1","",null,true)); 
             // Sub-keys such as q13_1_1 are independent entries with their own dictionary key;
             // listing q13_1 does not include them.
             if (AllFields || Contains(FieldNames,"q13_1_1")) Fields.Add("q13_1_1", new TextField("13_1_1","",null,true)); 
             if (AllFields || Contains(FieldNames,"q13_2")) Fields.Add("q13_2", new TextField("13_2","",null,true)); 
             if (AllFields || Contains(FieldNames,"q13_3")) Fields.Add("q13_3", new TextField("13_3","",null,true)); 
             if (AllFields || Contains(FieldNames,"q13_3_1")) Fields.Add("q13_3_1", new TextField("13_3_1","",null,true)); 
             if (AllFields || Contains(FieldNames,"q14_1")) Fields.Add("q14_1", new TextField("14_1","",null,true)); 
             if (AllFields || Contains(FieldNames,"q14_2")) Fields.Add("q14_2", new TextField("14_2","",null,true)); 
             if (AllFields || Contains(FieldNames,"q14_3")) Fields.Add("q14_3", new TextField("14_3","",null,true)); 
             if (AllFields || Contains(FieldNames,"q14_4")) Fields.Add("q14_4", new TextField("14_4","",null,true)); 
             if (AllFields || Contains(FieldNames,"q14_5")) Fields.Add("q14_5", new TextField("14_5","",null,true)); 
             if (AllFields || Contains(FieldNames,"q14_6")) Fields.Add("q14_6", new TextField("14_6","",null,true)); 
             if (AllFields || Contains(FieldNames,"q14_7")) Fields.Add("q14_7", new TextField("14_7","",null,true)); 
             if (AllFields || Contains(FieldNames,"q15_1")) Fields.Add("q15_1", new TextField("15_1","",null,true)); 
             if (AllFields || Contains(FieldNames,"q15_2")) Fields.Add("q15_2", new TextField("15_2","",null,true)); 
             if (AllFields || Contains(FieldNames,"q15_3")) Fields.Add("q15_3", new TextField("15_3","",null,true)); 
             if (AllFields || Contains(FieldNames,"q15_4")) Fields.Add("q15_4", new TextField("15_4","",null,true)); 
             if (AllFields || Contains(FieldNames,"q15_5")) Fields.Add("q15_5", new TextField("15_5","",null,true)); 
             if (AllFields || Contains(FieldNames,"q15_6")) Fields.Add("q15_6", new TextField("15_6","",null,true)); 
             if (AllFields || Contains(FieldNames,"q15_7")) Fields.Add("q15_7", new TextField("15_7","",null,true)); 
             if (AllFields || Contains(FieldNames,"q15_8")) Fields.Add("q15_8", new TextField("15_8","",null,true)); 
             if (AllFields || Contains(FieldNames,"PRETENDE_REATAR_PQ")) Fields.Add("PRETENDE_REATAR_PQ", new TextField("PRETENDE_REATAR_PQ","",null,true)); 
             // OBSERVACOES is the only MemoField in the set.
             if (AllFields || Contains(FieldNames,"OBSERVACOES")) Fields.Add("OBSERVACOES", new MemoField("OBSERVACOES","",null,true)); 
             // NUMERO uses LongField like ID, but unlike ID it is added only when selected and
             // passes true as its last argument.
             if (AllFields || Contains(FieldNames,"NUMERO")) Fields.Add("NUMERO", new LongField("NUMERO","",null,true)); 
             if (AllFields || Contains(FieldNames,"RE_MATRICULA")) Fields.Add("RE_MATRICULA", new TextField("RE_MATRICULA","",null,true)); 
			 

			// Second pass, only for partial selections: it replaces the table-ordered dictionary
			// with one ordered exactly as FieldNames. An empty FieldNames yields an empty
			// dictionary, not even ID.
			if (!AllFields)
			{
				Dictionary<string, FieldBase> NewFields = new Dictionary<string, FieldBase>();

				// Each name is looked up in the first-pass dictionary with the indexer. That
				// indexer uses the default comparer, so a name differing only in case throws
				// KeyNotFoundException, as does any name with no line above. A name repeated in
				// FieldNames makes NewFields.Add throw ArgumentException.
				foreach (string FieldName in FieldNames)
					NewFields.Add(FieldName, Fields[FieldName]);

				// The first-pass dictionary is discarded here; NewFields reuses the same field
				// objects, so the discarded dictionary holds nothing of its own.
				Fields = NewFields;
			}

			// With AllFields this is the full first-pass dictionary in table order, starting with
			// ID and ending with RE_MATRICULA.
			return Fields;
		}

		/// <summary>
		/// Empty body: validating this item through the provider succeeds with no checks on any
		/// field, including ID or the selected columns.
		/// </summary>
		public override void Validate(GeneralDataProvider provider)
		{
		}

    }
    #endregion torridor_tb_vitima_maria_da_penhaItem
}
