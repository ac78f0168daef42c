namespace ZenmeTix.MelmeRel.Common
{
    /// <summary>
    /// Select-list areas (SELECTLISTS.AREAID), stored by name. Names that stand for one list share
    /// one value, so they print the same name: the seed writes Types and States, the planner and
    /// its dialogs read the other names. TypPin is written and TYPE_Schedule read as the number.
    /// </summary>
    public enum AuswahllistenId
    {
        ToDoTypes = 1,
        PrioToDo = 2,
        TypPin = 3,
        TYPE_Schedule = TypPin,
        Types = 4,
        Planungstyp = Types,
        Planungstypen = Types,
        States = 5,
        Planungsstatus = States,
        Beschriftung = 6,
        Planungsbeschriftung = Beschriftung,
        Team = 7,
        Teams = Team,
        Planungsgruppe = Team,
        Sonderzeiten = 8,
        Taetigkeiten = 9,
        Bereitschaft = 10,
        Rufbereitschaft = 11,
        Aushilfe = 12,
        Bankkonten = 13,
        Kostenstellen = 14
    }

    /// <summary>
    /// Values of Globals.ErfassStatus.
    /// </summary>
    public static class Status
    {
        public const int STAT_NEW = 1;
        public const int STAT_EDIT = 2;
        public const int STAT_REPORT = 3;
    }

    public enum EditTypes
    {
        New = Status.STAT_NEW,
        Edit = Status.STAT_EDIT
    }

    public enum SortTypes
    {
        No = 0,
        Yes = 1
    }
}

// Imported by DataAdapter/Common.cs; nothing is used from them.
namespace ZenmeTix.MelmeRel.DataAdapter.Records { }
namespace ZenmeTix.MelmeRel.DataAdapter.RecordHandlers { }
