using System.Xml.Serialization;

namespace zentatro
{
   [System.Serializable()]
   public class InnerJoin
   {
       //Leitura e escrita do campo Table
       private Table _Table;
       /// <summary>
       /// Joined table; the constructor creates one, so it is not null unless set to null.
       /// </summary>
       public Table Table
       {
           get { return this._Table; }
           set { this._Table = value; }
       }

       //Leitura e escrita do campo InnerJoinField
       private FieldItem _InnerJoinField;
       /// <summary>
       /// Field on the joined table compared against BaseField using Operator.
       /// </summary>
       public FieldItem InnerJoinField
       {
           get { return this._InnerJoinField; }
           set { this._InnerJoinField = value; }
       }

       //Leitura e escrita do campo Operator
       private Operators _Operator;
       public Operators Operator
       {
           get { return this._Operator; }
           set { this._Operator = value; }
       }

       //Leitura e escrita do campo BaseField
       private FieldItem _BaseField;
       public FieldItem BaseField
       {
           get { return this._BaseField; }
           set { this._BaseField = value; }
       }

       //Leitura e escrita do campo Alias
       private string _Alias;
       public string Alias
       {
           get { return this._Alias; }
           set { this._Alias = value; }
       }

       //Leitura e escrita do campo JoinType
       private string _JoinType;
       /// <summary>
       /// Free text kept as given; nothing here checks it.
       /// </summary>
       public string JoinType
       {
           get { return this._JoinType; }
           set { this._JoinType = value; }
       }

       public InnerJoin()
       {
           // Created up front so that deserialized or new joins always have a Table to fill.
           Table = new Table();
       }
   }
}
