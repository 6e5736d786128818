/*
 * Report data for a report named "Relat_rio_Talao": a list holding one source, ReportDataSource1,
 * over the taloes_relatorio table of the "torridor" database. The source declares its columns,
 * then reads the start and end dates from the query string and falls back to session values.
 * FilterDataSource turns those dates into an SQL condition on TAL_DATA and TAL_DATA_FIM, and the
 * remaining properties return fixed values.
 */
using System;
using System.Collections.Generic;
using System.Web;

using COMPONENTS.Configuration;
using COMPONENTS.Data;
using COMPONENTS;


namespace zentatro.Reports
{
public class Relat_rio_TalaoReportDataProvider: List<GeneralReportDataProvider>
{
	public Relat_rio_TalaoReportDataProvider()
	{
        // The list starts with exactly one data source.
        this.Add(new ProviderReportDataSource1());
	}

    private class ProviderReportDataSource1: GeneralReportDataProvider
    {
        /// <summary>
        /// The default DateTime means "not given" and is what the session fallback checks for.
        /// </summary>
        public System.DateTime DATAINI = new System.DateTime();
        public string DATAFIM = "";
        /// <summary>
        /// Backs FilterUser and starts empty.
        /// </summary>
        private string _FilterUser = "";
        public ProviderReportDataSource1()
        {
            this.Fields.Add("ID_TALAO", new LongField("ID_TALAO", "", null));
            this.Fields.Add("TAL_RADIO_OPERADOR", new TextField("TAL_RADIO_OPERADOR", "", null));
            this.Fields.Add("TAL_STATUS", new LongField("TAL_STATUS", "", null));
            this.Fields.Add("TAL_DATA", new DateField("TAL_DATA", "", null));
            this.Fields.Add("TAL_DATA_FIM", new DateField("TAL_DATA_FIM", "", null));
            this.Fields.Add("TAL_NUMERO", new LongField("TAL_NUMERO", "", null));
            this.Fields.Add("TAL_VIATURA", new LongField("TAL_VIATURA", "", null));
            this.Fields.Add("TAL_KM_INICIO", new LongField("TAL_KM_INICIO", "", null));
            this.Fields.Add("TAL_KM_FIM", new LongField("TAL_KM_FIM", "", null));
            this.Fields.Add("TAL_NAT_INICIO", new TextField("TAL_NAT_INICIO", "", null));
            this.Fields.Add("TAL_NAT_FIM", new TextField("TAL_NAT_FIM", "", null));
            this.Fields.Add("TAL_CIDADE", new TextField("TAL_CIDADE", "", null));
            this.Fields.Add("TAL_BAIRRO", new TextField("TAL_BAIRRO", "", null));
            this.Fields.Add("TAL_LOCAL_NATUREZA", new TextField("TAL_LOCAL_NATUREZA", "", null));
            this.Fields.Add("TAL_ENCARREGADO", new LongField("TAL_ENCARREGADO", "", null));
            this.Fields.Add("TAL_MOTORISTA", new LongField("TAL_MOTORISTA", "", null));
            this.Fields.Add("TAL_TER_HOMEM", new LongField("TAL_TER_HOMEM", "", null));
            this.Fields.Add("TAL_QUA_HOMEM", new LongField("TAL_QUA_HOMEM", "", null));
            this.Fields.Add("TAL_QUI_HOMEM", new LongField("TAL_QUI_HOMEM", "", null));
            this.Fields.Add("TAL_OBSERVACAO", new TextField("TAL_OBSERVACAO", "", null));
            this.Fields.Add("DATA_TALAO", new TextField("DATA_TALAO", "", null));
            this.Fields.Add("HORA_TALAO", new TextField("HORA_TALAO", "", null));
            this.Fields.Add("DATA_FIM", new TextField("DATA_FIM", "", null));
            this.Fields.Add("HORA_FIM", new TextField("HORA_FIM", "", null));
            this.Fields.Add("VIATURA", new TextField("VIATURA", "", null));
            this.Fields.Add("RE_ENCARREGADO", new LongField("RE_ENCARREGADO", "", null));
            this.Fields.Add("RE_MOTORISTA", new LongField("RE_MOTORISTA", "", null));
            this.Fields.Add("RE_AUXILIAR", new LongField("RE_AUXILIAR", "", null));
            this.Fields.Add("BAIRRO", new TextField("BAIRRO", "", null));
            this.Fields.Add("CIDADE", new TextField("CIDADE", "", null));
            this.Fields.Add("TAL_FLAGRANTE", new TextField("TAL_FLAGRANTE", "", null));
            try 
            {
                // A missing or unparsable query value is ignored, and DATAINI keeps its default.
                this.DATAINI = System.DateTime.Parse(HttpContext.Current.Request.QueryString["DATAINI"]);
            }
            catch(System.Exception ex)
            {}
            try 
            {
                // The session is read only when the query gave no usable start date. A missing
                // session key throws inside the try and is ignored.
                if (this.DATAINI == new System.DateTime())
                    this.DATAINI = System.DateTime.Parse(HttpContext.Current.Session["DATAINI"].ToString());
            }
            catch(System.Exception ex)
            {}

            // The end date is kept as the raw query string and may be null.
            this.DATAFIM = HttpContext.Current.Request.QueryString["DATAFIM"];
            
            try
            {
                // Falls back to the session when the query value is null or empty. A missing key
                // leaves DATAFIM null.
                if (string.IsNullOrEmpty(this.DATAFIM))
                    this.DATAFIM = HttpContext.Current.Session["DATAFIM"].ToString();
            }
            catch(System.Exception ex)
            {}

        }

        public override string DataBaseName { get { return "torridor";} }

        public override string ReportDataSourceName { get { return "ReportDataSource1"; } }

        public override bool IsDataSourceFilter { get { return true; } }

        public override string FilterDataSource {
            get 
            {
                try
                {
                    // Produces "((TAL_DATA >= start ) and TAL_DATA >= start ) and TAL_DATA_FIM <=
                    // end", where each date goes through Dao.ToSql as a date. DATAINI is formatted
                    // with the current culture, and a null DATAFIM throws here.
                    return "(("+this.Dao.PoeColAspas("TAL_DATA") + " >= " + Dao.ToSql(this.DATAINI.ToString(), FieldType.tftDate) + " ) and " 
                     + this.Dao.PoeColAspas("TAL_DATA") + " >= " + Dao.ToSql(this.DATAINI.ToString(), FieldType.tftDate) + " ) and "
                      + this.Dao.PoeColAspas("TAL_DATA_FIM") + " <= " + Dao.ToSql(this.DATAFIM.ToString(), FieldType.tftDate);
                   }
     	         catch(System.Exception ex) 
		         {
                    // Any failure is replaced by this fixed message, and the original exception is
                    // not kept.
                    throw new System.Exception("Erro ao processar o Relatório, Erro no filtro de Relatório");
                 }
            }
        }

        public override string TableName
        {
            get { return "taloes_relatorio"; }
        }

        public override string Schema
        {
            // An empty schema, so the table name is used without a schema prefix.
            get { return ""; }
        }

        public override string SQLOrderBy
        {
            // No ORDER BY is supplied.
            get { return "";  }
        }

        public override string FilterUser
        {
            // A plain stored value with no checks.
            get { return this._FilterUser; }
            set { this._FilterUser = value; }
        }
    }
}
}
