using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Util;
using System.Collections.Generic;
using COMPONENTS;

namespace zentatro.DataProviders
{
  /// <summary>
  /// Page handler for the seizures page. It defines no fields of its own and works through the
  /// torridor_tb_apreensoes data provider.
  /// </summary>
  public class ApreensoesPageProvider: GeneralProvider 
  {
    public ApreensoesPageProvider( IGeneralDataProvider Provider )
    {
      MainProvider = Provider;
      // Bound to PK_TB_APREENSOES. The back link below is set on this new object, so it must
      // follow this assignment.
      MainProvider.DataProvider = new torridor_tb_apreensoesDataProvider( MainProvider, MainProvider.TableName, MainProvider.DatabaseName, "PK_TB_APREENSOES", "Apreensoes" );
      MainProvider.DataProvider.PageProvider = this;
    }

    /* Implementação de Providers para campos e gerenciamento de detalhes */
    public override GeneralDataProviderItem GetDataProviderItem( GeneralDataProvider Provider )
    {
      // Only the main data provider gets an item. Any other provider gets null.
      if( Provider == MainProvider.DataProvider )
      {
        return new torridor_tb_apreensoesItem(MainProvider.DatabaseName);
      }
      return null;
    }

    /* Implementação de Tabelas Auxiliares */
    public override void FillAuxiliarTables()
    {
    }
    
    /* Implementação de busca de identidades (chaves primárias) */    
    public override int GetMaxProcessLanc()
    {
      return 1;
    }
    
    /// <summary>
    /// Reads the identity value for ID_APREENSOES on this table and loads that row through the
    /// primary key.
    /// </summary>
    public override void GetTableIdentity()
    {
      MainProvider.DataProvider.FindRecord( "PK_TB_APREENSOES", false,
          MainProvider.DataProvider.Dao.GetIdentity( MainProvider.TableName, "ID_APREENSOES" )
      );
    }
    
    /* Métodos implementados na camada de negócios */
    // Processos precedentes de um InsertBefore
    public override String CreateProcessBeforeInsert( String FieldName )
    {
      String Process = "";
      //--- CUSTOM CODE PROCESS INSERTBEFORE START ---

      //--- CUSTOM CODE PROCESS INSERTBEFORE END ---
      return Process;
    }
    
    // Processos condicionados por UpdateLock ou não
    public override void CreateProcess( int Pos )
    {
      CreateProcess( "", true, Pos );
    }
    
    /// <summary>
    /// Builds only the named process, with AllProcess false and Pos -1, and skips execution when
    /// nothing was registered.
    /// </summary>
    public void ExecuteSingleProcess( String ProcessName )
    {
      CreateProcess( ProcessName, false );
      // CreateProcess replaces Process on each call, so this list never carries processes from an
      // earlier call.
      List<Process> olProcess = new List<Process>(Process.Values);
      if( olProcess.Count > 0 )
        DataProcessEntry.ExecuteProcess( olProcess, MainProvider.DataProvider.Dao );
    }
    
    public void CreateProcess( String ProcessName, bool AllProcess )
    {
      CreateProcess( ProcessName, AllProcess, -1 );
    }
    
    // Processos condicionados por UpdateLock ou não
    public void CreateProcess( String ProcessName, bool AllProcess, int Pos )
    {
      //USALOCK - Variáveis da atualização com deadlock
      String clOriginalIndexName = "";
      object vlOriginalBeginRangeValues = "";
      object vlOriginalEndRangeValues = "";
      // Inicia lista de Processos
      Process = new Dictionary<String, Process>();
      Process.Clear();

      GeneralDataProviderItem ItemRegAtu;
      //--- CUSTOM CODE PROCESS START ---
      
      //--- CUSTOM CODE PROCESS END ---
    }
    
    // Processos de Reversão
    public override void CreateReverseProcess( int Pos, String SituationProcess )
    {
      //USALOCK
      String clOriginalIndexName = "";
      object vlOriginalBeginRangeValues = "";
      object vlOriginalEndRangeValues = "";

      // Inicia lista de ProcessReverso
      ReverseProcess = new Dictionary<String, Process>();
      ReverseProcess.Clear();

      GeneralDataProviderItem ItemRegAtu;
      Dictionary<String, bool> SaldoAnterior = new Dictionary<String, bool>();
      //--- CUSTOM CODE PROCESS REVERSE START ---
      
      //--- CUSTOM CODE PROCESS REVERSE END ---
    }

    // Processos computados em detalhes
    public override void CreateEntries( EntryCommand EntryCommand )
    {
      // Inicia lista de Entries
      Entries = new Dictionary<String, Entry>();
      // Entries starts empty on every call, whatever the command.
      Entries.Clear();
      if( EntryCommand == zentatro.DataProviders.EntryCommand.Insert || EntryCommand == zentatro.DataProviders.EntryCommand.Update )
      {
      }
      else if( EntryCommand == zentatro.DataProviders.EntryCommand.Delete )
      {
      }
    }
    
    // Processos computados em detalhes Itens
    public override void CreateEntriesItems( Entry Entry, int vgNparc )
    {
      // Items are cleared first so a repeated call for the same entry does not duplicate them.
      Entry.EntryItems.Clear();
      String csTitulo = "";
      //--- CUSTOM CODE ENTRY ITEMS START ---
      
      //--- CUSTOM CODE ENTRY ITEMS END ---
    }

    /// <summary>
    /// Passes only when no errors are recorded on the item.
    /// </summary>
    public override bool Validate( GeneralDataProviderItem ProviderItem )
    {
      return ProviderItem.Errors.Count == 0;
    }
  }
}
