/*
 * Comparison operators named Equals, Like, Diferent, BiggerThan and LowerThan.
 */
namespace zentatro
{
	public enum Operators
	{
		Equals,
		Like,
		Diferent,
		BiggerThan,
		LowerThan
	}
}
