/*
 * Supplies the lookup and fill logic for drop-down lists with numbers between 22 and 43 on the
 * TB_VITIMA_MARIA_DA_PENHA page provider, each backed by its own ComboBoxNNItems list of
 * RadComboBoxDataItem. Each FillComboBoxNN method picks either the whole list or the items whose
 * text contains the filter, ignoring case. It passes that list and the literal 15 to
 * Utility.FillComboBoxItems and returns that call's bool. Each ComboBoxNN_GetComboItem method
 * finds the first item whose Value equals the given string exactly, converts it with ToDataRow,
 * and turns any exception into a null result. These methods read the item lists only through Find
 * and FindAll, so the lists must be filled before any of them is called.
 */
using Microsoft.VisualBasic;
namespace zentatro.DataProviders {
    using System;
    using System.Data;
    using Telerik.Web.UI;
    
    
    /// <summary>
    /// Provider para a tabela: TB_VITIMA_MARIA_DA_PENHA
    /// </summary>
    public partial class TB_VITIMA_MARIA_DA_PENHAPageProvider : zentatro.DataProviders.GeneralProvider {
        
        /// <summary>
        /// Inicia a lista de Id_tempo_vitimizacao.
        /// </summary>
        public bool FillComboBox22(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            // Filtering happens only when AllowFilter is true and TextFilter has at least one
            // character. With AllowFilter false, or a null or empty filter, the else branch shows
            // the whole list. A filter made only of spaces is not empty, so it still filters and
            // keeps the items whose text contains those spaces.
            if ((AllowFilter && (!(string.IsNullOrEmpty(TextFilter) == true)))) {
                // FindAll builds a new list of the matching items in their original order. When
                // nothing matches, an empty list is passed on rather than null. The bool returned
                // is whatever Utility.FillComboBoxItems reports.
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox22Items.FindAll(
                                delegate(RadComboBoxDataItem item)
                                {
                                    // Both sides are lowered before Contains, so the match ignores
                                    // case and may fall anywhere in the text: the filter "Ano"
                                    // becomes "ano" and keeps an item with text "Mais de um ano".
                                    // ToLower uses the current culture's casing rules.
                                    return item.Text.ToLower().Contains(TextFilter.ToLower());
                                }));
            }
            else {
                // The list reference itself goes to Utility.FillComboBoxItems, not a copy, with
                // the same literal 15 as the filtered path.
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox22Items);
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_onde_pesquisou
        /// </summary>
        public System.Data.DataRow ComboBox23_GetComboItem(string Value) {
            // The lookup and the conversion both sit in the try. A null ComboBox23Items, a failure
            // inside ToDataRow, or any other exception therefore ends in a null return instead of
            // reaching the caller.
            try {
                // Find walks the list in order and stops at the first match, so with duplicate
                // Values only the earliest item is converted. When nothing matches, Find yields
                // null, and ToDataRow is then applied to that null under the same try.
                return this.ComboBox23Items.Find(
                            delegate(RadComboBoxDataItem item)
                            {
                                // String == compares ordinally and is case-sensitive, so "1" does
                                // not match "01" or " 1". A null Value matches only an item whose
                                // Value is also null.
                                return (item.Value == Value);
                            }).ToDataRow();
            }
            catch (System.Exception x) {
                // Callers cannot tell a missing item from a failed conversion, because both come
                // back as null. Any use of the returned row must check for null first.
                return null;
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_onde_pesquisou
        /// </summary>
        public bool FillComboBox23(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            // This uses the same gate as FillComboBox22: AllowFilter true plus a non-empty
            // TextFilter selects the filtered path, and anything else shows all of
            // ComboBox23Items.
            if ((AllowFilter && (!(string.IsNullOrEmpty(TextFilter) == true)))) {
                // The Fill methods have no try block. A null list, or an item whose Text is null,
                // makes the filtered path throw to the caller, whereas ComboBox23_GetComboItem
                // turns such failures into null.
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox23Items.FindAll(
                                delegate(RadComboBoxDataItem item)
                                {
                                    // Trace: TextFilter "DELEG" lowers to "deleg", and an item
                                    // text "Delegacia" lowers to "delegacia"; Contains is true, so
                                    // that item is kept.
                                    return item.Text.ToLower().Contains(TextFilter.ToLower());
                                }));
            }
            else {
                // Only the filtered branch allocates a new list; this branch passes
                // ComboBox23Items directly.
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox23Items);
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_onde_denunciou
        /// </summary>
        public System.Data.DataRow ComboBox24_GetComboItem(string Value) {
            // Any exception from the search or from ToDataRow is absorbed here and becomes the
            // null below.
            try {
                // The first item in list order whose Value matches wins, and later duplicates are
                // never reached.
                return this.ComboBox24Items.Find(
                            delegate(RadComboBoxDataItem item)
                            {
                                // This is an exact ordinal comparison, so "3" and "3 " are
                                // different keys.
                                return (item.Value == Value);
                            }).ToDataRow();
            }
            catch (System.Exception x) {
                // Null means either that no item has that Value or that the lookup failed; the
                // exception object is not passed on.
                return null;
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_onde_denunciou
        /// </summary>
        public bool FillComboBox24(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            // The filtered path needs both conditions. A TextFilter of "" with AllowFilter true
            // still fills the full ComboBox24Items.
            if ((AllowFilter && (!(string.IsNullOrEmpty(TextFilter) == true)))) {
                // The matches keep ComboBox24Items' order, so filtering narrows the list without
                // re-sorting it.
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox24Items.FindAll(
                                delegate(RadComboBoxDataItem item)
                                {
                                    // An item whose Text is null would throw here, and with no try
                                    // in this method the exception reaches the caller.
                                    return item.Text.ToLower().Contains(TextFilter.ToLower());
                                }));
            }
            else {
                // The full list passes straight through, and the bool result comes directly from
                // Utility.FillComboBoxItems.
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox24Items);
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_onde_denunciou_lei
        /// </summary>
        public System.Data.DataRow ComboBox25_GetComboItem(string Value) {
            // Because Find and ToDataRow are wrapped together, an unset ComboBox25Items produces
            // null here rather than an exception.
            try {
                return this.ComboBox25Items.Find(
                            delegate(RadComboBoxDataItem item)
                            {
                                // Matching is on Value, not on the displayed Text, so a caller
                                // must pass the stored key, not the label.
                                return (item.Value == Value);
                            }).ToDataRow();
            }
            catch (System.Exception x) {
                // The null return covers both a missing Value and any error along the way.
                return null;
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_onde_denunciou_lei
        /// </summary>
        public bool FillComboBox25(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            // The same filter gate applies: the text filter is honoured only when AllowFilter is
            // true.
            if ((AllowFilter && (!(string.IsNullOrEmpty(TextFilter) == true)))) {
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox25Items.FindAll(
                                delegate(RadComboBoxDataItem item)
                                {
                                    // Lowering both strings gives a substring test that ignores
                                    // case: "LEI" lowers to "lei" and matches any text containing
                                    // "lei", "Lei" or "LEI" at any position.
                                    return item.Text.ToLower().Contains(TextFilter.ToLower());
                                }));
            }
            else {
                // Without a filter, the whole ComboBox25Items list is passed in its current order.
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox25Items);
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_tomada_providencia
        /// </summary>
        public System.Data.DataRow ComboBox26_GetComboItem(string Value) {
            try {
                // Find scans from index 0 and returns at the first equal Value, so lookup time
                // grows with the length of the list.
                return this.ComboBox26Items.Find(
                            delegate(RadComboBoxDataItem item)
                            {
                                // Equality is case-sensitive, so "s" will not find an item whose
                                // Value is "S".
                                return (item.Value == Value);
                            }).ToDataRow();
            }
            catch (System.Exception x) {
                // The caught exception is discarded, and only the null result signals that no row
                // was produced.
                return null;
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_tomada_providencia
        /// </summary>
        public bool FillComboBox26(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            // An empty TextFilter is treated as no filter, even when AllowFilter is true.
            if ((AllowFilter && (!(string.IsNullOrEmpty(TextFilter) == true)))) {
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox26Items.FindAll(
                                delegate(RadComboBoxDataItem item)
                                {
                                    // Every item is tested, so all items whose lowered text
                                    // contains the lowered filter are kept, not just the first
                                    // one.
                                    return item.Text.ToLower().Contains(TextFilter.ToLower());
                                }));
            }
            else {
                // The unfiltered fill of ComboBox26Items uses the same literal 15.
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox26Items);
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_lcp_queixa_autoridade
        /// </summary>
        public System.Data.DataRow ComboBox28_GetComboItem(string Value) {
            try {
                // Only the first match is converted. ToDataRow receives whatever Find returns,
                // including null when nothing matches.
                return this.ComboBox28Items.Find(
                            delegate(RadComboBoxDataItem item)
                            {
                                // String == is ordinal and handles a null Value without throwing.
                                return (item.Value == Value);
                            }).ToDataRow();
            }
            catch (System.Exception x) {
                // Null here is the single failure signal for ComboBox28 lookups.
                return null;
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_lcp_queixa_autoridade
        /// </summary>
        public bool FillComboBox28(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            // Filtering applies only with AllowFilter true and a TextFilter that is neither null
            // nor "".
            if ((AllowFilter && (!(string.IsNullOrEmpty(TextFilter) == true)))) {
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox28Items.FindAll(
                                delegate(RadComboBoxDataItem item)
                                {
                                    // Example: the filter "queixa" keeps an item with text "Fez
                                    // QUEIXA", because both sides are compared in lower case.
                                    return item.Text.ToLower().Contains(TextFilter.ToLower());
                                }));
            }
            else {
                // The full list is used whenever the filter gate is closed.
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox28Items);
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_medida_protetiva
        /// </summary>
        public System.Data.DataRow ComboBox29_GetComboItem(string Value) {
            try {
                // The search stops at the first equal Value, so duplicate keys always resolve to
                // the earliest entry.
                return this.ComboBox29Items.Find(
                            delegate(RadComboBoxDataItem item)
                            {
                                // Value is neither trimmed nor case-folded before the comparison.
                                return (item.Value == Value);
                            }).ToDataRow();
            }
            catch (System.Exception x) {
                // Null is returned on any exception, including one raised inside ToDataRow.
                return null;
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_medida_protetiva
        /// </summary>
        public bool FillComboBox29(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            // This is the same two-part gate as the other Fill methods here.
            if ((AllowFilter && (!(string.IsNullOrEmpty(TextFilter) == true)))) {
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox29Items.FindAll(
                                delegate(RadComboBoxDataItem item)
                                {
                                    // The test is containment, not prefix: the filter "tiva"
                                    // matches a text ending in "Protetiva".
                                    return item.Text.ToLower().Contains(TextFilter.ToLower());
                                }));
            }
            else {
                // With no filter, ComboBox29Items is passed unchanged.
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox29Items);
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_nao_fez_queixa
        /// </summary>
        public System.Data.DataRow ComboBox30_GetComboItem(string Value) {
            try {
                // Find returns the first match or null, and the chained ToDataRow then runs inside
                // the same try.
                return this.ComboBox30Items.Find(
                            delegate(RadComboBoxDataItem item)
                            {
                                // Keys must match exactly, character for character.
                                return (item.Value == Value);
                            }).ToDataRow();
            }
            catch (System.Exception x) {
                // Any failure yields null to the caller.
                return null;
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_nao_fez_queixa
        /// </summary>
        public bool FillComboBox30(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            // When TextFilter is null, IsNullOrEmpty closes the gate, so ToLower is never called
            // on a null filter.
            if ((AllowFilter && (!(string.IsNullOrEmpty(TextFilter) == true)))) {
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox30Items.FindAll(
                                delegate(RadComboBoxDataItem item)
                                {
                                    // Lowering follows the current culture, so "NÃO" becomes "não"
                                    // and accented letters also match regardless of case.
                                    return item.Text.ToLower().Contains(TextFilter.ToLower());
                                }));
            }
            else {
                // The full list passes through.
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox30Items);
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_outro_mecanismo
        /// </summary>
        public System.Data.DataRow ComboBox31_GetComboItem(string Value) {
            try {
                // This looks up a ComboBox31Items entry by its Value, taking the first match only.
                return this.ComboBox31Items.Find(
                            delegate(RadComboBoxDataItem item)
                            {
                                // The key comparison is ordinal and case-sensitive.
                                return (item.Value == Value);
                            }).ToDataRow();
            }
            catch (System.Exception x) {
                // Exceptions become null.
                return null;
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_outro_mecanismo
        /// </summary>
        public bool FillComboBox31(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            // Because && short-circuits, TextFilter is inspected only when AllowFilter is true.
            if ((AllowFilter && (!(string.IsNullOrEmpty(TextFilter) == true)))) {
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox31Items.FindAll(
                                delegate(RadComboBoxDataItem item)
                                {
                                    // The kept items are those whose lowered text contains the
                                    // lowered filter anywhere.
                                    return item.Text.ToLower().Contains(TextFilter.ToLower());
                                }));
            }
            else {
                // This is the unfiltered branch for ComboBox31Items.
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox31Items);
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_violencia_manifestava
        /// </summary>
        public System.Data.DataRow ComboBox32_GetComboItem(string Value) {
            try {
                // This is the first-match lookup on ComboBox32Items, converted through ToDataRow.
                return this.ComboBox32Items.Find(
                            delegate(RadComboBoxDataItem item)
                            {
                                // Value must be exactly equal; an item whose label equals the
                                // argument does not count.
                                return (item.Value == Value);
                            }).ToDataRow();
            }
            catch (System.Exception x) {
                // Null is returned on any exception.
                return null;
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_violencia_manifestava
        /// </summary>
        public bool FillComboBox32(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            // The full list is used unless both filter conditions hold.
            if ((AllowFilter && (!(string.IsNullOrEmpty(TextFilter) == true)))) {
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox32Items.FindAll(
                                delegate(RadComboBoxDataItem item)
                                {
                                    // The match ignores case, so the filter "ia" keeps texts such
                                    // as "Diária" and "IA".
                                    return item.Text.ToLower().Contains(TextFilter.ToLower());
                                }));
            }
            else {
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox32Items);
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_violencia_fisica
        /// </summary>
        public System.Data.DataRow ComboBox33_GetComboItem(string Value) {
            try {
                // The first item with an equal Value is converted, and later ones are ignored.
                return this.ComboBox33Items.Find(
                            delegate(RadComboBoxDataItem item)
                            {
                                return (item.Value == Value);
                            }).ToDataRow();
            }
            catch (System.Exception x) {
                // Null signals either not found or a conversion error.
                return null;
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_violencia_fisica
        /// </summary>
        public bool FillComboBox33(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            if ((AllowFilter && (!(string.IsNullOrEmpty(TextFilter) == true)))) {
                // FindAll returns a fresh list, so the filtered view leaves ComboBox33Items itself
                // unchanged.
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox33Items.FindAll(
                                delegate(RadComboBoxDataItem item)
                                {
                                    // Whitespace counts: the filter " " keeps every item whose
                                    // text has a space.
                                    return item.Text.ToLower().Contains(TextFilter.ToLower());
                                }));
            }
            else {
                // This is the unfiltered fill.
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox33Items);
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_violencia_psicologica
        /// </summary>
        public System.Data.DataRow ComboBox34_GetComboItem(string Value) {
            try {
                // This is the same first-match lookup, against ComboBox34Items.
                return this.ComboBox34Items.Find(
                            delegate(RadComboBoxDataItem item)
                            {
                                // The stored Value and the argument are compared ordinally.
                                return (item.Value == Value);
                            }).ToDataRow();
            }
            catch (System.Exception x) {
                // Swallowed errors give null.
                return null;
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_violencia_psicologica
        /// </summary>
        public bool FillComboBox34(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            // The filter applies only when AllowFilter is true and TextFilter is non-empty.
            if ((AllowFilter && (!(string.IsNullOrEmpty(TextFilter) == true)))) {
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox34Items.FindAll(
                                delegate(RadComboBoxDataItem item)
                                {
                                    // The substring match runs after both sides are lowered.
                                    return item.Text.ToLower().Contains(TextFilter.ToLower());
                                }));
            }
            else {
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox34Items);
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_violencia_sexual
        /// </summary>
        public System.Data.DataRow ComboBox35_GetComboItem(string Value) {
            try {
                // Duplicate Values in ComboBox35Items resolve to the earliest one.
                return this.ComboBox35Items.Find(
                            delegate(RadComboBoxDataItem item)
                            {
                                // The comparison is case-sensitive and exact.
                                return (item.Value == Value);
                            }).ToDataRow();
            }
            catch (System.Exception x) {
                // Null covers both not found and failure.
                return null;
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_violencia_sexual
        /// </summary>
        public bool FillComboBox35(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            // Any other combination falls through to the full list.
            if ((AllowFilter && (!(string.IsNullOrEmpty(TextFilter) == true)))) {
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox35Items.FindAll(
                                delegate(RadComboBoxDataItem item)
                                {
                                    // Every item whose lowered text contains the lowered filter
                                    // survives.
                                    return item.Text.ToLower().Contains(TextFilter.ToLower());
                                }));
            }
            else {
                // ComboBox35Items is passed whole.
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox35Items);
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_violencia_moral
        /// </summary>
        public System.Data.DataRow ComboBox36_GetComboItem(string Value) {
            try {
                // The lookup and conversion share one try.
                return this.ComboBox36Items.Find(
                            delegate(RadComboBoxDataItem item)
                            {
                                return (item.Value == Value);
                            }).ToDataRow();
            }
            catch (System.Exception x) {
                // An exception here yields null rather than propagating.
                return null;
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_violencia_moral
        /// </summary>
        public bool FillComboBox36(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            // A non-empty TextFilter takes effect only with AllowFilter set.
            if ((AllowFilter && (!(string.IsNullOrEmpty(TextFilter) == true)))) {
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox36Items.FindAll(
                                delegate(RadComboBoxDataItem item)
                                {
                                    // The match ignores case and can fall anywhere in Text.
                                    return item.Text.ToLower().Contains(TextFilter.ToLower());
                                }));
            }
            else {
                // This is the full-list path.
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox36Items);
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_violencia_patrimonial
        /// </summary>
        public System.Data.DataRow ComboBox37_GetComboItem(string Value) {
            try {
                // The first ComboBox37Items entry whose Value matches is converted.
                return this.ComboBox37Items.Find(
                            delegate(RadComboBoxDataItem item)
                            {
                                return (item.Value == Value);
                            }).ToDataRow();
            }
            catch (System.Exception x) {
                // Null is the only failure signal.
                return null;
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_violencia_patrimonial
        /// </summary>
        public bool FillComboBox37(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            // The gate is the same here.
            if ((AllowFilter && (!(string.IsNullOrEmpty(TextFilter) == true)))) {
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox37Items.FindAll(
                                delegate(RadComboBoxDataItem item)
                                {
                                    // A null Text on any item throws out of this method.
                                    return item.Text.ToLower().Contains(TextFilter.ToLower());
                                }));
            }
            else {
                // The full list, in its original order.
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox37Items);
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_relacao_agressor
        /// </summary>
        public System.Data.DataRow ComboBox38_GetComboItem(string Value) {
            try {
                // Find stops at the first equal Value in ComboBox38Items.
                return this.ComboBox38Items.Find(
                            delegate(RadComboBoxDataItem item)
                            {
                                return (item.Value == Value);
                            }).ToDataRow();
            }
            catch (System.Exception x) {
                // Any exception ends as null.
                return null;
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_relacao_agressor
        /// </summary>
        public bool FillComboBox38(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            // With no usable filter, all items are shown.
            if ((AllowFilter && (!(string.IsNullOrEmpty(TextFilter) == true)))) {
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox38Items.FindAll(
                                delegate(RadComboBoxDataItem item)
                                {
                                    // Matching is on lowered Text, not Value.
                                    return item.Text.ToLower().Contains(TextFilter.ToLower());
                                }));
            }
            else {
                // This is the unfiltered branch.
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox38Items);
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_grau_instrucao_agressor
        /// </summary>
        public System.Data.DataRow ComboBox39_GetComboItem(string Value) {
            try {
                // The first matching entry of ComboBox39Items goes to ToDataRow.
                return this.ComboBox39Items.Find(
                            delegate(RadComboBoxDataItem item)
                            {
                                return (item.Value == Value);
                            }).ToDataRow();
            }
            catch (System.Exception x) {
                // Null covers missing items and errors alike.
                return null;
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_grau_instrucao_agressor
        /// </summary>
        public bool FillComboBox39(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            // The filter is honoured only when both conditions hold.
            if ((AllowFilter && (!(string.IsNullOrEmpty(TextFilter) == true)))) {
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox39Items.FindAll(
                                delegate(RadComboBoxDataItem item)
                                {
                                    // A lowered substring test keeps every hit in order.
                                    return item.Text.ToLower().Contains(TextFilter.ToLower());
                                }));
            }
            else {
                // ComboBox39Items is passed as is.
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox39Items);
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_prof_agressor
        /// </summary>
        public System.Data.DataRow ComboBox40_GetComboItem(string Value) {
            try {
                // This is the first-match lookup by exact Value.
                return this.ComboBox40Items.Find(
                            delegate(RadComboBoxDataItem item)
                            {
                                return (item.Value == Value);
                            }).ToDataRow();
            }
            catch (System.Exception x) {
                // Failures return null.
                return null;
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_prof_agressor
        /// </summary>
        public bool FillComboBox40(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            // The same gate: AllowFilter plus a non-empty TextFilter.
            if ((AllowFilter && (!(string.IsNullOrEmpty(TextFilter) == true)))) {
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox40Items.FindAll(
                                delegate(RadComboBoxDataItem item)
                                {
                                    // The match ignores case: "AG" keeps a text "Agente".
                                    return item.Text.ToLower().Contains(TextFilter.ToLower());
                                }));
            }
            else {
                // This is the full-list fill.
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox40Items);
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_uso_alcool_agressor
        /// </summary>
        public System.Data.DataRow ComboBox41_GetComboItem(string Value) {
            try {
                // Duplicates resolve to the earliest ComboBox41Items entry.
                return this.ComboBox41Items.Find(
                            delegate(RadComboBoxDataItem item)
                            {
                                return (item.Value == Value);
                            }).ToDataRow();
            }
            catch (System.Exception x) {
                // The exception is discarded and null is returned.
                return null;
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_uso_alcool_agressor
        /// </summary>
        public bool FillComboBox41(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            // A null or empty TextFilter keeps the whole list.
            if ((AllowFilter && (!(string.IsNullOrEmpty(TextFilter) == true)))) {
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox41Items.FindAll(
                                delegate(RadComboBoxDataItem item)
                                {
                                    // Containment is tested after lowering both sides.
                                    return item.Text.ToLower().Contains(TextFilter.ToLower());
                                }));
            }
            else {
                // This is the unfiltered branch.
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox41Items);
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_ano
        /// </summary>
        public System.Data.DataRow ComboBox42_GetComboItem(string Value) {
            try {
                // Year entries are matched by exact Value string, so "2" would not find "02".
                return this.ComboBox42Items.Find(
                            delegate(RadComboBoxDataItem item)
                            {
                                return (item.Value == Value);
                            }).ToDataRow();
            }
            catch (System.Exception x) {
                // Null is returned on any failure.
                return null;
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_ano
        /// </summary>
        public bool FillComboBox42(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            // The same filter gate applies.
            if ((AllowFilter && (!(string.IsNullOrEmpty(TextFilter) == true)))) {
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox42Items.FindAll(
                                delegate(RadComboBoxDataItem item)
                                {
                                    // For numeric texts, lowering changes nothing, so "20" keeps
                                    // every text containing "20".
                                    return item.Text.ToLower().Contains(TextFilter.ToLower());
                                }));
            }
            else {
                // The full ComboBox42Items list is used.
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox42Items);
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_numero_inquerito
        /// </summary>
        public System.Data.DataRow ComboBox43_GetComboItem(string Value) {
            try {
                // This is the first-match lookup by Value on ComboBox43Items.
                return this.ComboBox43Items.Find(
                            delegate(RadComboBoxDataItem item)
                            {
                                return (item.Value == Value);
                            }).ToDataRow();
            }
            catch (System.Exception x) {
                // Not found and error both give null.
                return null;
            }
        }
        
        /// <summary>
        /// Inicia a lista de Id_numero_inquerito
        /// </summary>
        public bool FillComboBox43(RadComboBox ComboBox, int NumberOfItems, string TextFilter, bool AllowFilter) {
            // Filtering needs AllowFilter and a non-empty TextFilter.
            if ((AllowFilter && (!(string.IsNullOrEmpty(TextFilter) == true)))) {
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox43Items.FindAll(
                                delegate(RadComboBoxDataItem item)
                                {
                                    // Substring match after lowering, so a partial number such as
                                    // "12" matches any text containing it.
                                    return item.Text.ToLower().Contains(TextFilter.ToLower());
                                }));
            }
            else {
                // Without a filter, ComboBox43Items goes to Utility.FillComboBoxItems unchanged.
                return Utility.FillComboBoxItems(ComboBox, 15, this.ComboBox43Items);
            }
        }
    }
}
