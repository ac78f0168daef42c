/*
 * Seeds a new Firebird database once with its default rows, and fills the default type and state
 * lists of one resource group when asked. CheckInitDB reads the DBINITIAL flag of the SYSTEM row.
 * Only when that flag reads 0 does it run InitDefaultUser, InitDefaultSelectLists (to-do types
 * here, priorities and pin types in the other part of this partial class) and
 * InitDefaultRessourceTypes, and then set the flag through UpdateInitDBFlag. InitTypes and
 * InitStates are public; they take a resType code 0..7 and a group key and write that group's
 * Types or States rows. Each step opens its own connection and transaction. Every text comes from
 * a paired German and English table chosen by Globals.GetCulture(), with the German table setting
 * the row count.
 */
using ZenmeTix.MelmeRel.BusinessEntities;
using ZenmeTix.MelmeRel.Common;
using FirebirdSql.Data.FirebirdClient;
using System;
using DevExpress.XtraEditors.Controls;

namespace ZenmeTix.MelmeRel.DataAdapter
{
    public partial class InitDBDA
    {
        /// <summary>
        /// Type tables: column 0 is the display text and column 1 the VALUE1 code. The German and
        /// English tables for one group must have the same row count, because the loops count only
        /// the German table.
        /// </summary>
        private string[,] _typesStandardDE = {
            {"Gender", "1"}, 
            {"Datum", "2"},
            {"Ganzzahl Minimum", "3"},
            {"Ganzzahl Maximum", "4"},
            {"Dezimalzahl Minimum", "5"},
            {"Dezimalzahl Maximum", "6"},
            {"Bewertung", "7"},
            {"Text", "8"}
        };
        /// <summary>
        /// English partner of _typesStandardDE. InitTypes reads row i here in place of German row
        /// i, so these 8 rows must keep the codes "1".."8" in the same positions. That way a
        /// Standard Types row carries the same VALUE1 whichever language wrote it. For example,
        /// "Rating" and "Bewertung" both store "7".
        /// </summary>
        private string[,] _typesStandardEN = {
            {"Gender", "1"}, 
            {"Date", "2"},
            {"Integer Minimum", "3"},
            {"Integer Maximum", "4"},
            {"Decimal Minimum", "5"},
            {"Decimal Maximum", "6"},
            {"Rating", "7"},
            {"Text", "8"}
        };
        /// <summary>
        /// The Personal list currently repeats the Standard list row for row: the same 8 texts and
        /// the same codes. GetTypesCount counts it at index 1, and the resType == 1 branch of
        /// InitTypes reads it. A group of resType 1 therefore gets the same Types rows as one of
        /// resType 0, only under its own RESGRPID.
        /// </summary>
        private string[,] _typesPersonalDE = {
            {"Gender", "1"}, 
            {"Datum", "2"},
            {"Ganzzahl Minimum", "3"},
            {"Ganzzahl Maximum", "4"},
            {"Dezimalzahl Minimum", "5"},
            {"Dezimalzahl Maximum", "6"},
            {"Bewertung", "7"},
            {"Text", "8"}
        };
        /// <summary>
        /// Read by InitTypes for resType 1 whenever the culture is not "de". The loop bound comes
        /// from _typesPersonalDE (8 rows), so this table needs at least 8 rows. Its codes must sit
        /// at the same positions as the German ones.
        /// </summary>
        private string[,] _typesPersonalEN = {
            {"Gender", "1"}, 
            {"Date", "2"},
            {"Integer Minimum", "3"},
            {"Integer Maximum", "4"},
            {"Decimal Minimum", "5"},
            {"Decimal Maximum", "6"},
            {"Rating", "7"},
            {"Text", "8"}
        };
        /// <summary>
        /// Car list for resType 2: 9 rows with codes "1" to "9". GetTypesCount(2) returns 9, so
        /// InitTypes(2, g) runs i = 0..8 and writes nine Types rows for group g. For example, i = 0
        /// writes "Vehikeltyp" with VALUE1 "1".
        /// </summary>
        private string[,] _typesCarDE = {
            {"Vehikeltyp", "1"}, 
            {"Teil des PKW", "2"},
            {"PKW-Betankung", "3"},
            {"PKW-ID", "4"},
            {"PKW-Kennzeichen", "5"},
            {"PKW-Probefahrt", "6"},
            {"PKW-Übergabe", "7"},
            {"PKW-Fahrer", "8"},
            {"PKW-Datum", "9"}
        };
        /// <summary>
        /// Row i here is written in place of row i of _typesCarDE. Removing or inserting a row in
        /// only one of the two tables shifts every later pairing of text and code. It can also push
        /// the shared index past the end of the shorter table.
        /// </summary>
        private string[,] _typesCarEN = {
            {"Vehicle type", "1"}, 
            {"Part of the car", "2"},
            {"Car fuel refilling", "3"},
            {"Car ID", "4"},
            {"Car number plate", "5"},
            {"Car test drive", "6"},
            {"Car transfer", "7"},
            {"Car driver", "8"},
            {"Car date", "9"}
        };
        /// <summary>
        /// Room list for resType 3, with 9 rows coded "1" to "9". Its states table _statesRoomDE
        /// also has 9 rows, so InitTypes(3, g) and InitStates(3, g) each write nine rows for the
        /// same group.
        /// </summary>
        private string[,] _typesRoomDE = {
            {"Räumlichkeit eingecheckt", "1"}, 
            {"Räumlichkeit ausgecheckt", "2"},
            {"Räumlichkeit gereinigt", "3"},
            {"Teil der Räumlichkeit", "4"},
            {"Hausmeister Status", "5"},
            {"Heizung Status", "6"},
            {"Licht Status", "7"},
            {"Wasserversorgung Status", "8"},
            {"KPI für Sozialerfahrung", "9"}
        };
        /// <summary>
        /// English room list read for resType 3 outside the "de" culture. It keeps the same 9 codes
        /// in the same order as _typesRoomDE, for example "Room cleaned" and "Räumlichkeit
        /// gereinigt" both at code "3".
        /// </summary>
        private string[,] _typesRoomEN = {
            {"Room checked in", "1"}, 
            {"Room checked out", "2"},
            {"Room cleaned", "3"},
            {"Part of the room", "4"},
            {"Janitor status", "5"},
            {"Heating status", "6"},
            {"Light status", "7"},
            {"Water supply status", "8"},
            {"KPI for social experience", "9"}
        };
        /// <summary>
        /// Computer list for resType 4. It has only 6 rows, so GetTypesCount(4) returns 6 and the
        /// InitTypes loop stops after i = 5.
        /// </summary>
        private string[,] _typesComputerDE = {
            {"PC-Systemstart", "1"}, 
            {"Fehler im Betriebssystem", "2"},
            {"Fehler in Anwendung", "3"},
            {"Analyse zeitweilig nicht möglich", "4"},
            {"Geschäftsrisiko", "5"},
            {"Benachrichtigung an", "6"}
        };
        /// <summary>
        /// Six rows coded "1" to "6" to pair with _typesComputerDE. At least six are needed,
        /// because the German count bounds the loop that reads this table.
        /// </summary>
        private string[,] _typesComputerEN = {
            {"PC start", "1"}, 
            {"Failure in the operating system", "2"},
            {"Failure in the application", "3"},
            {"Analysis temporarily impossible", "4"},
            {"Business risk", "5"},
            {"Call", "6"}
        };
        /// <summary>
        /// Equipment list for resType 5, 8 rows. The texts go into TEXT exactly as written. A
        /// measure inside a text, such as "225 Gramm" in row 6, is part of the label only and not a
        /// stored quantity.
        /// </summary>
        private string[,] _typesEquipmentDE = {
            {"Alter", "1"}, 
            {"Anzahl Besserungen", "2"},
            {"Mindesthaltbarkeitsdatum", "3"},
            {"Charge erstellt am", "4"},
            {"Charge mindestens haltbar bis", "5"},
            {"Produkt für 225 Gramm", "6"},
            {"Gewicht", "7"},
            {"Behandlung", "8"}
        };
        /// <summary>
        /// English equipment list. Row 6 gives the same measure in ounces: 225 g divided by about
        /// 28.35 g per ounce is about 7.9. Only the label changes with the language; the stored
        /// code stays "6" in both tables.
        /// </summary>
        private string[,] _typesEquipmentEN = {
            {"Age", "1"}, 
            {"Nr. of improvements", "2"},
            {"Best before", "3"},
            {"Charge creation date", "4"},
            {"Charge use by date", "5"},
            {"Product 7.9 ounces", "6"},
            {"Weight", "7"},
            {"Treatment", "8"}
        };
        /// <summary>
        /// Bike is the shortest types list: 4 rows for resType 6, matching the 4 rows of
        /// _statesBikeDE. InitTypes(6, g) therefore runs i = 0..3.
        /// </summary>
        private string[,] _typesBikeDE = {
            {"Aktueller Kilometerstand", "1"}, 
            {"Status", "2"},
            {"Schmierstoff-Volumen", "3"},
            {"Fahrzeug", "4"}
        };
        /// <summary>
        /// English bike list. "Status" is spelled the same in both tables, but each row is still
        /// read from the table of the current language. This table must keep its 4 rows aligned
        /// with the German ones.
        /// </summary>
        private string[,] _typesBikeEN = {
            {"Current mileage", "1"}, 
            {"Status", "2"},
            {"Lubricant volume", "3"},
            {"Vehicle", "4"}
        };
        /// <summary>
        /// Boat list for resType 7, the longest types list at 10 rows with codes "1" to "10".
        /// GetTypesCount(7) returns 10, so InitTypes(7, g) reads rows up to i = 9.
        /// </summary>
        private string[,] _typesBoatDE = {
            {"PKW-ID", "1"}, 
            {"Größe des PKW", "2"},
            {"Produktiver PKW", "3"},
            {"Datum der Messung", "4"},
            {"Arbeitszeit", "5"},
            {"Betriebl. Arbeitsschwierigkeiten", "6"},
            {"Nr. TVMP", "7"},
            {"Nr. Treffen OT", "8"},
            {"OT-Anwesenheit-Anzahl", "9"},
            {"Bearbeitung der Dokumentation", "10"}
        };
        /// <summary>
        /// English boat list. It must also have 10 rows, because InitTypes(7, g) indexes it with
        /// the German count and reaches i = 9.
        /// </summary>
        private string[,] _typesBoatEN = {
            {"Car ID", "1"}, 
            {"Car size", "2"},
            {"Car productivity", "3"},
            {"Measurement date", "4"},
            {"Working hours", "5"},
            {"Operational difficulties", "6"},
            {"Nr.TVMP"," 7"},
            {"Nr. of OT meetings", "8"},
            {"OT attendance count", "9"},
            {"Doc. Processing", "10"}
        };
        /// <summary>
        /// States tables: columns 0, 1 and 2 go to TEXT, VALUE1 and VALUE2. Each group's table has
        /// as many rows as its types table, for example 8 for Standard and 4 for Bike.
        /// </summary>
        private string[,] _statesStandardDE = {
            {"", "", ""}, 
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""}
        };
        /// <summary>
        /// English Standard states, read for resType 0 outside the "de" culture. Its 8 rows match
        /// _statesStandardDE, whose count GetStatesCount returns for resType 0. Columns 0, 1 and 2
        /// go to TEXT, VALUE1 and VALUE2 of each States row.
        /// </summary>
        private string[,] _statesStandardEN = {
            {"", "", ""}, 
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""}
        };
        /// <summary>
        /// States for resType 1. GetStatesCount counts this table at index 1, giving 8 rows, the
        /// same count as the Personal types list.
        /// </summary>
        private string[,] _statesPersonalDE = {
            {"", "", ""}, 
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""}
        };
        /// <summary>
        /// English partner of _statesPersonalDE. InitStates reads it with the German index, so it
        /// keeps 8 rows of three columns each.
        /// </summary>
        private string[,] _statesPersonalEN = {
            {"", "", ""}, 
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""}
        };
        /// <summary>
        /// States for resType 2: 9 rows, one for each row of _typesCarDE. GetStatesCount(2) returns
        /// 9.
        /// </summary>
        private string[,] _statesCarDE = {
            {"", "", ""}, 
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""}
        };
        /// <summary>
        /// English car states with 9 rows, read by InitStates for resType 2 when the culture is not
        /// "de". Row i pairs with German row i.
        /// </summary>
        private string[,] _statesCarEN = {
            {"", "", ""}, 
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""}
        };
        /// <summary>
        /// States for resType 3. GetStatesCount(3) returns its 9 rows, so InitStates(3, g) writes
        /// nine States rows for group g.
        /// </summary>
        private string[,] _statesRoomDE = {
            {"", "", ""}, 
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""}
        };
        /// <summary>
        /// English room states, indexed 0..8 by InitStates with the count taken from _statesRoomDE.
        /// </summary>
        private string[,] _statesRoomEN = {
            {"", "", ""}, 
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""}
        };
        /// <summary>
        /// States for resType 4, 6 rows, the same count as the Computer types list.
        /// </summary>
        private string[,] _statesComputerDE = {
            {"", "", ""}, 
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""}
        };
        /// <summary>
        /// Six rows to pair with _statesComputerDE. A shorter table would run out before the German
        /// count is reached.
        /// </summary>
        private string[,] _statesComputerEN = {
            {"", "", ""}, 
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""}
        };
        /// <summary>
        /// States for resType 5: 8 rows, counted at index 5 by GetStatesCount.
        /// </summary>
        private string[,] _statesEquipmentDE = {
            {"", "", ""}, 
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""}
        };
        /// <summary>
        /// English equipment states. Its 8 rows are read with the German index for resType 5.
        /// </summary>
        private string[,] _statesEquipmentEN = {
            {"", "", ""}, 
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""}
        };
        /// <summary>
        /// States for resType 6 with 4 rows. InitStates(6, g) therefore writes four States rows for
        /// group g, i = 0..3.
        /// </summary>
        private string[,] _statesBikeDE = {
            {"", "", ""}, 
            {"", "", ""},
            {"", "", ""},
            {"", "", ""}
        };
        /// <summary>
        /// English bike states; its 4 rows must line up with _statesBikeDE.
        /// </summary>
        private string[,] _statesBikeEN = {
            {"", "", ""}, 
            {"", "", ""},
            {"", "", ""},
            {"", "", ""}
        };
        /// <summary>
        /// States for resType 7, 10 rows, so GetStatesCount(7) returns 10. This is the longest
        /// states list, as Boat is the longest types list.
        /// </summary>
        private string[,] _statesBoatDE = {
            {"", "", ""}, 
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""}
        };
        /// <summary>
        /// English boat states, read up to i = 9 by InitStates for resType 7.
        /// </summary>
        private string[,] _statesBoatEN = {
            {"", "", ""}, 
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""},
            {"", "", ""}
        };
        /// <summary>
        /// The to-do type codes 0..5 are stored as VALUE1. Positions must line up with the English
        /// table.
        /// </summary>
        private string[,] _typesToDoDE = {
            {"Telefonanruf", "0"}, 
            {"Meeting", "1"},
            {"Besuchen Sie", "2"},
            {"Anwendung", "3"},
            {"Papier", "4"},
            {"Sonstige", "5"}
        };
        /// <summary>
        /// English to-do types, written by InitTypesToDo without a RESGRPID, so they belong to no
        /// resource group. Its six rows pair by position with the German table, sharing the codes
        /// "0" to "5". For example, both tables store "1" for "Meeting".
        /// </summary>
        private string[,] _typesToDoEN = {
            {"Phone Call", "0"}, 
            {"Meeting", "1"},
            {"Visit", "2"},
            {"Email", "3"},
            {"Letter", "4"},
            {"Other", "5"}
        };
        /// <summary>
        /// The priority codes run 0..2, from lowest to highest.
        /// </summary>
        private string[,] _priosToDoDE = {
            {"Niedrig", "0"}, 
            {"Normal", "1"},
            {"Hoch", "2"}
        };
        /// <summary>
        /// Read by InitPriosToDo in the other part of this class. The row count (3) comes from
        /// _priosToDoDE, so the English rows keep the codes "0", "1", "2" in the same order.
        /// </summary>
        private string[,] _priosToDoEN = {
            {"Low", "0"}, 
            {"Normal", "1"},
            {"High", "2"}
        };
        /// <summary>
        /// The pin type codes run 0..3. The German and English rows pair up by position.
        /// </summary>
        private string[,] _typesPinDE = {
            {"Person", "0"}, 
            {"Ort", "1"},
            {"Ausstattung", "2"},
            {"Sonstige", "3"}
        };
        /// <summary>
        /// Read by InitTypesPin with the German row count (4). Unlike the other select lists,
        /// InitTypesPin writes AREAID for these rows as the number of TypPin ("3") rather than as
        /// an enum name.
        /// </summary>
        private string[,] _typesPinEN = {
            {"Person", "0"}, 
            {"Place", "1"},
            {"Equipment", "2"},
            {"Other", "3"}
        };
        /// <summary>
        /// Resource type rows: name, TYPEID, DEFSETTINGS and the serialized report layout written
        /// to DEFLAYOUT. The two rows map one to one to the English table.
        /// </summary>
        private string[,] _ressourceTypesDE = {
            { "Standard-Ressource", "8", "", "[Layout Version=\"9.3\" UseLegacyModel=\"True\" DifferentOddAndEvenPagesHeaderFooter=\"False\" DifferentFirstPageHeaderFooter=\"False\" ScaleMode=\"TargetPageWidth\" PaperName=\"A4\" PrintOrientation=\"Portrait\" Margins=\"50,50,50,50\" ScaleFactor=\"1\" AutoHeight=\"True\" StoreDescription=\"True\" StoreStyles=\"True\" StoreRuntimeProperties=\"True\" StoreFormatStrings=\"True\" StoreCalculatedFields=\"True\" EndlessPageHeight=\"False\" GridConfig=\"Lines\" GridSpacing=\"0.125\" SnapMode=\"Grid\" ShowDesignTimeBorderHints=\"True\" ShowMarginsWarning=\"True\" ReportImageQuality=\"Default\" PaintMode=\"GDI\"><Items DescriptorsStorageMode=\"String\"><Item1 ControlType=\"DevExpress.XtraReports.UI.DetailReportBand, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\"><Bands><Item1 ControlType=\"DevExpress.XtraReports.UI.DetailBand, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\"><Controls><Item1 ControlType=\"DevExpress.XtraReports.UI.XRLabel, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"xrLabel23\" Location=\"1,102\" Size=\"847,22\" Dpi=\"100\" Text=\"Datum von vorheriger Datensatz\" StylePriority=\"UseTextAlignment,UseBorders,UseFont\"><Borders value=\"Bottom\"/><Font charSet=\"0\" set=\"True\">MS Sans Serif Boldv0</Font><Expression></Expression><TextAlignment value=\"MiddleLeft\"/></Item1><Item2 ControlType=\"DevExpress.XtraReports.UI.XRControlStyle\" Name=\"xrControlStyle2\" Dpi=\"100\"/><Item3 ControlType=\"DevExpress.XtraReports.UI.XRControlStyle\" Name=\"xrControlStyle1\" Dpi=\"100\"/></Controls><Dpi value=\"100\"/><Expressions/><Height value=\"127\"/><HeightF value=\"127F\"/><Name value=\"Detail1\"/><Visible value=\"True\"/></Item1><Item2 ControlType=\"DevExpress.XtraReports.UI.DetailReportBand, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\"><Bands><Item1 ControlType=\"DevExpress.XtraReports.UI.DetailBand, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\"><Controls><Item1 ControlType=\"DevExpress.XtraReports.UI.XRLabel, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"xrLabel2\" Location=\"0,0\" Size=\"848,25\" Dpi=\"100\" Text=\"Wert\"/></Controls><Dpi value=\"100\"/><Expressions/><Height value=\"25\"/><HeightF value=\"25F\"/><Name value=\"Detail2\"/><Visible value=\"True\"/></Item1></Bands><Controls><Item1 ControlType=\"DevExpress.XtraReports.UI.XRPanel, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"xrPanel1\" Location=\"0,0\" Size=\"848,25\" Dpi=\"100\" BackColor=\"WhiteSmoke\"><Controls><Item1 ControlType=\"DevExpress.XtraReports.UI.XRLabel, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"xrLabel6\" Location=\"0,0\" Size=\"350,25\" Dpi=\"100\" Text=\"Eigenschaft\" StylePriority=\"UseFont\"><Font charSet=\"0\" set=\"True\">MS Sans Serif Boldv0</Font></Item1><Item2 ControlType=\"DevExpress.XtraReports.UI.XRLabel, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"xrLabel9\" Location=\"350,0\" Size=\"100,25\" Dpi=\"100\" Text=\"Gültig von\" StylePriority=\"UseFont\"><Font charSet=\"0\" set=\"True\">MS Sans Serif Boldv0</Font></Item2><Item3 ControlType=\"DevExpress.XtraReports.UI.XRLabel, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"xrLabel10\" Location=\"450,0\" Size=\"100,25\" Dpi=\"100\" Text=\"Gültig bis\" StylePriority=\"UseFont\"><Font charSet=\"0\" set=\"True\">MS Sans Serif Boldv0</Font></Item3><Item4 ControlType=\"DevExpress.XtraReports.UI.XRLabel, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"xrLabel11\" Location=\"550,0\" Size=\"298,25\" Dpi=\"100\" Text=\"Ausstattung\" StylePriority=\"UseFont\"><Font charSet=\"0\" set=\"True\">MS Sans Serif Boldv0</Font></Item4></Controls><Dpi value=\"100\"/><Expressions/><Height value=\"25\"/><HeightF value=\"25F\"/><Name value=\"xrPanel1\"/><StyleName value=\"Title\"/></Item1><Item3 ControlType=\"DevExpress.XtraReports.UI.PanelBand, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\"><Controls><Item1 ControlType=\"DevExpress.XtraReports.UI.XRLabel, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"xrLabel12\" Location=\"763,22\" Size=\"85,17\" Dpi=\"100\" Text=\"Nummer\" TextAlignment=\"MiddleLeft\" StylePriority=\"UseFont,UseTextAlignment\"><Borders value=\"None\"/><Font charSet=\"0\" set=\"True\">MS Sans Serif Boldv0</Font><Expression></Expression></Item1><Item2 ControlType=\"DevExpress.XtraReports.UI.XRLabel, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"xrLabel13\" Location=\"0,22\" Size=\"85,17\" Dpi=\"100\" Text=\"Name\" TextAlignment=\"MiddleLeft\" StylePriority=\"UseFont,UseTextAlignment\"><Borders value=\"None\"/><Font charSet=\"0\" set=\"True\">MS Sans Serif Boldv0</Font><Locator SubQuery=\"True\"/><ViewType value=\"String\"/></Item2></Controls><Dpi value=\"100\"/><Expressions><Item1 ControlType=\"DevExpress.XtraReports.UI.XRExpressionBinding, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" EventName=\"BeforePrint\" PropertyName=\"Text\" Expression=\"[OBJECT_AS_STRING]\"><Extensions><Item1 ControlType=\"DevExpress.XtraReports.UI.ExpressionBindingExtension, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"ParseLoc\"><ExpressionBindingSerializable>xrLabel13,BeforePrint,Text,[OBJECT_AS_STRING],ParseLoc,4-NNN-SomewhereInSubQuery,2-S-objectAsString-OBJECT_AS_STRING-null,0,1</ExpressionBindingSerializable></Item1></Extensions></Item1><Item2 ControlType=\"DevExpress.XtraReports.UI.XRExpressionBinding, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" EventName=\"BeforePrint\" PropertyName=\"Text\" Expression=\"[RELATION_COLUMN]\"><Extensions><Item1 ControlType=\"DevExpress.XtraReports.UI.ExpressionBindingExtension, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"ParseLoc\"><ExpressionBindingSerializable>xrLabel12,BeforePrint,Text,[RELATION_COLUMN],ParseLoc,4-NNN-SomewhereInSubQuery,0,1,2-S-relationColumn-RELATION_COLUMN-null</ExpressionBindingSerializable></Item1></Extensions></Item2></Expressions><GroupSort><Groups/><Sorting/></GroupSort><Height value=\"40\"/><HeightF value=\"40F\"/><Name value=\"TopMargin\"/></Item3></Items><LocalizationResources value=\"\"/><Margins value=\"50, 50, 50, 50\"/><Name value=\"ResReport\"/><PageHeight value=\"1169\"/><PageWidth value=\"850\"/></Layout>"},
            { "Kostenlose Karten Ressource", "1", "", "[Layout Version=\"9.3\" UseLegacyModel=\"True\" DifferentOddAndEvenPagesHeaderFooter=\"False\" DifferentFirstPageHeaderFooter=\"False\" ScaleMode=\"TargetPageWidth\" PaperName=\"A4\" PrintOrientation=\"Portrait\" Margins=\"50,50,50,50\" ScaleFactor=\"1\" AutoHeight=\"True\" StoreDescription=\"True\" StoreStyles=\"True\" StoreRuntimeProperties=\"True\" StoreFormatStrings=\"True\" StoreCalculatedFields=\"True\" EndlessPageHeight=\"False\" GridConfig=\"Lines\" GridSpacing=\"0.125\" SnapMode=\"Grid\" ShowDesignTimeBorderHints=\"True\" ShowMarginsWarning=\"True\" ReportImageQuality=\"Default\" PaintMode=\"GDI\"><Items DescriptorsStorageMode=\"String\"><Item1 ControlType=\"DevExpress.XtraReports.UI.TopMarginBand, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\"><Controls><Item1 ControlType=\"DevExpress.XtraReports.UI.XRLabel, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"xrLabel12\" Location=\"631,22\" Size=\"85,17\" Dpi=\"100\" Text=\"Nummer\" TextAlignment=\"MiddleLeft\" StylePriority=\"UseFont,UseTextAlignment\"><Borders value=\"None\"/><Font charSet=\"0\" set=\"True\">MS Sans Serif Boldv0</Font><Expression></Expression></Item1><Item2 ControlType=\"DevExpress.XtraReports.UI.XRLabel, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"xrLabel13\" Location=\"0,22\" Size=\"85,17\" Dpi=\"100\" Text=\"Name\" TextAlignment=\"MiddleLeft\" StylePriority=\"UseFont,UseTextAlignment\"><Borders value=\"None\"/><Font charSet=\"0\" set=\"True\">MS Sans Serif Boldv0</Font><Locator SubQuery=\"True\"/><ViewType value=\"String\"/></Item2></Controls><Dpi value=\"100\"/><Expressions><Item1 ControlType=\"DevExpress.XtraReports.UI.XRExpressionBinding, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" EventName=\"BeforePrint\" PropertyName=\"Text\" Expression=\"[OBJECT_AS_STRING]\"><Extensions><Item1 ControlType=\"DevExpress.XtraReports.UI.ExpressionBindingExtension, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"ParseLoc\"><ExpressionBindingSerializable>xrLabel13,BeforePrint,Text,[OBJECT_AS_STRING],ParseLoc,4-NNN-SomewhereInSubQuery,2-S-objectAsString-OBJECT_AS_STRING-null,0,1</ExpressionBindingSerializable></Item1></Extensions></Item1><Item2 ControlType=\"DevExpress.XtraReports.UI.XRExpressionBinding, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" EventName=\"BeforePrint\" PropertyName=\"Text\" Expression=\"[RELATION_COLUMN]\"><Extensions><Item1 ControlType=\"DevExpress.XtraReports.UI.ExpressionBindingExtension, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"ParseLoc\"><ExpressionBindingSerializable>xrLabel12,BeforePrint,Text,[RELATION_COLUMN],ParseLoc,4-NNN-SomewhereInSubQuery,0,1,2-S-relationColumn-RELATION_COLUMN-null</ExpressionBindingSerializable></Item1></Extensions></Item2></Expressions><GroupSort><Groups/><Sorting/></GroupSort><HeightF value=\"40F\"/><Name value=\"TopMargin\"/></Item1><Item2 ControlType=\"DevExpress.XtraReports.UI.DetailReportBand, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\"><Bands><Item1 ControlType=\"DevExpress.XtraReports.UI.DetailBand, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\"><Controls><Item1 ControlType=\"DevExpress.XtraReports.UI.XRLabel, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"xrLabel23\" Location=\"1,102\" Size=\"715,22\" Dpi=\"100\" Text=\"Datum von vorheriger Datensatz\" StylePriority=\"UseTextAlignment,UseBorders,UseFont\"><Borders value=\"Bottom\"/><Font charSet=\"0\" set=\"True\">MS Sans Serif Boldv0</Font><Expression></Expression><TextAlignment value=\"MiddleLeft\"/></Item1><Item2 ControlType=\"DevExpress.XtraReports.UI.XRControlStyle\" Name=\"xrControlStyle2\" Dpi=\"100\"/><Item3 ControlType=\"DevExpress.XtraReports.UI.XRControlStyle\" Name=\"xrControlStyle1\" Dpi=\"100\"/></Controls><Dpi value=\"100\"/><Expressions/><Height value=\"127\"/><HeightF value=\"127F\"/><Name value=\"Detail1\"/><Visible value=\"True\"/></Item1><Item2 ControlType=\"DevExpress.XtraReports.UI.DetailReportBand, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\"><Bands><Item1 ControlType=\"DevExpress.XtraReports.UI.DetailBand, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\"><Controls><Item1 ControlType=\"DevExpress.XtraReports.UI.XRLabel, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"xrLabel2\" Location=\"0,0\" Size=\"716,25\" Dpi=\"100\" Text=\"Wert\"/></Controls><Dpi value=\"100\"/><Expressions/><Height value=\"25\"/><HeightF value=\"25F\"/><Name value=\"Detail2\"/><Visible value=\"True\"/></Item1></Bands><Controls><Item1 ControlType=\"DevExpress.XtraReports.UI.XRPanel, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"xrPanel1\" Location=\"0,0\" Size=\"716,25\" Dpi=\"100\" BackColor=\"WhiteSmoke\"><Controls><Item1 ControlType=\"DevExpress.XtraReports.UI.XRLabel, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"xrLabel6\" Location=\"0,0\" Size=\"350,25\" Dpi=\"100\" Text=\"Eigenschaft\" StylePriority=\"UseFont\"><Font charSet=\"0\" set=\"True\">MS Sans Serif Boldv0</Font></Item1><Item2 ControlType=\"DevExpress.XtraReports.UI.XRLabel, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"xrLabel9\" Location=\"350,0\" Size=\"100,25\" Dpi=\"100\" Text=\"Gültig von\" StylePriority=\"UseFont\"><Font charSet=\"0\" set=\"True\">MS Sans Serif Boldv0</Font></Item2><Item3 ControlType=\"DevExpress.XtraReports.UI.XRLabel, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"xrLabel10\" Location=\"450,0\" Size=\"100,25\" Dpi=\"100\" Text=\"Gültig bis\" StylePriority=\"UseFont\"><Font charSet=\"0\" set=\"True\">MS Sans Serif Boldv0</Font></Item3><Item4 ControlType=\"DevExpress.XtraReports.UI.XRLabel, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"xrLabel11\" Location=\"550,0\" Size=\"166,25\" Dpi=\"100\" Text=\"Ausstattung\" StylePriority=\"UseFont\"><Font charSet=\"0\" set=\"True\">MS Sans Serif Boldv0</Font></Item4></Controls><Dpi value=\"100\"/><Expressions/><Height value=\"25\"/><HeightF value=\"25F\"/><Name value=\"xrPanel1\"/><StyleName value=\"Title\"/></Item1></Controls><LocalizationResources value=\"\"/><Margins value=\"50, 50, 50, 50\"/><Name value=\"ResReport\"/><PageHeight value=\"1169\"/><PageWidth value=\"850\"/></Layout>"}
        };
        /// <summary>
        /// English resource types, read by InitDefaultRessourceTypes at the same index as
        /// _ressourceTypesDE. The first row keeps TYPEID "8", which is the value of
        /// Globals.intDefaultRessourceType. Its layout carries English header labels. In every
        /// layout, the last header label ends at the panel's right edge: 550 + 298 = 848 for the
        /// first row and 550 + 166 = 716 for the second.
        /// </summary>
        private string[,] _ressourceTypesEN = {
            { "Standard-Ressource", "8", "", "[Layout Version=\"9.3\" UseLegacyModel=\"True\" DifferentOddAndEvenPagesHeaderFooter=\"False\" DifferentFirstPageHeaderFooter=\"False\" ScaleMode=\"TargetPageWidth\" PaperName=\"A4\" PrintOrientation=\"Portrait\" Margins=\"50,50,50,50\" ScaleFactor=\"1\" AutoHeight=\"True\" StoreDescription=\"True\" StoreStyles=\"True\" StoreRuntimeProperties=\"True\" StoreFormatStrings=\"True\" StoreCalculatedFields=\"True\" EndlessPageHeight=\"False\" GridConfig=\"Lines\" GridSpacing=\"0.125\" SnapMode=\"Grid\" ShowDesignTimeBorderHints=\"True\" ShowMarginsWarning=\"True\" ReportImageQuality=\"Default\" PaintMode=\"GDI\"><Items DescriptorsStorageMode=\"String\"><Item1 ControlType=\"DevExpress.XtraReports.UI.DetailReportBand, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\"><Bands><Item1 ControlType=\"DevExpress.XtraReports.UI.DetailBand, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\"><Controls><Item1 ControlType=\"DevExpress.XtraReports.UI.XRLabel, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"xrLabel23\" Location=\"1,102\" Size=\"847,22\" Dpi=\"100\" Text=\"Datum von vorheriger Datensatz\" StylePriority=\"UseTextAlignment,UseBorders,UseFont\"><Borders value=\"Bottom\"/><Font charSet=\"0\" set=\"True\">MS Sans Serif Boldv0</Font><Expression></Expression><TextAlignment value=\"MiddleLeft\"/></Item1><Item2 ControlType=\"DevExpress.XtraReports.UI.XRControlStyle\" Name=\"xrControlStyle2\" Dpi=\"100\"/><Item3 ControlType=\"DevExpress.XtraReports.UI.XRControlStyle\" Name=\"xrControlStyle1\" Dpi=\"100\"/></Controls><Dpi value=\"100\"/><Expressions/><Height value=\"127\"/><HeightF value=\"127F\"/><Name value=\"Detail1\"/><Visible value=\"True\"/></Item1><Item2 ControlType=\"DevExpress.XtraReports.UI.DetailReportBand, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\"><Bands><Item1 ControlType=\"DevExpress.XtraReports.UI.DetailBand, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\"><Controls><Item1 ControlType=\"DevExpress.XtraReports.UI.XRLabel, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"xrLabel2\" Location=\"0,0\" Size=\"848,25\" Dpi=\"100\" Text=\"Wert\"/></Controls><Dpi value=\"100\"/><Expressions/><Height value=\"25\"/><HeightF value=\"25F\"/><Name value=\"Detail2\"/><Visible value=\"True\"/></Item1></Bands><Controls><Item1 ControlType=\"DevExpress.XtraReports.UI.XRPanel, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"xrPanel1\" Location=\"0,0\" Size=\"848,25\" Dpi=\"100\" BackColor=\"WhiteSmoke\"><Controls><Item1 ControlType=\"DevExpress.XtraReports.UI.XRLabel, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"xrLabel6\" Location=\"0,0\" Size=\"350,25\" Dpi=\"100\" Text=\"Property\" StylePriority=\"UseFont\"><Font charSet=\"0\" set=\"True\">MS Sans Serif Boldv0</Font></Item1><Item2 ControlType=\"DevExpress.XtraReports.UI.XRLabel, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"xrLabel9\" Location=\"350,0\" Size=\"100,25\" Dpi=\"100\" Text=\"Valid from\" StylePriority=\"UseFont\"><Font charSet=\"0\" set=\"True\">MS Sans Serif Boldv0</Font></Item2><Item3 ControlType=\"DevExpress.XtraReports.UI.XRLabel, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"xrLabel10\" Location=\"450,0\" Size=\"100,25\" Dpi=\"100\" Text=\"Valid to\" StylePriority=\"UseFont\"><Font charSet=\"0\" set=\"True\">MS Sans Serif Boldv0</Font></Item3><Item4 ControlType=\"DevExpress.XtraReports.UI.XRLabel, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"xrLabel11\" Location=\"550,0\" Size=\"298,25\" Dpi=\"100\" Text=\"Attributes\" StylePriority=\"UseFont\"><Font charSet=\"0\" set=\"True\">MS Sans Serif Boldv0</Font></Item4></Controls><Dpi value=\"100\"/><Expressions/><Height value=\"25\"/><HeightF value=\"25F\"/><Name value=\"xrPanel1\"/><StyleName value=\"Title\"/></Item1><Item3 ControlType=\"DevExpress.XtraReports.UI.PanelBand, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\"><Controls/><Dpi value=\"100\"/><Expressions/><Height value=\"0\"/><HeightF value=\"0F\"/><Name value=\"Panel1\"/></Item3></Items><LocalizationResources value=\"\"/><Margins value=\"50, 50, 50, 50\"/><Name value=\"ResReport\"/><PageHeight value=\"1169\"/><PageWidth value=\"850\"/></Layout>"},
            { "Free Card Resource", "1", "", "[Layout Version=\"9.3\" UseLegacyModel=\"True\" DifferentOddAndEvenPagesHeaderFooter=\"False\" DifferentFirstPageHeaderFooter=\"False\" ScaleMode=\"TargetPageWidth\" PaperName=\"A4\" PrintOrientation=\"Portrait\" Margins=\"50,50,50,50\" ScaleFactor=\"1\" AutoHeight=\"True\" StoreDescription=\"True\" StoreStyles=\"True\" StoreRuntimeProperties=\"True\" StoreFormatStrings=\"True\" StoreCalculatedFields=\"True\" EndlessPageHeight=\"False\" GridConfig=\"Lines\" GridSpacing=\"0.125\" SnapMode=\"Grid\" ShowDesignTimeBorderHints=\"True\" ShowMarginsWarning=\"True\" ReportImageQuality=\"Default\" PaintMode=\"GDI\"><Items DescriptorsStorageMode=\"String\"><Item1 ControlType=\"DevExpress.XtraReports.UI.TopMarginBand, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\"><Controls><Item1 ControlType=\"DevExpress.XtraReports.UI.XRLabel, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"xrLabel12\" Location=\"631,22\" Size=\"85,17\" Dpi=\"100\" Text=\"Number\" TextAlignment=\"MiddleLeft\" StylePriority=\"UseFont,UseTextAlignment\"><Borders value=\"None\"/><Font charSet=\"0\" set=\"True\">MS Sans Serif Boldv0</Font><Expression></Expression></Item1><Item2 ControlType=\"DevExpress.XtraReports.UI.XRLabel, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"xrLabel13\" Location=\"0,22\" Size=\"85,17\" Dpi=\"100\" Text=\"Name\" TextAlignment=\"MiddleLeft\" StylePriority=\"UseFont,UseTextAlignment\"><Borders value=\"None\"/><Font charSet=\"0\" set=\"True\">MS Sans Serif Boldv0</Font><Locator SubQuery=\"True\"/><ViewType value=\"String\"/></Item2></Controls><Dpi value=\"100\"/><Expressions><Item1 ControlType=\"DevExpress.XtraReports.UI.XRExpressionBinding, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" EventName=\"BeforePrint\" PropertyName=\"Text\" Expression=\"[OBJECT_AS_STRING]\"><Extensions><Item1 ControlType=\"DevExpress.XtraReports.UI.ExpressionBindingExtension, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"ParseLoc\"><ExpressionBindingSerializable>xrLabel13,BeforePrint,Text,[OBJECT_AS_STRING],ParseLoc,4-NNN-SomewhereInSubQuery,2-S-objectAsString-OBJECT_AS_STRING-null,0,1</ExpressionBindingSerializable></Item1></Extensions></Item1><Item2 ControlType=\"DevExpress.XtraReports.UI.XRExpressionBinding, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" EventName=\"BeforePrint\" PropertyName=\"Text\" Expression=\"[RELATION_COLUMN]\"><Extensions><Item1 ControlType=\"DevExpress.XtraReports.UI.ExpressionBindingExtension, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"ParseLoc\"><ExpressionBindingSerializable>xrLabel12,BeforePrint,Text,[RELATION_COLUMN],ParseLoc,4-NNN-SomewhereInSubQuery,0,1,2-S-relationColumn-RELATION_COLUMN-null</ExpressionBindingSerializable></Item1></Extensions></Item2></Expressions><GroupSort><Groups/><Sorting/></GroupSort><HeightF value=\"40F\"/><Name value=\"TopMargin\"/></Item1><Item2 ControlType=\"DevExpress.XtraReports.UI.DetailReportBand, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\"><Bands><Item1 ControlType=\"DevExpress.XtraReports.UI.DetailBand, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\"><Controls><Item1 ControlType=\"DevExpress.XtraReports.UI.XRLabel, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"xrLabel23\" Location=\"1,102\" Size=\"715,22\" Dpi=\"100\" Text=\"Datum von vorheriger Datensatz\" StylePriority=\"UseTextAlignment,UseBorders,UseFont\"><Borders value=\"Bottom\"/><Font charSet=\"0\" set=\"True\">MS Sans Serif Boldv0</Font><Expression></Expression><TextAlignment value=\"MiddleLeft\"/></Item1><Item2 ControlType=\"DevExpress.XtraReports.UI.XRControlStyle\" Name=\"xrControlStyle2\" Dpi=\"100\"/><Item3 ControlType=\"DevExpress.XtraReports.UI.XRControlStyle\" Name=\"xrControlStyle1\" Dpi=\"100\"/></Controls><Dpi value=\"100\"/><Expressions/><Height value=\"127\"/><HeightF value=\"127F\"/><Name value=\"Detail1\"/><Visible value=\"True\"/></Item1><Item2 ControlType=\"DevExpress.XtraReports.UI.DetailReportBand, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\"><Bands><Item1 ControlType=\"DevExpress.XtraReports.UI.DetailBand, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\"><Controls><Item1 ControlType=\"DevExpress.XtraReports.UI.XRLabel, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"xrLabel2\" Location=\"0,0\" Size=\"716,25\" Dpi=\"100\" Text=\"Wert\"/></Controls><Dpi value=\"100\"/><Expressions/><Height value=\"25\"/><HeightF value=\"25F\"/><Name value=\"Detail2\"/><Visible value=\"True\"/></Item1></Bands><Controls><Item1 ControlType=\"DevExpress.XtraReports.UI.XRPanel, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"xrPanel1\" Location=\"0,0\" Size=\"716,25\" Dpi=\"100\" BackColor=\"WhiteSmoke\"><Controls><Item1 ControlType=\"DevExpress.XtraReports.UI.XRLabel, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"xrLabel6\" Location=\"0,0\" Size=\"350,25\" Dpi=\"100\" Text=\"Property\" StylePriority=\"UseFont\"><Font charSet=\"0\" set=\"True\">MS Sans Serif Boldv0</Font></Item1><Item2 ControlType=\"DevExpress.XtraReports.UI.XRLabel, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"xrLabel9\" Location=\"350,0\" Size=\"100,25\" Dpi=\"100\" Text=\"Valid from\" StylePriority=\"UseFont\"><Font charSet=\"0\" set=\"True\">MS Sans Serif Boldv0</Font></Item2><Item3 ControlType=\"DevExpress.XtraReports.UI.XRLabel, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"xrLabel10\" Location=\"450,0\" Size=\"100,25\" Dpi=\"100\" Text=\"Valid to\" StylePriority=\"UseFont\"><Font charSet=\"0\" set=\"True\">MS Sans Serif Boldv0</Font></Item3><Item4 ControlType=\"DevExpress.XtraReports.UI.XRLabel, DevExpress.XtraReports.v9.3, Version=9.3.8.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a\" Name=\"xrLabel11\" Location=\"550,0\" Size=\"166,25\" Dpi=\"100\" Text=\"Status\" StylePriority=\"UseFont\"><Font charSet=\"0\" set=\"True\">MS Sans Serif Boldv0</Font></Item4></Controls><Dpi value=\"100\"/><Expressions/><Height value=\"25\"/><HeightF value=\"25F\"/><Name value=\"xrPanel1\"/><StyleName value=\"Title\"/></Item1></Controls><LocalizationResources value=\"\"/><Margins value=\"50, 50, 50, 50\"/><Name value=\"ResReport\"/><PageHeight value=\"1169\"/><PageWidth value=\"850\"/></Layout>"}
        };
        /// <summary>
        /// Check if the database has already been initted ...
        /// </summary>
        public void CheckInitDB()
        {
            // 0 means "not initialised". It stays 0 unless the query returns a non-zero DBINITIAL
            // value.
            int isInitted = 0;

            // A separate connection is used only for the flag check. It is closed before any
            // initialisation step opens its own.
            FbConnection dbConnection = new FbConnection(Common.ConnectionString);
            // Open is outside the try, so a database that cannot be reached raises straight to the
            // caller of CheckInitDB. In that case none of the initialisation steps below run and
            // the flag stays unread.
            dbConnection.Open();

            FbCommand command = new FbCommand();
            // This query and the UPDATE in UpdateInitDBFlag address the same SYSTEM row by SYSID
            // '1'. The read here therefore sees the value 1 that method writes once seeding has
            // finished.
            command.CommandText = "SELECT DBINITIAL FROM SYSTEM WHERE SYSID = '1'";
            // The SYSTEM row with SYSID '1' holds the DBINITIAL flag. Any non-zero value means the
            // defaults were already written and nothing below runs.
            command.Connection = dbConnection;

            // Only FbException is caught. Any other exception from the query passes to the caller
            // after finally has closed the connection, and nothing is seeded in that case.
            try
            {
                // If no row comes back, ExecuteScalar gives null and Convert.ToInt32 turns it into
                // 0. An empty SYSTEM table is therefore treated as a new database.
                isInitted = Convert.ToInt32(command.ExecuteScalar());
            }
            catch (FbException ex)
            {
                // On a database error isInitted keeps its start value of 0, so the initialisation
                // steps below still run.
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
            }
            finally
            {
                // Closing here, before any step runs, means the flag read and the seeding never
                // share a connection or a transaction. Each step below connects again on its own.
                dbConnection.Close();
            }

            // The order matters. The default user is written first, and the flag is set only after
            // all default rows have been inserted. If the flag were set earlier, a run that
            // stopped part way would never be repeated.
            if (isInitted == 0)
            {
                // The admin row is written first. The later steps do not use the GUID created in
                // InitDefaultUser; they take CREUSER and MODUSER from
                // ActiveUserBE.Create.UserBE.USRID instead.
                InitDefaultUser();
                // Fills the to-do types, priorities and pin types in that order, each in its own
                // transaction. A database error in one list rolls back only that list and leaves
                // the rows of the others in place.
                InitDefaultSelectLists();
                // Writes the two resource types. Globals.intDefaultRessourceType (8) names the
                // TYPEID of the first one, so a default resource group can be made of it
                // afterwards.
                InitDefaultRessourceTypes();
                // Each step above catches its own FbException. Once all three calls have returned,
                // DBINITIAL becomes 1 and any later CheckInitDB reads a non-zero value and skips
                // seeding.
                UpdateInitDBFlag();
            }
        }

        /// <summary>
        /// Initialize the default user ...
        /// </summary>
        private void InitDefaultUser()
        {
            // A new connection of its own, separate from the one CheckInitDB has already closed.
            FbConnection dbConnection = new FbConnection(Common.ConnectionString);

            // Opened outside the try. A failed open leaves the method before any transaction or
            // command exists, so finally has nothing to commit or close.
            dbConnection.Open();
            // All inserts for one step share one transaction on this connection.
            FbTransaction transaction = dbConnection.BeginTransaction();

            // The connection and transaction are attached to this command only after every
            // parameter has been added.
            FbCommand command = new FbCommand();
            // Named @ placeholders are used here, unlike the "?" inserts elsewhere in this class.
            // Each value therefore binds by its name, and the add order below need not follow the
            // column list.
            command.CommandText = "INSERT INTO USERS (USRID,USRGRPID,USRNAME,KEYWORD,LASTNAME,FIRSTNAME,CREDATE,CREUSER,DELID,NOTE,MODDATE,MODUSER,SETTINGS) VALUES " +
                        "(@USRID,@USRGRPID,@USRNAME,@KEYWORD,@LASTNAME,@FIRSTNAME,@CREDATE,@CREUSER,@DELID,@NOTE,@MODDATE,@MODUSER,@SETTINGS)";
            // The same GUID serves as the user's key and as its own creator and modifier. The
            // first user therefore has no other user to refer to.
            string guid = Guid.NewGuid().ToString();
            // USRID takes the fresh GUID made just above, so the admin row gets a new key on every
            // run rather than a fixed one.
            command.Parameters.AddWithValue("@USRID", guid);
            // No user group is assigned; USRGRPID is left as empty text.
            command.Parameters.AddWithValue("@USRGRPID", "");
            // USRNAME, LASTNAME and FIRSTNAME all receive the same text, "Admin".
            command.Parameters.AddWithValue("@USRNAME", "Admin");
            // The stored credential value is taken as given and written unchanged.
            command.Parameters.AddWithValue("@KEYWORD", "Gjt/OuLxa4LrMTCdDCPO5Q==");
            command.Parameters.AddWithValue("@LASTNAME", "Admin");
            command.Parameters.AddWithValue("@FIRSTNAME", "Admin");
            // The default user stores DateTime values directly, while the other inserts in this
            // class store ToShortDateString text. That text follows the current culture's date
            // format.
            command.Parameters.AddWithValue("@CREDATE", DateTime.Today);
            command.Parameters.AddWithValue("@CREUSER", guid);
            // DELID "0" is written for every default row in this class.
            command.Parameters.AddWithValue("@DELID", "0");
            // NOTE and SETTINGS receive empty text rather than NULL.
            command.Parameters.AddWithValue("@NOTE", "");
            // MODDATE repeats CREDATE: DateTime.Today, which is today's date with the time set to
            // midnight.
            command.Parameters.AddWithValue("@MODDATE", DateTime.Today);
            command.Parameters.AddWithValue("@MODUSER", guid);
            command.Parameters.AddWithValue("@SETTINGS", "");
            // The connection and the transaction begun above are attached last, so the insert runs
            // inside that transaction.
            command.Connection = dbConnection;
            command.Transaction = transaction;
            // Unlike the other steps, only the execution sits in the try here. The parameters were
            // added before it, and an exception while adding them would not reach this catch.
            try
            {
                command.ExecuteNonQuery();
                // Clearing is reached only after a successful insert. The command is disposed in
                // finally either way, so the cleared list is not reused.
                command.Parameters.Clear();
            }
            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
            }
            finally
            {
                // Commit runs in finally, so it also runs after a failed insert that was handled
                // in the catch block.
                transaction.Commit();
                // The command is disposed after the commit, and the connection is closed last.
                command.Dispose();
                dbConnection.Close();
            }
        }
        /// <summary>
        /// Initialize the default select lists for the ToDo types, ToDo prios and pin types ...
        /// </summary>
        private void InitDefaultSelectLists()
        {
            // Default ToDo Types
            InitTypesToDo();
            // Default ToDo prios
            InitPriosToDo();
            // Default pin types
            InitTypesPin();
        }
        /// <summary>
        /// Initialize the default Types for the ressource types ...
        /// </summary>
        private void InitDefaultRessourceTypes()
        {
            // One connection and one transaction serve both resource types. A database error on
            // either row therefore rolls back both rows.
            FbConnection dbConnection = new FbConnection(Common.ConnectionString);

            // Opened outside the try, so a failed open raises to CheckInitDB before any row is
            // attempted.
            dbConnection.Open();
            FbTransaction transaction = dbConnection.BeginTransaction();

            FbCommand command = new FbCommand();

            // The try covers the whole loop and the commit. The rollback in catch therefore undoes
            // every row inserted so far in this call.
            try
            {
                // The loop length comes from the German table, but the English table is indexed
                // with the same i. Both must keep the same number of rows, currently 2.
                for (int i = 0; i < _ressourceTypesDE.GetLength(0); i++)
                {
                    // Named @ placeholders again, as in InitDefaultUser. Each AddWithValue binds
                    // by name, so unlike the "?" inserts of InitTypes the order below need not
                    // follow the column list.
                    command.CommandText = "INSERT INTO RESSOURCETYPES (RESTYP,TYPE,TYPEID,DEFSETTINGS,DEFLAYOUT,CREDATE,CREUSER,DELID,NOTE,MODDATE,MODUSER) VALUES " +
                    "(@RESTYP,@TYPE,@TYPEID,@DEFSETTINGS,@DEFLAYOUT,@CREDATE,@CREUSER,@DELID,@NOTE,@MODDATE,@MODUSER)";
                    // RESTYP gets a new GUID for every row, so the two seeded types always receive
                    // distinct keys.
                    command.Parameters.AddWithValue("@RESTYP", Guid.NewGuid().ToString());
                    // Only the culture "de" selects the German names and layouts. Every other
                    // culture uses the English table.
                    if (Globals.GetCulture() == "de")
                    {
                        // TYPE holds the display name, for example "Standard-Ressource" for the
                        // first German row.
                        command.Parameters.AddWithValue("@TYPE", _ressourceTypesDE[i, 0]);
                        // TYPEID comes from column 1 of the table, for example "8" for the
                        // standard resource and "1" for the second entry.
                        command.Parameters.AddWithValue("@TYPEID", _ressourceTypesDE[i, 1]);
                        command.Parameters.AddWithValue("@DEFSETTINGS", _ressourceTypesDE[i, 2]);
                        // DEFLAYOUT receives the serialized report layout string as it stands. Its
                        // column labels differ per language.
                        command.Parameters.AddWithValue("@DEFLAYOUT", _ressourceTypesDE[i, 3]);
                    }
                    else
                    {
                        // The English rows hold the same TYPEID codes "8" and "1" as the German
                        // rows, so the stored type numbers do not depend on the culture.
                        command.Parameters.AddWithValue("@TYPE", _ressourceTypesEN[i, 0]);
                        command.Parameters.AddWithValue("@TYPEID", _ressourceTypesEN[i, 1]);
                        command.Parameters.AddWithValue("@DEFSETTINGS", _ressourceTypesEN[i, 2]);
                        // The English layouts carry English header labels such as "Property",
                        // "Valid from" and "Valid to" in place of "Eigenschaft", "Gültig von" and
                        // "Gültig bis".
                        command.Parameters.AddWithValue("@DEFLAYOUT", _ressourceTypesEN[i, 3]);
                    }
                    // The date is stored as culture-formatted short date text, not as a DateTime.
                    command.Parameters.AddWithValue("@CREDATE", DateTime.Today.ToShortDateString());
                    // Creator and modifier are the active user's USRID. An active user must
                    // therefore be set before this runs.
                    command.Parameters.AddWithValue("@CREUSER", ActiveUserBE.Create.UserBE.USRID);
                    command.Parameters.AddWithValue("@DELID", "0");
                    command.Parameters.AddWithValue("@NOTE", "");
                    command.Parameters.AddWithValue("@MODDATE", DateTime.Today.ToShortDateString());
                    command.Parameters.AddWithValue("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
                    // The connection and transaction are assigned again on every pass, although
                    // they stay the same for both rows.
                    command.Connection = dbConnection;
                    command.Transaction = transaction;
                    // Runs once per row, first for i = 0 and then for i = 1, both inside the same
                    // open transaction.
                    command.ExecuteNonQuery();
                    // The parameter set is cleared per row. Without this the next AddWithValue
                    // calls would duplicate names on the reused command.
                    command.Parameters.Clear();
                }
                // A single commit after the loop, so both resource types become visible together.
                transaction.Commit();
            }
            catch (FbException ex)
            {
                // Rollback undoes any row already inserted in this loop. RESSOURCETYPES therefore
                // gets both seeded types or neither of them.
                transaction.Rollback();
                // Called after the rollback, so the transaction is already finished when
                // HandleDatabaseError receives the exception.
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
            }
            finally
            {
                // Runs on success and on failure alike: the command is disposed first, then the
                // connection is closed.
                command.Dispose();
                dbConnection.Close();
            }
        }
        /// <summary>
        /// Number of default Types for the given ressource type ...
        /// </summary>
        private int GetTypesCount(int resType)
        {
            // The position in this array is the resType code: 0 Standard, 1 Personal, 2 Car, 3
            // Room, 4 Computer, 5 Equipment, 6 Bike, 7 Boat. It must stay in the same order as the
            // if chain in InitTypes. Only the German tables are counted, so each English table
            // needs the same row count as its German counterpart. For example, Car has 9 rows in
            // both languages.
            string[][,] tables = { _typesStandardDE, _typesPersonalDE, _typesCarDE, _typesRoomDE, _typesComputerDE, _typesEquipmentDE, _typesBikeDE, _typesBoatDE };
            // A resType outside 0..7 falls back to the Standard row count, which is 8.
            return resType >= 0 && resType < tables.Length ? tables[resType].GetLength(0) : _typesStandardDE.GetLength(0);
        }
        /// <summary>
        /// Number of default States for the given ressource type ...
        /// </summary>
        private int GetStatesCount(int resType)
        {
            // The index order must match the resType branches in InitStates. Each English states
            // table must have as many rows as the German one counted here.
            string[][,] tables = { _statesStandardDE, _statesPersonalDE, _statesCarDE, _statesRoomDE, _statesComputerDE, _statesEquipmentDE, _statesBikeDE, _statesBoatDE };
            // A resType outside 0..7 falls back to the Standard states row count, which is 8.
            return resType >= 0 && resType < tables.Length ? tables[resType].GetLength(0) : _statesStandardDE.GetLength(0);
        }
        /// <summary>
        /// Initialize the default Types ...
        /// </summary>
        public void InitTypes(int resType, string resGuid)
        {
            // This method is public and runs for one resource group at a time. Each call opens and
            // commits its own transaction.
            FbConnection dbConnection = new FbConnection(Common.ConnectionString);

            // Opened outside the try, as in the other steps. A failed open reaches the caller of
            // InitTypes before any transaction begins.
            dbConnection.Open();
            // One transaction covers the whole Types list of this group. For resType 2, all nine
            // rows commit together or none of them do.
            FbTransaction transaction = dbConnection.BeginTransaction();

            FbCommand command = new FbCommand();

            try
            {
                // The row count is taken from the German table for the given resType, even when
                // the English table is the one read inside the loop.
                for (int i = 0; i < GetTypesCount(resType); i++)
                {
                    // The placeholders are positional ("?"), so the names given to AddWithValue
                    // are not used for matching. Values bind in the order they are added, and that
                    // order must follow the column list exactly: AREAID, TEXT, VALUE1, VALUE2,
                    // VALUE3, CREDATE, CREUSER, DELID, NOTE, MODDATE, MODUSER, RESGRPID.
                    command.CommandText = "INSERT INTO SelectLists (AREAID,TEXT,VALUE1,VALUE2,VALUE3,CREDATE,CREUSER,DELID,NOTE,MODDATE,MODUSER, RESGRPID) VALUES " +
                    "(?,?,?,?,?,?,?,?,?,?,?,?)";
                    // Every row written here is marked with the Types area so it can be told apart
                    // from States and to-do rows in the same SelectLists table.
                    command.Parameters.AddWithValue("@AREAID", AuswahllistenId.Types.ToString());
                    // The resType codes follow the same order as the tables in GetTypesCount.
                    // Column 0 of each table is the display text and column 1 goes to VALUE1.
                    if (resType == 0)
                    {
                        // GetCulture is asked again on every row, and the German or English table
                        // is chosen per row from its answer.
                        if (Globals.GetCulture() == "de")
                        {
                            // Row i of the German Standard table. For example, i = 6 gives TEXT
                            // "Bewertung" and VALUE1 "7".
                            command.Parameters.AddWithValue("@TEXT", _typesStandardDE[i, 0]);
                            command.Parameters.AddWithValue("@VALUE1", _typesStandardDE[i, 1]);
                        }
                        else
                        {
                            // The English Standard row at the same i. For example, i = 6 gives
                            // "Rating" with VALUE1 "7".
                            command.Parameters.AddWithValue("@TEXT", _typesStandardEN[i, 0]);
                            command.Parameters.AddWithValue("@VALUE1", _typesStandardEN[i, 1]);
                        }
                    }
                    else if (resType == 1)
                    {
                        if (Globals.GetCulture() == "de")
                        {
                            // Personal rows hold the same texts and codes as Standard. resType 0
                            // and 1 therefore produce the same list, each stored under its own
                            // group key.
                            command.Parameters.AddWithValue("@TEXT", _typesPersonalDE[i, 0]);
                            command.Parameters.AddWithValue("@VALUE1", _typesPersonalDE[i, 1]);
                        }
                        else
                        {
                            // English Personal row at this i, with the same code as the German
                            // row.
                            command.Parameters.AddWithValue("@TEXT", _typesPersonalEN[i, 0]);
                            command.Parameters.AddWithValue("@VALUE1", _typesPersonalEN[i, 1]);
                        }
                    }
                    else if (resType == 2)
                    {
                        if (Globals.GetCulture() == "de")
                        {
                            // Car types. i = 0 writes "Vehikeltyp" with VALUE1 "1", and the last
                            // pass, i = 8, writes "PKW-Datum" with "9".
                            command.Parameters.AddWithValue("@TEXT", _typesCarDE[i, 0]);
                            command.Parameters.AddWithValue("@VALUE1", _typesCarDE[i, 1]);
                        }
                        else
                        {
                            // English car row at the same i, nine rows in all.
                            command.Parameters.AddWithValue("@TEXT", _typesCarEN[i, 0]);
                            command.Parameters.AddWithValue("@VALUE1", _typesCarEN[i, 1]);
                        }
                    }
                    else if (resType == 3)
                    {
                        if (Globals.GetCulture() == "de")
                        {
                            // Room types, nine rows coded "1" to "9". For example, i = 2 writes
                            // "Räumlichkeit gereinigt" with VALUE1 "3".
                            command.Parameters.AddWithValue("@TEXT", _typesRoomDE[i, 0]);
                            command.Parameters.AddWithValue("@VALUE1", _typesRoomDE[i, 1]);
                        }
                        else
                        {
                            // English room row. At i = 2 it writes "Room cleaned" with the same
                            // code "3".
                            command.Parameters.AddWithValue("@TEXT", _typesRoomEN[i, 0]);
                            command.Parameters.AddWithValue("@VALUE1", _typesRoomEN[i, 1]);
                        }
                    }
                    else if (resType == 4)
                    {
                        if (Globals.GetCulture() == "de")
                        {
                            // Computer types stop at i = 5, because GetTypesCount(4) returns 6.
                            command.Parameters.AddWithValue("@TEXT", _typesComputerDE[i, 0]);
                            command.Parameters.AddWithValue("@VALUE1", _typesComputerDE[i, 1]);
                        }
                        else
                        {
                            // English computer row; six rows, coded "1" to "6".
                            command.Parameters.AddWithValue("@TEXT", _typesComputerEN[i, 0]);
                            command.Parameters.AddWithValue("@VALUE1", _typesComputerEN[i, 1]);
                        }
                    }
                    else if (resType == 5)
                    {
                        if (Globals.GetCulture() == "de")
                        {
                            // Equipment types, eight rows coded "1" to "8".
                            command.Parameters.AddWithValue("@TEXT", _typesEquipmentDE[i, 0]);
                            command.Parameters.AddWithValue("@VALUE1", _typesEquipmentDE[i, 1]);
                        }
                        else
                        {
                            // English equipment row. i = 5 writes the row whose label gives the
                            // measure in ounces.
                            command.Parameters.AddWithValue("@TEXT", _typesEquipmentEN[i, 0]);
                            command.Parameters.AddWithValue("@VALUE1", _typesEquipmentEN[i, 1]);
                        }
                    }
                    else if (resType == 6)
                    {
                        if (Globals.GetCulture() == "de")
                        {
                            // Bike types; only i = 0..3 are read, because the list has four rows.
                            command.Parameters.AddWithValue("@TEXT", _typesBikeDE[i, 0]);
                            command.Parameters.AddWithValue("@VALUE1", _typesBikeDE[i, 1]);
                        }
                        else
                        {
                            // English bike row for the same i.
                            command.Parameters.AddWithValue("@TEXT", _typesBikeEN[i, 0]);
                            command.Parameters.AddWithValue("@VALUE1", _typesBikeEN[i, 1]);
                        }
                    }
                    else if (resType == 7)
                    {
                        if (Globals.GetCulture() == "de")
                        {
                            // Boat types run up to i = 9, the tenth row with code "10".
                            command.Parameters.AddWithValue("@TEXT", _typesBoatDE[i, 0]);
                            command.Parameters.AddWithValue("@VALUE1", _typesBoatDE[i, 1]);
                        }
                        else
                        {
                            // English boat row, read with the same i up to 9.
                            command.Parameters.AddWithValue("@TEXT", _typesBoatEN[i, 0]);
                            command.Parameters.AddWithValue("@VALUE1", _typesBoatEN[i, 1]);
                        }
                    }
                    // Types rows only use VALUE1. VALUE2 and VALUE3 are always filled with empty
                    // text here.
                    command.Parameters.AddWithValue("@VALUE2", "");
                    command.Parameters.AddWithValue("@VALUE3", "");
                    // Every row of the list gets the same stamps: today's short date text and the
                    // active user's USRID, for both creation and modification.
                    command.Parameters.AddWithValue("@CREDATE", DateTime.Today.ToShortDateString());
                    command.Parameters.AddWithValue("@CREUSER", ActiveUserBE.Create.UserBE.USRID);
                    command.Parameters.AddWithValue("@DELID", "0");
                    command.Parameters.AddWithValue("@NOTE", "");
                    command.Parameters.AddWithValue("@MODDATE", DateTime.Today.ToShortDateString());
                    command.Parameters.AddWithValue("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
                    // RESGRPID ties each row to the resource group passed by the caller, so each
                    // group gets its own copy of the list.
                    command.Parameters.AddWithValue("@RESGRPID", resGuid);
                    // The connection and transaction are reassigned on each pass, although they
                    // stay the same throughout the loop.
                    command.Connection = dbConnection;
                    command.Transaction = transaction;
                    // Each row is sent separately inside the open transaction. A failure on row i
                    // leaves rows 0..i-1 uncommitted until the rollback below undoes them.
                    command.ExecuteNonQuery();
                    // Clearing after each row is required. The same command is reused, and
                    // positional binding would otherwise pick up the previous row's values first.
                    command.Parameters.Clear();
                }
                // One commit after the last row, so the group's whole Types list becomes visible
                // at once.
                transaction.Commit();
            }
            catch (FbException ex)
            {
                // Rolls back every Types row of this call. Rows of other groups, and the States
                // rows from InitStates, were written in their own transactions and are not
                // touched.
                transaction.Rollback();
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
            }
            finally
            {
                // Dispose and close run whether the list was committed or rolled back.
                command.Dispose();
                dbConnection.Close();
            }
        }
        /// <summary>
        /// Initialize the default States ...
        /// </summary>
        public void InitStates(int resType, string resGuid)
        {
            // InitStates mirrors InitTypes but uses its own connection and transaction. Calling
            // one of the two methods does not call the other.
            FbConnection dbConnection = new FbConnection(Common.ConnectionString);

            // A failed open raises to the caller before the transaction begins, and no States row
            // is written.
            dbConnection.Open();
            // All States rows of this group share this one transaction.
            FbTransaction transaction = dbConnection.BeginTransaction();

            FbCommand command = new FbCommand();

            try
            {
                // The count comes from the German states table, so the English table for the same
                // resType must not be shorter.
                for (int i = 0; i < GetStatesCount(resType); i++)
                {
                    // The placeholders are positional, as in InitTypes. Parameters must be added
                    // in column order, with RESGRPID last, or values land in the wrong columns.
                    command.CommandText = "INSERT INTO SelectLists (AREAID,TEXT,VALUE1,VALUE2,VALUE3,CREDATE,CREUSER,DELID,NOTE,MODDATE,MODUSER,RESGRPID) VALUES " +
                    "(?,?,?,?,?,?,?,?,?,?,?,?)";
                    // These rows carry the States area marker within the shared SelectLists table.
                    command.Parameters.AddWithValue("@AREAID", AuswahllistenId.States.ToString());
                    // States tables have three columns, for TEXT, VALUE1 and VALUE2. The resType
                    // codes match GetStatesCount.
                    if (resType == 0)
                    {
                        // As in InitTypes, the culture is checked again on every row.
                        if (Globals.GetCulture() == "de")
                        {
                            // The three columns of row i are added in the order TEXT, VALUE1,
                            // VALUE2. The positional placeholders require that order, because
                            // VALUE2 follows VALUE1 in the column list.
                            command.Parameters.AddWithValue("@TEXT", _statesStandardDE[i, 0]);
                            command.Parameters.AddWithValue("@VALUE1", _statesStandardDE[i, 1]);
                            command.Parameters.AddWithValue("@VALUE2", _statesStandardDE[i, 2]);
                        }
                        else
                        {
                            // English Standard states row at the same i, with its three columns in
                            // the same order.
                            command.Parameters.AddWithValue("@TEXT", _statesStandardEN[i, 0]);
                            command.Parameters.AddWithValue("@VALUE1", _statesStandardEN[i, 1]);
                            command.Parameters.AddWithValue("@VALUE2", _statesStandardEN[i, 2]);
                        }
                    }
                    else if (resType == 1)
                    {
                        if (Globals.GetCulture() == "de")
                        {
                            // Personal states, eight rows, i = 0..7.
                            command.Parameters.AddWithValue("@TEXT", _statesPersonalDE[i, 0]);
                            command.Parameters.AddWithValue("@VALUE1", _statesPersonalDE[i, 1]);
                            command.Parameters.AddWithValue("@VALUE2", _statesPersonalDE[i, 2]);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TEXT", _statesPersonalEN[i, 0]);
                            command.Parameters.AddWithValue("@VALUE1", _statesPersonalEN[i, 1]);
                            command.Parameters.AddWithValue("@VALUE2", _statesPersonalEN[i, 2]);
                        }
                    }
                    else if (resType == 2)
                    {
                        if (Globals.GetCulture() == "de")
                        {
                            // Car states, nine rows, i = 0..8, one for each Car types row.
                            command.Parameters.AddWithValue("@TEXT", _statesCarDE[i, 0]);
                            command.Parameters.AddWithValue("@VALUE1", _statesCarDE[i, 1]);
                            command.Parameters.AddWithValue("@VALUE2", _statesCarDE[i, 2]);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TEXT", _statesCarEN[i, 0]);
                            command.Parameters.AddWithValue("@VALUE1", _statesCarEN[i, 1]);
                            command.Parameters.AddWithValue("@VALUE2", _statesCarEN[i, 2]);
                        }
                    }
                    else if (resType == 3)
                    {
                        if (Globals.GetCulture() == "de")
                        {
                            // Room states, nine rows, read with the count from GetStatesCount(3).
                            command.Parameters.AddWithValue("@TEXT", _statesRoomDE[i, 0]);
                            command.Parameters.AddWithValue("@VALUE1", _statesRoomDE[i, 1]);
                            command.Parameters.AddWithValue("@VALUE2", _statesRoomDE[i, 2]);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TEXT", _statesRoomEN[i, 0]);
                            command.Parameters.AddWithValue("@VALUE1", _statesRoomEN[i, 1]);
                            command.Parameters.AddWithValue("@VALUE2", _statesRoomEN[i, 2]);
                        }
                    }
                    else if (resType == 4)
                    {
                        if (Globals.GetCulture() == "de")
                        {
                            // Computer states, six rows, i = 0..5.
                            command.Parameters.AddWithValue("@TEXT", _statesComputerDE[i, 0]);
                            command.Parameters.AddWithValue("@VALUE1", _statesComputerDE[i, 1]);
                            command.Parameters.AddWithValue("@VALUE2", _statesComputerDE[i, 2]);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TEXT", _statesComputerEN[i, 0]);
                            command.Parameters.AddWithValue("@VALUE1", _statesComputerEN[i, 1]);
                            command.Parameters.AddWithValue("@VALUE2", _statesComputerEN[i, 2]);
                        }
                    }
                    else if (resType == 5)
                    {
                        if (Globals.GetCulture() == "de")
                        {
                            // Equipment states, eight rows.
                            command.Parameters.AddWithValue("@TEXT", _statesEquipmentDE[i, 0]);
                            command.Parameters.AddWithValue("@VALUE1", _statesEquipmentDE[i, 1]);
                            command.Parameters.AddWithValue("@VALUE2", _statesEquipmentDE[i, 2]);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TEXT", _statesEquipmentEN[i, 0]);
                            command.Parameters.AddWithValue("@VALUE1", _statesEquipmentEN[i, 1]);
                            command.Parameters.AddWithValue("@VALUE2", _statesEquipmentEN[i, 2]);
                        }
                    }
                    else if (resType == 6)
                    {
                        if (Globals.GetCulture() == "de")
                        {
                            // Bike states, four rows: InitStates(6, g) writes four rows for group
                            // g.
                            command.Parameters.AddWithValue("@TEXT", _statesBikeDE[i, 0]);
                            command.Parameters.AddWithValue("@VALUE1", _statesBikeDE[i, 1]);
                            command.Parameters.AddWithValue("@VALUE2", _statesBikeDE[i, 2]);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TEXT", _statesBikeEN[i, 0]);
                            command.Parameters.AddWithValue("@VALUE1", _statesBikeEN[i, 1]);
                            command.Parameters.AddWithValue("@VALUE2", _statesBikeEN[i, 2]);
                        }
                    }
                    else if (resType == 7)
                    {
                        if (Globals.GetCulture() == "de")
                        {
                            // Boat states, ten rows, i = 0..9.
                            command.Parameters.AddWithValue("@TEXT", _statesBoatDE[i, 0]);
                            command.Parameters.AddWithValue("@VALUE1", _statesBoatDE[i, 1]);
                            command.Parameters.AddWithValue("@VALUE2", _statesBoatDE[i, 2]);
                        }
                        else
                        {
                            command.Parameters.AddWithValue("@TEXT", _statesBoatEN[i, 0]);
                            command.Parameters.AddWithValue("@VALUE1", _statesBoatEN[i, 1]);
                            command.Parameters.AddWithValue("@VALUE2", _statesBoatEN[i, 2]);
                        }
                    }

                    // States rows use VALUE1 and VALUE2 from the table. Only VALUE3 is always
                    // empty.
                    command.Parameters.AddWithValue("@VALUE3", "");
                    // The stamps match those of InitTypes: today's short date text, with the
                    // active user's USRID as creator and modifier.
                    command.Parameters.AddWithValue("@CREDATE", DateTime.Today.ToShortDateString());
                    command.Parameters.AddWithValue("@CREUSER", ActiveUserBE.Create.UserBE.USRID);
                    command.Parameters.AddWithValue("@DELID", "0");
                    command.Parameters.AddWithValue("@NOTE", "");
                    command.Parameters.AddWithValue("@MODDATE", DateTime.Today.ToShortDateString());
                    command.Parameters.AddWithValue("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
                    // Each group passed in gets its own states rows, keyed by resGuid.
                    command.Parameters.AddWithValue("@RESGRPID", resGuid);
                    command.Connection = dbConnection;
                    command.Transaction = transaction;
                    // Each States row is sent separately inside the open transaction.
                    command.ExecuteNonQuery();
                    // The parameter set is cleared per row because the command object is reused
                    // across iterations.
                    command.Parameters.Clear();
                }
                // A single commit for the group's whole States list.
                transaction.Commit();
            }
            catch (FbException ex)
            {
                // A database error rolls back every States row of this call. A Types list written
                // earlier by InitTypes for the same group had its own transaction and is not
                // undone.
                transaction.Rollback();
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
            }
            finally
            {
                // Runs after both commit and rollback, releasing the command and the connection.
                command.Dispose();
                dbConnection.Close();
            }
        }

        /// <summary>
        /// Initialize the default ToDo Types ...
        /// </summary>
        private void InitTypesToDo()
        {
            // The first of the three list steps called by InitDefaultSelectLists, with its own
            // connection and transaction.
            FbConnection dbConnection = new FbConnection(Common.ConnectionString);

            dbConnection.Open();
            // The six to-do type rows commit or roll back together.
            FbTransaction transaction = dbConnection.BeginTransaction();

            FbCommand command = new FbCommand();

            try
            {
                // The loop is bounded by the German to-do table, so the English one must have at
                // least as many rows. Both currently have 6.
                for (int i = 0; i < _typesToDoDE.GetLength(0); i++)
                {
                    // The placeholders are positional, with eleven columns and no RESGRPID. To-do
                    // types are therefore not tied to a resource group. The add order below must
                    // match this column list.
                    command.CommandText = "INSERT INTO SelectLists (AREAID,TEXT,VALUE1,VALUE2,VALUE3,CREDATE,CREUSER,DELID,NOTE,MODDATE,MODUSER) VALUES " +
                    "(?,?,?,?,?,?,?,?,?,?,?)";
                    command.Parameters.AddWithValue("@AREAID", AuswahllistenId.ToDoTypes.ToString());
                    // Checked on every row; only the exact result "de" picks the German text.
                    if (Globals.GetCulture() == "de")
                    {
                        // German row i. For example, i = 0 writes "Telefonanruf" with VALUE1 "0".
                        command.Parameters.AddWithValue("@TEXT", _typesToDoDE[i, 0]);
                        // VALUE1 holds the type code 0..5 as text. Both languages use the same
                        // codes for the same position.
                        command.Parameters.AddWithValue("@VALUE1", _typesToDoDE[i, 1]);
                    }
                    else
                    {
                        // English row at the same i. For example, i = 3 writes "Email" with VALUE1
                        // "3".
                        command.Parameters.AddWithValue("@TEXT", _typesToDoEN[i, 0]);
                        command.Parameters.AddWithValue("@VALUE1", _typesToDoEN[i, 1]);
                    }
                    // To-do types use only VALUE1; VALUE2 and VALUE3 receive empty text.
                    command.Parameters.AddWithValue("@VALUE2", "");
                    command.Parameters.AddWithValue("@VALUE3", "");
                    // The creation date is written as culture-formatted short date text.
                    command.Parameters.AddWithValue("@CREDATE", DateTime.Today.ToShortDateString());
                    // The creator is the active user, so one must already be set when this runs.
                    command.Parameters.AddWithValue("@CREUSER", ActiveUserBE.Create.UserBE.USRID);
                    command.Parameters.AddWithValue("@DELID", "0");
                    command.Parameters.AddWithValue("@NOTE", "");
                    command.Parameters.AddWithValue("@MODDATE", DateTime.Today.ToShortDateString());
                    command.Parameters.AddWithValue("@MODUSER", ActiveUserBE.Create.UserBE.USRID);
                    // The connection and transaction are set before each execute, on the one
                    // reused command.
                    command.Connection = dbConnection;
                    command.Transaction = transaction;
                    command.ExecuteNonQuery();
                    // The parameter set is cleared per row so that each insert binds only its own
                    // values.
                    command.Parameters.Clear();
                }
                // A single commit after all six rows.
                transaction.Commit();
            }
            catch (FbException ex)
            {
                // Rolls back every to-do type row of this call. InitPriosToDo and InitTypesPin
                // then still run in their own transactions once this method returns to
                // InitDefaultSelectLists.
                transaction.Rollback();
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
            }
            finally
            {
                // Closing runs on every path, after either the commit or the rollback.
                command.Dispose();
                dbConnection.Close();
            }
        }
    }
}
