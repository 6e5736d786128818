/*
 * Page providers for two pages: each binds a main data provider over a database table and, for the
 * charts page, three extra report providers, and tells the framework which item type to build for
 * each provider. Each constructor must run before any other member, since the rest relies on
 * MainProvider and its DataProvider being set there. The process, reverse-process and entry hooks
 * reset their dictionaries to empty, so they register nothing. Validation either passes items on
 * their existing errors or adds one required-field check. GetTableIdentity reloads a record by
 * asking the Dao for the table's identity value and finding that row through the primary key
 * index.
 */
using System;
using System.Web;
using System.Collections.Generic;
using COMPONENTS;
using COMPONENTS.Data;
using COMPONENTS.Configuration;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using System.Net.Mail;
using zentatro.DataProviders;
 
namespace zentatro.DataProviders {
   public class Gr_fico_de_Ocorr_nciasPageProvider : GeneralProvider {
      //
      // Mantém uma referência para os provedores para serem utilizados
      // nos eventos da página
      //
      public torridor_taloes_relatorioDataProvider Graph1GraphProvider;
      public torridor_taloes_relatorioDataProvider Graph2GraphProvider;
      public torridor_taloes_relatorioDataProvider Graph3GraphProvider;

      //
      // Instancia o provedor principal da página e cada provedor nos
      // seus componentes.
      //
      public Gr_fico_de_Ocorr_nciasPageProvider(IGeneralDataProvider Provider) {
         //
         // Instancia o provedor principal da página
         //
         MainProvider = Provider;
         // The main provider wraps the page's own table and database name and locates rows through
         // the PK_TB_TALOES index; the last argument is the page name.
         MainProvider.DataProvider = new torridor_tb_taloesDataProvider(
            MainProvider,
            MainProvider.TableName,
            MainProvider.DatabaseName,
            "PK_TB_TALOES",
            "Gr_fico_de_Ocorr_ncias"
         );
         // The back-reference lets the data provider call this page provider, for example
         // GetDataProviderItem, when it needs an item.
         MainProvider.DataProvider.PageProvider = this;


         //
         // Instancia os provedores para cada componente
         //
         Graph1GraphProvider = new torridor_taloes_relatorioDataProvider(MainProvider, "taloes_relatorio", "torridor", "", "");
         // The three graph providers read the same taloes_relatorio source in the torridor
         // database with no index or name; they differ only in the columns requested in
         // GetDataProviderItem.
         Graph1GraphProvider.PageProvider = this;
         Graph2GraphProvider = new torridor_taloes_relatorioDataProvider(MainProvider, "taloes_relatorio", "torridor", "", "");
         Graph2GraphProvider.PageProvider = this;
         Graph3GraphProvider = new torridor_taloes_relatorioDataProvider(MainProvider, "taloes_relatorio", "torridor", "", "");
         Graph3GraphProvider.PageProvider = this;

      }

      //
      // Retorna o item do provedor passado como parâmetro.
      // Se nenhum item for encontrado deve-se criar um novo item.
      //
      public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider) {
         // Providers are matched by reference, so only the exact instances created in the
         // constructor are recognised.
         if( Provider == MainProvider.DataProvider ) {
            return new torridor_tb_taloesItem(MainProvider.DatabaseName);
         } else if( Provider == Graph1GraphProvider ) {
             // The first graph asks for seven columns, the second for two and the third for four,
             // so each item holds only the fields its chart needs.
             return new torridor_taloes_relatorioItem("torridor", "BAIRRO", "TAL_NAT_INICIO", "TAL_NAT_FIM", "DATA_TALAO", "DATA_FIM", "VIATURA");
         } else if( Provider == Graph2GraphProvider ) {
            return new torridor_taloes_relatorioItem("torridor", "BAIRRO", "VIATURA");
         } else if( Provider == Graph3GraphProvider ) {
            return new torridor_taloes_relatorioItem("torridor", "DATA_TALAO", "TAL_NAT_INICIO", "TAL_NAT_FIM", "DATA_FIM");
}
         // Any other provider gets null, so callers must not assume an item comes back.
         return null;
      }

