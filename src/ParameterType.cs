/*
 * Kinds of parameter sets: select, update, delete and relation.
 */
namespace zentatro.DataProviders
{
	public enum ParameterType
    {
        Select,
        Update,
        Delete,
        Relation,
    }
}
