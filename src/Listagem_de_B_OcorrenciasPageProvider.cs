using System;
using System.Data;
using System.Collections.Generic;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using COMPONENTS.Configuration;
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
	/// <summary>
	/// Page provider for the incident report listing; the main provider and the grid each get their
	/// own incident table provider.
	/// </summary>
	public class Listagem_de_B_OcorrenciasPageProvider : GeneralProvider
	{
		public TB_BOL_OCORRENCIA1RepeaterDataProvider Repeater1RepeaterProvider;

public Listagem_de_B_OcorrenciasPageProvider(IGeneralDataProvider Provider) 
		{
			MainProvider = Provider;
			// The main provider is tied to the primary key index, and its name must match what the
			// rest of the page expects.
			MainProvider.DataProvider = new torridor_tb_bol_ocorrenciaDataProvider(MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_BOL_OCORRENCIA", "Listagem_de_B_Ocorrencias");
			// Set right after creation so the data provider can call back into this page provider.
			MainProvider.DataProvider.PageProvider = this;

			// Created last, after MainProvider is ready, and given this page as its parent.
			Repeater1RepeaterProvider = new TB_BOL_OCORRENCIA1RepeaterDataProvider(this);
		}
		
		public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
		{
			// Compared by reference, so only the exact provider set in the constructor gets an
			// item; any other gets null.
			if (Provider == MainProvider.DataProvider)
			{
				return new torridor_tb_bol_ocorrenciaItem(MainProvider.DatabaseName);
		    }
			return null;
		}

		public override void FillAuxiliarTables()
		{
		}
	
		public override int GetMaxProcessLanc()
		{
			// One is returned, so processes run for a single position.
			return 1;
		}
		
		public override void GetTableIdentity()
		{
			// After an insert, the new identity of BOL_OCOR_ID is read back and that record is
			// loaded through the primary key index.
			MainProvider.DataProvider.FindRecord("PK_TB_BOL_OCORRENCIA", false, 
				MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "BOL_OCOR_ID"));
		}

		///<summary>
		///Retorna as Entries necess&aacute;rias passando como argumento o campo identity PK, em caso de inser&ccedil;&atilde;o,
		///a pr&oacute;pria entry seguindo uma l&oacute;gica padr&atilde;o ou o nome da entry passada como argumento, em caso de atualiza&ccedil;&atilde;o,
		///onde FieldName recebe a chamada do par&acirc;metro Process do ApplyDataProcess ou do ExecuteDataProcess ou do AsyncExecuteDataProcess.
		///</summary>
		public override string CreateProcessBeforeInsert(string FieldName)
		{
			// Returns empty, so no entry is named before an insert.
			return "";
		}

		public override void CreateProcess(int Pos)
		{
			//Criar processos de Atualiza&ccedil;&atilde;o da tabela principal, caso n&atilde;o sejam criados no m&eacute;todo virtual CreateBeforeProcesses,
			//m&eacute;todos virtuais CreateProcess, CreateProcessInsert, CreateProcessUpdate e CreateProcessDelete
			//e/ou CreateAfterProcesses!
			CreateProcess("", true, Pos);
		}
		
		///<summary>
		///Execu&ccedil;&atilde;o de processo individual, ou seja, o processo a ser executado &eacute; o passado como par&acirc;metro
		///na chamada da p&aacute;gina, sendo generico, cria todos os processos das tabelas relacionadas mas, somente ir&aacute; executar
		///o indicado na chamada da p&aacute;gina!
		///</summary>
		public void ExecuteSingleProcess(string ProcessName) 
		{
			//Criar o processo especifico como FileProcess do MainProvider!
			CreateProcess(ProcessName, false);

			// Copied into a list so the process set can be read as one batch; with no processes
			// nothing runs.
			List<Process> list = new List<Process>();

			//Ler da propriedade Process os processos que foram ativados, do MainProvider e de suas tabelas relacionadas!
			list.AddRange(Process.Values);
			
			//Executar a lista de processos criada acima!
			if(list.Count > 0)
			  DataProcessEntry.ExecuteProcess(list, MainProvider.DataProvider.Dao);
		}

		public void CreateProcess(string ProcessName, bool AllProcess)
		{
			// A position of -1 is passed when the caller gives none.
			this.CreateProcess(ProcessName, AllProcess, -1);
		}

        public void CreateProcess(string ProcessName, bool AllProcess, int Pos) 
		{
		    // Each call starts from a new empty dictionary, so no process from an earlier call
		    // carries over; the Clear after it has no effect on the new dictionary.
		    Process = new Dictionary<string, Process>();
		    Process.Clear();
		}
		
		//Criar processos para manuten&ccedil;&atilde;o de situa&ccedil;&atilde;o, caso n&atilde;o sejam criados no m&eacute;todo virtual 
		//CreateReverseProcessBefore, m&eacute;todos virtuais CreateReverseProcess, CreateReverseProcessInsert, CreateReverseProcessUpdate 
		//e/ou CreateReverseProcessAfter!
		public override void CreateReverseProcess(int Pos, string SituationProcess)
		{
		    // Same as CreateProcess: a new empty set on every call, so no reverse process is ever
		    // left registered.
		    ReverseProcess = new Dictionary<string, Process>();
		    ReverseProcess.Clear();
		}
		
		///<summary>
		///Retorna as Entries necess&aacute;rias passando como argumento o EntryCommand, para controle de qual comando est&aacute; sendo 
		///usado, se foi chamado pelos m&eacute;todos de Inser&ccedil;&atilde;o/Atualiza&ccedil;&atilde;o/Exclus&atilde;o (ApplyDataProcess)
		///ou chamada de processo (ExecuteDataProcess ou AsyncExecuteDataProcess).
		///</summary>
		public override void CreateEntries(EntryCommand EntryCommand)
		{
			// Entries is replaced on every call, so none survive between commands, and no branch
			// below adds any.
			Entries = new Dictionary<string, Entry>();
			Entries.Clear();

			if (EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update)
			{
			}
			else if (EntryCommand == EntryCommand.Delete)
			{
			}
		}

		public override void CreateEntriesItems(Entry Entry, int vgNparc)
		{
			// Items are cleared first so the entry never keeps lines from an earlier run.
			Entry.EntryItems.Clear();

			var Title = Entry.Title;
		}
		
		///<summary> 
		///M&eacute;todo principal de valida&ccedil;&atilde;o, chama outro m&eacute;todo virtual que pode ser sobrescrito,
		///evita que o m&eacute;todo Validate(FieldBase FieldBase) executado toda vez que um campo &eacute; alterado. 
		///Basicamente verifica se:
		///* A situa&ccedil;&atilde;o &eacute; maior ou m&iacute;or que zero;
		///* Se campo &eacute; obrigat&oacute;rio e est&aacute; vazio, vazio ou nulo;
		///* Se o campo &eacute; uma m&aacute;scara, se est&aacute; no formato da m&aacute;scara;
		///* Se o campo &eacute; e-mail, se est&aacute; no formato de e-mail;
		///* Se o conte&uacute;do &eacute; maior do que o tamanho estabelecido no banco de dados;
		///</summary>
		public override bool Validate(GeneralDataProviderItem ProviderItem)
		{
			// Only looks at errors already on the item; no field rule is checked here.
			if (ProviderItem.Errors.Count != 0)
				return false;
			else return true;
		}
        ///<summary>
		///Provider onde cada instância corresponde a um grid com cada linha sendo um registro após a filtragem!
		///</summary>
		public class TB_BOL_OCORRENCIA1RepeaterDataProvider: GeneralListControlProvider
		{
		    /// <summary>
		    /// Public copies of the current row's columns, refreshed by InitializeAlias and also
		    /// stored in AliasVariables under the same names.
		    /// </summary>
		    public Int64 BOL_OCOR_IDField;
		    public string BOL_NUMEROField;
		    public Int64 BOL_NUM_TALAOField;
		    public string BOL_ATENDENTEField;
		    public Int64 BOL_PRIORIDADEField;
		    public DateTime BOL_DATAField;
		    public DateTime BOL_DATA_FIMField;
		    public Int64 BOL_VIATURAField;
		    public Int64 BOL_STATUSField;
		    public string BOL_SOLICITANTEField;
		    public string BOL_TELEFONEField;
		    public string BOL_TIPO_LOGRADOUROField;
		    public string BOL_LOGRADOUROField;
		    public string BOL_BAIRROField;
		    public string BOL_CIDADEField;
		    public string BOL_UFField;
		    public string BOL_CEPField;
		    public string BOL_REFERENCIAField;
		    public string BOL_NATUREZAField;
		    public string BOL_NATUREZA_FINALField;
		    public string BOL_RESUMOField;
		    public string BOL_HISTORICOField;
		    public string BOL_HISTORICO_FINALField;
		    
			torridor_tb_bol_ocorrenciaDataProvider _DataProvider;
			public Listagem_de_B_OcorrenciasPageProvider ParentPageProvider;
			public override GeneralDataProvider DataProvider 
			{
				get { return _DataProvider; }
				// The cast with as sets null for any provider that is not a
				// torridor_tb_bol_ocorrenciaDataProvider.
				set {  _DataProvider = value as torridor_tb_bol_ocorrenciaDataProvider; }
			}

		    public override string TableName
		    {
		        // Fixed table, database and form; the constructor passes them to the data
		        // provider, so changing one changes which data is read.
		        get { return "tb_bol_ocorrencia"; }
		    }

		    public override string DatabaseName
		    {
		        get { return "torridor"; }
		    }

		    public override string FormID
		    {
		        get { return "28521"; }
		    }
			
			public override bool Validate(GeneralDataProviderItem ProviderItem) 
			{
				if (ProviderItem.Errors.Count != 0)
					return false;
				else return true;
			}
			
			public TB_BOL_OCORRENCIA1RepeaterDataProvider(Listagem_de_B_OcorrenciasPageProvider ParentProvider) 
			{
				ParentPageProvider = ParentProvider;
				// An empty index name is passed, so this provider lists rows rather than looking
				// up a single record by key.
				DataProvider = new torridor_tb_bol_ocorrenciaDataProvider(this, this.TableName, this.DatabaseName, "", "TB_BOL_OCORRENCIA1");
				// The grid acts as its own main provider, so it works apart from the page's main
				// provider.
				MainProvider = this;
				
				MainProvider.DataProvider.PageProvider = this;
			}
			
			public torridor_tb_bol_ocorrenciaItem GetDataProviderItem()
			{
			   return GetDataProviderItem(MainProvider.DataProvider) as torridor_tb_bol_ocorrenciaItem;
			}
			
			public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider)
			{
				// Matched by name, so this must stay equal to the name given in the constructor.
				if (Provider.Name == "TB_BOL_OCORRENCIA1")
				{
					return new torridor_tb_bol_ocorrenciaItem(DatabaseName);
		        }
				return null;
			}
			
			public override void SetParametersValues(GeneralDataProvider Provider)
			{
				try
				{								
								
				}
				catch(Exception)
				{
					//Ignora para tratar ap&oacute;s!
				}
			}

			///<summary>
			///Inicializa&ccedil;&atilde;o do objeto AliasVariables com a cria&ccedil;&atilde;o das vari&aacute;veis (Ex.: TB_EVT_EVENTO1NomeCampo),
			///se o campo BOL_OCOR_ID n&atilde;o tiver vindo no select n&atilde;o ir&aacute; atualizar o campo BOL_OCOR_IDField, ou seja,
			///ele continuar&aacute; com o valor atual, para atualizar os campos &eacute; preciso que eles estejam no select do provider!
			///</summary>
			public override void InitializeAlias(GeneralDataProviderItem Item)
			{
				// Built once and then reused, so values from a previous row stay until they are
				// overwritten below.
				if (AliasVariables == null)
				{
					AliasVariables = new Dictionary<string, object>();
				}
				// Convert.ToInt64 turns a null value into 0, while a DBNull or text that is not a
				// number throws and stops the rest of the mapping; each name must also exist in
				// Item or the indexer fails.
				BOL_OCOR_IDField = Convert.ToInt64(Item["BOL_OCOR_ID"].GetValue(), CultureInfo.CurrentCulture);
				// Update if present, add if not, so running this again for every row never hits a
				// duplicate key.
				if(AliasVariables.ContainsKey("BOL_OCOR_IDField"))
				{
					AliasVariables["BOL_OCOR_IDField"] = BOL_OCOR_IDField;
				}
				else
				{
					AliasVariables.Add("BOL_OCOR_IDField", BOL_OCOR_IDField);
				} 
				// Convert.ToString gives an empty string for null, so an empty column and a
				// missing value look the same here.
				BOL_NUMEROField = Convert.ToString(Item["BOL_NUMERO"].GetValue(), CultureInfo.CurrentCulture);
				if(AliasVariables.ContainsKey("BOL_NUMEROField"))
				{
					AliasVariables["BOL_NUMEROField"] = BOL_NUMEROField;
				}
				else
				{
					AliasVariables.Add("BOL_NUMEROField", BOL_NUMEROField);
				} 
				BOL_NUM_TALAOField = Convert.ToInt64(Item["BOL_NUM_TALAO"].GetValue(), CultureInfo.CurrentCulture);
				if(AliasVariables.ContainsKey("BOL_NUM_TALAOField"))
				{
					AliasVariables["BOL_NUM_TALAOField"] = BOL_NUM_TALAOField;
				}
				else
				{
					AliasVariables.Add("BOL_NUM_TALAOField", BOL_NUM_TALAOField);
				} 
				BOL_ATENDENTEField = Convert.ToString(Item["BOL_ATENDENTE"].GetValue(), CultureInfo.CurrentCulture);
				if(AliasVariables.ContainsKey("BOL_ATENDENTEField"))
				{
					AliasVariables["BOL_ATENDENTEField"] = BOL_ATENDENTEField;
				}
				else
				{
					AliasVariables.Add("BOL_ATENDENTEField", BOL_ATENDENTEField);
				} 
				BOL_PRIORIDADEField = Convert.ToInt64(Item["BOL_PRIORIDADE"].GetValue(), CultureInfo.CurrentCulture);
				if(AliasVariables.ContainsKey("BOL_PRIORIDADEField"))
				{
					AliasVariables["BOL_PRIORIDADEField"] = BOL_PRIORIDADEField;
				}
				else
				{
					AliasVariables.Add("BOL_PRIORIDADEField", BOL_PRIORIDADEField);
				} 
				// Null gives DateTime.MinValue; a value that is not a date throws.
				BOL_DATAField = Convert.ToDateTime(Item["BOL_DATA"].GetValue(), CultureInfo.CurrentCulture);
				if(AliasVariables.ContainsKey("BOL_DATAField"))
				{
					AliasVariables["BOL_DATAField"] = BOL_DATAField;
				}
				else
				{
					AliasVariables.Add("BOL_DATAField", BOL_DATAField);
				} 
				BOL_DATA_FIMField = Convert.ToDateTime(Item["BOL_DATA_FIM"].GetValue(), CultureInfo.CurrentCulture);
				if(AliasVariables.ContainsKey("BOL_DATA_FIMField"))
				{
					AliasVariables["BOL_DATA_FIMField"] = BOL_DATA_FIMField;
				}
				else
				{
					AliasVariables.Add("BOL_DATA_FIMField", BOL_DATA_FIMField);
				} 
				BOL_VIATURAField = Convert.ToInt64(Item["BOL_VIATURA"].GetValue(), CultureInfo.CurrentCulture);
				if(AliasVariables.ContainsKey("BOL_VIATURAField"))
				{
					AliasVariables["BOL_VIATURAField"] = BOL_VIATURAField;
				}
				else
				{
					AliasVariables.Add("BOL_VIATURAField", BOL_VIATURAField);
				} 
				BOL_STATUSField = Convert.ToInt64(Item["BOL_STATUS"].GetValue(), CultureInfo.CurrentCulture);
				if(AliasVariables.ContainsKey("BOL_STATUSField"))
				{
					AliasVariables["BOL_STATUSField"] = BOL_STATUSField;
				}
				else
				{
					AliasVariables.Add("BOL_STATUSField", BOL_STATUSField);
				} 
				BOL_SOLICITANTEField = Convert.ToString(Item["BOL_SOLICITANTE"].GetValue(), CultureInfo.CurrentCulture);
				if(AliasVariables.ContainsKey("BOL_SOLICITANTEField"))
				{
					AliasVariables["BOL_SOLICITANTEField"] = BOL_SOLICITANTEField;
				}
				else
				{
					AliasVariables.Add("BOL_SOLICITANTEField", BOL_SOLICITANTEField);
				} 
				BOL_TELEFONEField = Convert.ToString(Item["BOL_TELEFONE"].GetValue(), CultureInfo.CurrentCulture);
				if(AliasVariables.ContainsKey("BOL_TELEFONEField"))
				{
					AliasVariables["BOL_TELEFONEField"] = BOL_TELEFONEField;
				}
				else
				{
					AliasVariables.Add("BOL_TELEFONEField", BOL_TELEFONEField);
				} 
				BOL_TIPO_LOGRADOUROField = Convert.ToString(Item["BOL_TIPO_LOGRADOURO"].GetValue(), CultureInfo.CurrentCulture);
				if(AliasVariables.ContainsKey("BOL_TIPO_LOGRADOUROField"))
				{
					AliasVariables["BOL_TIPO_LOGRADOUROField"] = BOL_TIPO_LOGRADOUROField;
				}
				else
				{
					AliasVariables.Add("BOL_TIPO_LOGRADOUROField", BOL_TIPO_LOGRADOUROField);
				} 
				BOL_LOGRADOUROField = Convert.ToString(Item["BOL_LOGRADOURO"].GetValue(), CultureInfo.CurrentCulture);
				if(AliasVariables.ContainsKey("BOL_LOGRADOUROField"))
				{
					AliasVariables["BOL_LOGRADOUROField"] = BOL_LOGRADOUROField;
				}
				else
				{
					AliasVariables.Add("BOL_LOGRADOUROField", BOL_LOGRADOUROField);
				} 
				BOL_BAIRROField = Convert.ToString(Item["BOL_BAIRRO"].GetValue(), CultureInfo.CurrentCulture);
				if(AliasVariables.ContainsKey("BOL_BAIRROField"))
				{
					AliasVariables["BOL_BAIRROField"] = BOL_BAIRROField;
				}
				else
				{
					AliasVariables.Add("BOL_BAIRROField", BOL_BAIRROField);
				} 
				BOL_CIDADEField = Convert.ToString(Item["BOL_CIDADE"].GetValue(), CultureInfo.CurrentCulture);
				if(AliasVariables.ContainsKey("BOL_CIDADEField"))
				{
					AliasVariables["BOL_CIDADEField"] = BOL_CIDADEField;
				}
				else
				{
					AliasVariables.Add("BOL_CIDADEField", BOL_CIDADEField);
				} 
				BOL_UFField = Convert.ToString(Item["BOL_UF"].GetValue(), CultureInfo.CurrentCulture);
				if(AliasVariables.ContainsKey("BOL_UFField"))
				{
					AliasVariables["BOL_UFField"] = BOL_UFField;
				}
				else
				{
					AliasVariables.Add("BOL_UFField", BOL_UFField);
				} 
				BOL_CEPField = Convert.ToString(Item["BOL_CEP"].GetValue(), CultureInfo.CurrentCulture);
				if(AliasVariables.ContainsKey("BOL_CEPField"))
				{
					AliasVariables["BOL_CEPField"] = BOL_CEPField;
				}
				else
				{
					AliasVariables.Add("BOL_CEPField", BOL_CEPField);
				} 
				BOL_REFERENCIAField = Convert.ToString(Item["BOL_REFERENCIA"].GetValue(), CultureInfo.CurrentCulture);
				if(AliasVariables.ContainsKey("BOL_REFERENCIAField"))
				{
					AliasVariables["BOL_REFERENCIAField"] = BOL_REFERENCIAField;
				}
				else
				{
					AliasVariables.Add("BOL_REFERENCIAField", BOL_REFERENCIAField);
				} 
				BOL_NATUREZAField = Convert.ToString(Item["BOL_NATUREZA"].GetValue(), CultureInfo.CurrentCulture);
				if(AliasVariables.ContainsKey("BOL_NATUREZAField"))
				{
					AliasVariables["BOL_NATUREZAField"] = BOL_NATUREZAField;
				}
				else
				{
					AliasVariables.Add("BOL_NATUREZAField", BOL_NATUREZAField);
				} 
				BOL_NATUREZA_FINALField = Convert.ToString(Item["BOL_NATUREZA_FINAL"].GetValue(), CultureInfo.CurrentCulture);
				if(AliasVariables.ContainsKey("BOL_NATUREZA_FINALField"))
				{
					AliasVariables["BOL_NATUREZA_FINALField"] = BOL_NATUREZA_FINALField;
				}
				else
				{
					AliasVariables.Add("BOL_NATUREZA_FINALField", BOL_NATUREZA_FINALField);
				} 
				BOL_RESUMOField = Convert.ToString(Item["BOL_RESUMO"].GetValue(), CultureInfo.CurrentCulture);
				if(AliasVariables.ContainsKey("BOL_RESUMOField"))
				{
					AliasVariables["BOL_RESUMOField"] = BOL_RESUMOField;
				}
				else
				{
					AliasVariables.Add("BOL_RESUMOField", BOL_RESUMOField);
				} 
				BOL_HISTORICOField = Convert.ToString(Item["BOL_HISTORICO"].GetValue(), CultureInfo.CurrentCulture);
				if(AliasVariables.ContainsKey("BOL_HISTORICOField"))
				{
					AliasVariables["BOL_HISTORICOField"] = BOL_HISTORICOField;
				}
				else
				{
					AliasVariables.Add("BOL_HISTORICOField", BOL_HISTORICOField);
				} 
				BOL_HISTORICO_FINALField = Convert.ToString(Item["BOL_HISTORICO_FINAL"].GetValue(), CultureInfo.CurrentCulture);
				if(AliasVariables.ContainsKey("BOL_HISTORICO_FINALField"))
				{
					AliasVariables["BOL_HISTORICO_FINALField"] = BOL_HISTORICO_FINALField;
				}
				else
				{
					AliasVariables.Add("BOL_HISTORICO_FINALField", BOL_HISTORICO_FINALField);
				} 			}
			
			public override void GetTableIdentity()
			{
			}
		}
	}
}
