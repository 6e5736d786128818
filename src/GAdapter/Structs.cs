namespace GAdapter
{
	/// <summary>
	/// Element types of the lists of DataBaseStruct and TableStruct. Nothing fills or reads
	/// their members, so they hold none.
	/// </summary>
	[System.Serializable()]
	public class IndexStruct
	{
	}

	[System.Serializable()]
	public class FKStruct
	{
	}

	[System.Serializable()]
	public class FieldStruct
	{
	}

	[System.Serializable()]
	public class FunctionsStruct
	{
	}

	[System.Serializable()]
	public class ProcedureStruct
	{
	}

	[System.Serializable()]
	public class TriggerStruct
	{
	}
}
