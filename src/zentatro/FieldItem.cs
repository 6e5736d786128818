/*
 * Describes one column for building SQL text: either a table and field pair rendered in
 * bracket-quoted form, or a custom expression used as written.
 */
using System.Xml.Serialization;

namespace zentatro
{
    [System.Serializable()]
    public class FieldItem
    {
        //Leitura e escrita do campo TableName
        private string _TableName;
        public string TableName
        {
            get { return this._TableName; }
            set { this._TableName = value; }
        }

        //Leitura e escrita do campo Title
        private string _Title;
        public string Title
        {
            get { return this._Title; }
            set { this._Title = value; }
        }

        //Leitura e escrita do campo FieldName
        private string _FieldName;
        public string FieldName
        {
            get { return this._FieldName; }
            set { this._FieldName = value; }
        }

        //Leitura e escrita do campo CustomValue
        private string _CustomValue;
        public string CustomValue
        {
            get { return this._CustomValue; }
            set { this._CustomValue = value; }
        }

        //Leitura e escrita do campo IsNewColumn
        private bool _IsNewColumn;
        public bool IsNewColumn
        {
            get { return this._IsNewColumn; }
            set { this._IsNewColumn = value; }
        }

        /// <summary>
        /// For example, TableName "tb_a" and FieldName "ID" give "[tb_a].[ID]". When IsNewColumn is
        /// set, CustomValue is returned instead, even if it is null.
        /// </summary>
        public string FullName
        {
            get
            {
                if (IsNewColumn)
                {
                    return CustomValue;
                }
                else
                {
                    return "[" + TableName + "].[" + FieldName + "]";
                }
            }
        }

        /// <summary>
        /// New items default to a table column rather than a custom expression.
        /// </summary>
        public FieldItem()
        {
            IsNewColumn = false;
        }

        /// <summary>
        /// Any non-null CustomValue wins here even when IsNewColumn is false, so ToString and
        /// FullName can return different text.
        /// </summary>
        public override string ToString()
        {
            if (CustomValue != null)
                return CustomValue;
            else
                return FullName;
        }
    }
}
