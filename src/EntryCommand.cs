/*
 * Named commands for data-provider operations, such as insert, update, delete and save.
 */
namespace zentatro.DataProviders
{
	public enum EntryCommand
    {
        Insert,
        Update,
        Delete, All, Add, NoDefinedYet, Post, InsertProcess, Create, Save, New, None, NoCommand, Encerrar, Duplicate
    }
}
