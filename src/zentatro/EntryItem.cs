/*
 * Holds one value destined for a target table and field, together with a count of entry items. All
 * four parts are set by the constructors and can be changed freely through the properties.
 * GetFormattedValue turns the value into text for callers.
 */
namespace zentatro
{
    public class EntryItem
    {
        private string _TabelaAlvo;
        private string _CampoAlvo;
        private object _Valor;
        private int _NumberEntryItems;

        public EntryItem(string vgTabelaAlvo, string vgCampoAlvo, object vgValor, int vgNumeroEntryItem)
        {
            _TabelaAlvo = vgTabelaAlvo;
            _CampoAlvo = vgCampoAlvo;
            _Valor = vgValor;
            _NumberEntryItems = vgNumeroEntryItem;
        }

        /// <summary>
        /// When no count is given, NumberEntryItems defaults to 1.
        /// </summary>
        public EntryItem(string vgTabelaAlvo, string vgCampoAlvo, object vgValor)
            : this(vgTabelaAlvo, vgCampoAlvo, vgValor, 1)
        {
        }

        public string TabelaAlvo
        {
            get { return _TabelaAlvo; }
            set { _TabelaAlvo = value; }
        }

        public string CampoAlvo
        {
            get { return _CampoAlvo; }
            set { _CampoAlvo = value; }
        }

        public object Valor
        {
            get { return _Valor; }
            set { _Valor = value; }
        }

        public int NumberEntryItems
        {
            get { return _NumberEntryItems; }
            set { _NumberEntryItems = value; }
        }

        /// <summary>
        /// A null Valor gives null rather than an empty string; any other value gives its ToString
        /// result.
        /// </summary>
        public string GetFormattedValue()
        {
            if (Valor == null)
                return null;
            else
                return Valor.ToString();
        }
    }
}
