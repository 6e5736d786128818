/*
 * States of a form: navigating records, editing a record or inserting one.
 */
namespace zentatro.DataPages
{
	public enum FormStateEnum
	{
		Navigation,
		Edit,
        Insert
	}
}
