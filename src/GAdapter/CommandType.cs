/*
 * Kinds of schema commands. They cover creating and dropping functions, default values, tables,
 * procedures, triggers, keys and fields, as well as altering, renaming and updating fields and
 * setting numeric precision. Every member has an explicit value from 0 to 30, so the numbers stay
 * fixed if members are reordered.
 */
namespace GAdapter
{
    public enum CommandType
    {
        CreateFunctions = 0,
        CreateDefaultValue = 1,
        CreateTable = 2,
        CreateProcedure = 3,
        CreateTrigger = 4,
        CreateIndex = 5,
        CreateFK = 6,
        CreatePK = 7,
        CreateField = 8,
        DropDefaultValue = 9,
        DropDefaultValueO = 10,
        DropDefaultValueTMP = 11,
        DropTable = 12,
        DropProcedure = 13,
        DropTrigger = 14,
        DropTriggerO = 15,
        DropFKO = 16,
        DropPKO = 17,
        DropFK = 18,
        DropPK = 19,
        DropField = 20,
        DropFieldO = 21,
        DropUpdateField = 22,
        AlterField = 23,
        NumericPrecision = 24,
        RenameTable = 25,
        RenameField = 26,
        RenameIdentityField = 27,
        RenameTemp = 28,
        UpdateField = 29,
        DropFunctions = 30
    }
}
