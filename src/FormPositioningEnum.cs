/*
 * Record positioning targets for a form: none, current, first, previous, next and last.
 */
namespace zentatro.DataProviders
{
	public enum FormPositioningEnum
	{
		None,
		Current,
		First,
		Previous,
		Next,
		Last
	}
}
