namespace zentatro.DataProviders
{
	/// <summary>
	/// Process positions with a name. The save runs CreateProcess for every position from
	/// PosCreateProcess (0) up to GetMaxProcessLanc().
	/// </summary>
	public enum PositionInProcLanc
	{
		PosCreateProcess = 0
	}
}
