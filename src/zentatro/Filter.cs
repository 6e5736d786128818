/*
 * Holds one comparison between two FieldItem values and renders it as SQL condition text.
 */
using System.Xml.Serialization;

namespace zentatro
{
   [System.Serializable()]
   public class Filter
   {
           //Leitura e escrita do campo FirstField
           private FieldItem _FirstField;
           public FieldItem FirstField
           {
               get { return this._FirstField; }
               set { this._FirstField = value; }
           }
   
           //Leitura e escrita do campo Operator
           private Operators _Operator;
           public Operators Operator
           {
               get { return this._Operator; }
               set { this._Operator = value; }
           }
   
           //Leitura e escrita do campo SeccondField
           private FieldItem _SeccondField;
           public FieldItem SeccondField
           {
               get { return this._SeccondField; }
               set { this._SeccondField = value; }
           }     
   
           //Leitura e escrita do campo LogicalOperator
           private string _LogicalOperator;
           public string LogicalOperator
           {
               get { return this._LogicalOperator; }
               set { this._LogicalOperator = value; }
           }
   
           public Filter()
           {
   
           }
   
           /// <summary>
           /// Joins the FirstField text, the operator and the SeccondField text, with each side
           /// produced by FieldItem.ToString. For example, FirstField [tb_a].[ID] with Operator
           /// Like and a SeccondField whose CustomValue is "'%7%'" gives "[tb_a].[ID] LIKE '%7%'".
           /// A null field on either side throws, and LogicalOperator is not read here.
           /// </summary>
           public string getFilterExpression()
           {
               string ret = "";
               ret = FirstField.ToString();
               switch (Operator)
               {
                   case Operators.Equals:
                       ret += " = ";
                       break;
                   case Operators.Like:
                       ret += " LIKE ";
                       break;
                   // Inequality is written as != rather than <>.
                   case Operators.Diferent:
                       ret += " != ";
                       break;
                   case Operators.BiggerThan:
                       ret += " > ";
                       break;
                   case Operators.LowerThan:
                       ret += " < ";
                       break;
                   // Any other Operators value renders as equality.
                   default:
                       ret += " = ";
                       break;
               }
               ret += SeccondField.ToString();
               return ret;
           }
   }
}
