namespace zentatro.DataProviders
{
	/// <summary>
	/// One update that a save runs on another table: UPDATE TableName SET FieldName = Value WHERE
	/// Condition. The page providers build all four parts as SQL text (names quoted with
	/// PoeColAspas, the value through ToSql, the condition from ProviderFilterExpression), and
	/// Operation is the group (the Pos of CreateProcess) the update belongs to.
	/// </summary>
	public class Process
	{
		private string _TableName;
		private string _FieldName;
		private object _Value;
		private string _Condition;

		public Process(string TableName, string FieldName, object Value, string Condition, int Operation)
			: this(TableName, FieldName, Value, Condition, Operation, false)
		{
		}

		public Process(string TableName, string FieldName, object Value, string Condition, int Operation, bool b)
		{
			_TableName = TableName;
			_FieldName = FieldName;
			_Value = Value;
			_Condition = Condition;
		}

		/// <summary>
		/// The UPDATE statement, run as given by DataProcessEntry.ExecuteProcess.
		/// </summary>
		internal string GetSql()
		{
			return "UPDATE " + _TableName + " SET " + _FieldName + " = " + _Value + " WHERE " + _Condition;
		}
	}
}
