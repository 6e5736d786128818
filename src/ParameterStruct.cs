/*
 * Holds a named Parameter together with four flags, Select, Update, Delete and Relation, which the
 * constructor copies in as given; the struct has no logic of its own.
 */
using COMPONENTS.Data;

namespace zentatro.DataProviders
{
	public struct ParameterStruct
	{
		
		public string Name;
		
		public Parameter Parameter;
		
		public bool Select;
		
		public bool Update;
		
		public bool Delete;
		
		public bool Relation;
		
		public ParameterStruct (string Name, Parameter Param, bool Select, bool Update, bool Delete, bool Relation)
		{
			this.Name = Name;
			Parameter = Param;
			this.Select = Select;
			this.Update = Update;
			this.Delete = Delete;
			this.Relation = Relation;
		}
		
	}

}
