//------------------------------------------------------------------------------
//  Gerado a partir do Modelo.
//
//  Este código pode ser facilmente alterado por você, para tal, considere que
//  o gerador cria 3 classes básicas para cada Grid da Aplicação: o
//  DataProvider (onde estão as regras de acesso à Base de Dados),
//  o Visual (Onde estão as Regras para criação dos Objetos Visuais que irão
//  expor os Dados) e a Página Principal (Página onde os Grids serão inseridos).
//------------------------------------------------------------------------------

using System;
using System.Collections.Generic;
using System.Data.Common;
using COMPONENTS;
using COMPONENTS.Data;

namespace zentatro.Reports
{
	#region DataProviders do Relatório
	/// <summary>
	/// The list of data sources handed to the report. Each entry's ReportDataSourceName must match
	/// a data source name defined in the report.
	/// </summary>
	public class Relat_rio_Grafico_TEsteReportDataProvider : List<GeneralReportDataProvider>
	{
		#region DataSource ProviderReportDataSource1

		private class ProviderReportDataSource1 : GeneralReportDataProvider
		{
		private string _FilterUser = "";

			public ProviderReportDataSource1()
			{
				// ...Lista de Campos que serão enviados pelo DataSource...
			Fields.Add("ID_TALAO", new LongField("ID_TALAO", "", null));
			// Field names must match the columns of taloes_relatorio, and the field types set how
			// values are read. The ID, status, km and crew columns are longs; the split date and
			// time columns are text.
			Fields.Add("TAL_RADIO_OPERADOR", new TextField("TAL_RADIO_OPERADOR", "", null));
			Fields.Add("TAL_STATUS", new LongField("TAL_STATUS", "", null));
			Fields.Add("TAL_DATA", new DateField("TAL_DATA", "", null));
			Fields.Add("TAL_DATA_FIM", new DateField("TAL_DATA_FIM", "", null));
			Fields.Add("TAL_NUMERO", new LongField("TAL_NUMERO", "", null));
			Fields.Add("TAL_VIATURA", new LongField("TAL_VIATURA", "", null));
			Fields.Add("TAL_KM_INICIO", new LongField("TAL_KM_INICIO", "", null));
			Fields.Add("TAL_KM_FIM", new LongField("TAL_KM_FIM", "", null));
			Fields.Add("TAL_NAT_INICIO", new TextField("TAL_NAT_INICIO", "", null));
			Fields.Add("TAL_NAT_FIM", new TextField("TAL_NAT_FIM", "", null));
			Fields.Add("TAL_CIDADE", new TextField("TAL_CIDADE", "", null));
			Fields.Add("TAL_BAIRRO", new TextField("TAL_BAIRRO", "", null));
			Fields.Add("TAL_LOCAL_NATUREZA", new TextField("TAL_LOCAL_NATUREZA", "", null));
			Fields.Add("TAL_ENCARREGADO", new LongField("TAL_ENCARREGADO", "", null));
			Fields.Add("TAL_MOTORISTA", new LongField("TAL_MOTORISTA", "", null));
			Fields.Add("TAL_TER_HOMEM", new LongField("TAL_TER_HOMEM", "", null));
			Fields.Add("TAL_QUA_HOMEM", new LongField("TAL_QUA_HOMEM", "", null));
			Fields.Add("TAL_QUI_HOMEM", new LongField("TAL_QUI_HOMEM", "", null));
			Fields.Add("TAL_OBSERVACAO", new TextField("TAL_OBSERVACAO", "", null));
			// These come as preformatted text alongside the raw TAL_DATA and TAL_DATA_FIM dates.
			// The report can show them without formatting.
			Fields.Add("DATA_TALAO", new TextField("DATA_TALAO", "", null));
			Fields.Add("HORA_TALAO", new TextField("HORA_TALAO", "", null));
			Fields.Add("DATA_FIM", new TextField("DATA_FIM", "", null));
			Fields.Add("HORA_FIM", new TextField("HORA_FIM", "", null));
			Fields.Add("VIATURA", new TextField("VIATURA", "", null));
			Fields.Add("RE_ENCARREGADO", new LongField("RE_ENCARREGADO", "", null));
			Fields.Add("RE_MOTORISTA", new LongField("RE_MOTORISTA", "", null));
			Fields.Add("RE_AUXILIAR", new LongField("RE_AUXILIAR", "", null));
			Fields.Add("BAIRRO", new TextField("BAIRRO", "", null));
			Fields.Add("CIDADE", new TextField("CIDADE", "", null));
			Fields.Add("TAL_FLAGRANTE", new TextField("TAL_FLAGRANTE", "", null));
			}

			public override string DataBaseName { get { return "torridor"; } }

			public override string ReportDataSourceName { get { return "ReportDataSource1"; } }

			// Indica que deverá ser enviado DataSource para o Relatório.
			public override bool IsDataSourceFilter { get { return true; } }

			// Filtro usado no comando Select do Relatório, informar somente o conteúdo quando
			// IsDataSourceFilter for True. Exemplo: "(idSerie = 001) and (Nome_Aluno like 'Jo%')"
			// Para usar o filtro do usuário digite o seguinte código: " AND (" + FilterUser + ")".
			public override string FilterDataSource
			{
				get
				{
					string FilterDataSource;
					try
					{
				// FilterUser is not appended, so a user filter set on this source has no effect on
				// the query.
				FilterDataSource = "";
					}
					catch (Exception)
					{
						// Any failure while building the filter is reported with this fixed
						// message, and the original exception is dropped.
						throw new Exception("Erro ao processar o Relatório, Erro no filtro de Relatório");
					}

					return FilterDataSource;
				}
			}

			// Indica a tabela de origem dos dados do Relatório.
			public override string TableName { get { return "taloes_relatorio"; }}

			// Indica o Schema.
			public override string Schema { get { return ""; }}

			// Indica o campo de ordenação para exibição dos dados no Relatório.
			// Exemplo: Nome_Aluno
			public override string SQLOrderBy { get { return ""; }}

			public override string FilterUser
			{
				get { return _FilterUser; }
				set { _FilterUser = value; }
			}
		}
		#endregion

		#region Construção do DataSource.

		// Os DataSource devem serem construidos no construtor da classe.
		// Abaixo, insira ou siga o modelo de cada DataSource que retorna os dados para o Relatório.
		public Relat_rio_Grafico_TEsteReportDataProvider()
		{
			// Sources must be added in the constructor. The report reads this list as soon as the
			// provider exists.
			this.Add(new ProviderReportDataSource1());
		}
		#endregion
	}
	#endregion
}