      //
      // Preenche tabelas auxiliares que são relacionadas a mais de um provedor
      //
      public override void FillAuxiliarTables() {
      }

      public override int GetMaxProcessLanc() {
         return 1;
      }

      public override void GetTableIdentity() {
         // Reads the identity value of ID_TALAO for the page table and loads that row via the
         // primary key, so the record found is the one whose identity the Dao reports for that
         // table.
         MainProvider.DataProvider.FindRecord( "PK_TB_TALOES", false, new string[] {
            MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "ID_TALAO")
         });
      }



           ///<summary>Evento de definição de Processo antes do INSERT do campo</summary>
      public override string CreateProcessBeforeInsert(string FieldName) {
         // An empty string means no pre-insert process for any field.
         return "";
      }

      ///<summary>Evento de definição de Processo</summary>
      public override void CreateProcess(int Pos) {
         // Passes an empty name and AllProcess true along with Pos; the three-argument overload
         // does not use any of them.
         CreateProcess("", true, Pos);
      }

      /// <summary>
      /// Builds the process set for one name and runs it through DataProcessEntry with the main
      /// Dao; because CreateProcess leaves the dictionary empty, the Count check skips execution as
      /// the code stands.
      /// </summary>
      public void ExecuteSingleProcess(string ProcessName) {
         CreateProcess(ProcessName, false);
         var ProcessList = new List<Process>(Process.Values);
         if (ProcessList.Count > 0)
            DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
      }

      /// <summary>
      /// Defaults Pos to -1 when no position is given.
      /// </summary>
      public void CreateProcess(string ProcessName, bool AllProcess) {
         CreateProcess(ProcessName, AllProcess, -1);
      }

      public void CreateProcess(string ProcessName, bool AllProcess, int Pos) {
         // A fresh dictionary replaces any earlier Process set, so processes from a previous call
         // never carry over; Clear on the new, empty dictionary changes nothing.
         Process = new Dictionary<string, Process>();
         Process.Clear();
      }

      ///<summary>Evento de definição de Processo de Reversão</summary>
      public override void CreateReverseProcess(int Pos, string SituationProcess) {
         // Same reset for the reverse processes; Pos and SituationProcess are not used.
         ReverseProcess = new Dictionary<string, Process>();
         ReverseProcess.Clear();
      }

   #region Entries

      public override void CreateEntries(EntryCommand EntryCommand) {
         // Entries is rebuilt on every call, so no entries survive between commands.
         this.Entries = new Dictionary<string, Entry>();
         this.Entries.Clear();

         // Insert, Update and Delete are told apart, but every branch is empty, so no command adds
         // entries.
         if( EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update ) {
         } else if( EntryCommand == EntryCommand.Delete ) {
         }
      }

      public override void CreateEntriesItems(Entry Entry, int vgNparc) {
         // Removes any items the entry already held; Title is read and not used further.
         Entry.EntryItems.Clear();
         string Title = Entry.Title;
      }
   #endregion

   #region Validates
      public override bool Validate(GeneralDataProviderItem ProviderItem) {
         // Valid only when no earlier step recorded an error on the item; this method adds none
         // itself.
         return ProviderItem.Errors.Count == 0;
      }
   #endregion

   }
 


   /// <summary>
   /// Page provider for the ADD_Fotos page, built like the charts page but with a single main
   /// provider over the photo table and one required-field check in Validate.
   /// </summary>
   public class ADD_FotosPageProvider : GeneralProvider {
      //
      // Instancia o provedor principal da página
      //
      public ADD_FotosPageProvider(IGeneralDataProvider Provider) {
         MainProvider = Provider;
         // Rows are located through the PK_TB_REL_MOTOMEC_FOTO index, with ADD_Fotos as the page
         // name.
         MainProvider.DataProvider = new torridor_tb_rel_motomec_fotoDataProvider(
            MainProvider,
            MainProvider.TableName,
            MainProvider.DatabaseName,
            "PK_TB_REL_MOTOMEC_FOTO",
            "ADD_Fotos"
         );
         MainProvider.DataProvider.PageProvider = this;
      }

      //
      // Retorna o item do provedor passado como parâmetro.
      // Se nenhum item for encontrado deve-se criar um novo item.
      //
      public override GeneralDataProviderItem GetDataProviderItem(GeneralDataProvider Provider) {
         // Only the main data provider is recognised; every other provider yields null.
         if( Provider == MainProvider.DataProvider ) {
            return new torridor_tb_rel_motomec_fotoItem(MainProvider.DatabaseName);
}
         return null;
      }

      //
      // Preenche tabelas auxiliares que são relacionadas a mais de um provedor
      //
      public override void FillAuxiliarTables() {
      }

      public override int GetMaxProcessLanc() {
         return 1;
      }

      public override void GetTableIdentity() {
         // Looks up the identity of MOTOMECFOTO_ID for the page table and loads that row through
         // the primary key.
         MainProvider.DataProvider.FindRecord( "PK_TB_REL_MOTOMEC_FOTO", false, new string[] {
            MainProvider.DataProvider.Dao.GetIdentity(MainProvider.TableName, "MOTOMECFOTO_ID")
         });
      }



           ///<summary>Evento de definição de Processo antes do INSERT do campo</summary>
      public override string CreateProcessBeforeInsert(string FieldName) {
         return "";
      }

      ///<summary>Evento de definição de Processo</summary>
      public override void CreateProcess(int Pos) {
         CreateProcess("", true, Pos);
      }

      /// <summary>
      /// Same flow as on the charts page: an empty process set means nothing is executed.
      /// </summary>
      public void ExecuteSingleProcess(string ProcessName) {
         CreateProcess(ProcessName, false);
         var ProcessList = new List<Process>(Process.Values);
         if (ProcessList.Count > 0)
            DataProcessEntry.ExecuteProcess(ProcessList, MainProvider.DataProvider.Dao);
      }

      public void CreateProcess(string ProcessName, bool AllProcess) {
         CreateProcess(ProcessName, AllProcess, -1);
      }

      public void CreateProcess(string ProcessName, bool AllProcess, int Pos) {
         Process = new Dictionary<string, Process>();
         Process.Clear();
      }

      ///<summary>Evento de definição de Processo de Reversão</summary>
      public override void CreateReverseProcess(int Pos, string SituationProcess) {
         ReverseProcess = new Dictionary<string, Process>();
         ReverseProcess.Clear();
      }

   #region Entries

      public override void CreateEntries(EntryCommand EntryCommand) {
         this.Entries = new Dictionary<string, Entry>();
         this.Entries.Clear();

         if( EntryCommand == EntryCommand.Insert || EntryCommand == EntryCommand.Update ) {
         } else if( EntryCommand == EntryCommand.Delete ) {
         }
      }

      public override void CreateEntriesItems(Entry Entry, int vgNparc) {
         Entry.EntryItems.Clear();
         string Title = Entry.Title;
      }
      public override bool Validate(GeneralDataProviderItem ProviderItem) {
         bool isValid = false;
         // Reads the MOTOMECFOTO_ID_REL alias and checks it is not empty; any exception from the
         // lookup or the check, such as a missing alias, is treated as invalid instead of being
         // thrown.
         try { isValid = ServerValidation.CheckNotEmpty(AliasVariables["MOTOMECFOTO_ID_RELField"]); } catch (Exception) { isValid = false; }
         // The message is added under the ServerValidationError key, which makes the count below
         // non-zero.
         if (!isValid) { ProviderItem.Errors.Add("ServerValidationError", "ID_REL_MOTOMEC não pode ser vazio!"); }
         // Errors already on the item also count, so an earlier error fails validation even when
         // the field is filled.
         return ProviderItem.Errors.Count == 0;
      }
   #endregion
   }
}
