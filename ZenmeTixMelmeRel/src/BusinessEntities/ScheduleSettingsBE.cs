/*
 * Holds a tree of view and print preferences as plain objects and turns the whole tree into one
 * XML string. The outer class creates the five view groups and the global group eagerly.
 * SchedulePrint creates each of its six layout objects only when a getter first reads it, and each
 * layout does the same for its SchedulePrintGlobal and fonts. SaveSettings hands off to
 * setXMLDocument, which walks every group in a fixed order and creates one element per value,
 * filled with ToString output, or with the text of a shared Font TypeConverter for the fonts.
 * Because the print values are read through the lazy getters, a save also fills in any missing
 * print defaults on the live objects.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml;
using System.Xml.Serialization;

namespace ZenmeTix.MelmeRel.BusinessEntities
{
    /// <summary>
    /// Groups the per-view settings, the print settings and the global values, and turns them into
    /// one XML text through SaveSettings. Each sub-object is a separate instance held by reference,
    /// so replacing one through its property replaces the whole group.
    /// </summary>
    public class ScheduleSettingsBE
    {
        #region Definition (private)
        /// <summary>
        /// The view and global fields are private and are reached from outside only through the
        /// Active... properties. Those properties hand out the live instance, so a caller that
        /// edits the returned object changes what the next SaveSettings writes, with no assignment
        /// back needed.
        /// </summary>
        private ScheduleDay m_ScheduleDay;
        /// <summary>
        /// The week group is a separate object from the day and working-week groups. Setting a flag
        /// such as Navigator on one of them leaves the others unchanged, and each is written under
        /// its own element.
        /// </summary>
        private ScheduleWeek m_ScheduleWeek;
        private ScheduleWorkingWeek m_ScheduleWorkingWeek;
        private ScheduleMonth m_ScheduleMonth;
        private ScheduleTimeline m_ScheduleTimeline;
        /// <summary>
        /// The global group holds the last-used choices and is written before any view, so it is
        /// the first child of the Settings root in the output.
        /// </summary>
        private ScheduleGlobal m_ScheduleGlobal;

        /// <summary>
        /// Unlike its children, this field has no lazy getter at this level. It is created in the
        /// constructor, and setXMLDocument dereferences it directly when it reads m_LastPrintView,
        /// before touching any print layout.
        /// </summary>
        private SchedulePrint m_SchedulePrint;
        #endregion

        #region Add-ons to use XmlUtility.cs
        /// <summary>
        /// One XMLUtility instance lives with each settings object and is used only to obtain a
        /// fresh XmlDocument at the start of every save. No document is kept between calls, so two
        /// saves build two independent documents.
        /// </summary>
        private XMLUtility xmlUtility = new XMLUtility();
        #endregion

        /// <summary>
        /// Every view group is created here because setXMLDocument reads them without null checks.
        /// If a caller later sets one of the Active... properties to null, SaveSettings throws a
        /// NullReferenceException. The print groups below create themselves on first read instead.
        /// </summary>
        public ScheduleSettingsBE()
        {
            // The groups do not refer to one another, so the order of these assignments has no
            // effect. Each group's constructor is empty, which leaves every value at its type
            // default until a caller sets it.
            m_ScheduleDay = new ScheduleDay();
            m_ScheduleWeek = new ScheduleWeek();
            m_ScheduleWorkingWeek = new ScheduleWorkingWeek();
            m_ScheduleMonth = new ScheduleMonth();
            m_ScheduleTimeline = new ScheduleTimeline();
            m_ScheduleGlobal = new ScheduleGlobal();
            // SchedulePrint itself is created here, but its six layout objects stay null until the
            // first read of each property. A freshly constructed settings object therefore holds
            // no Font instances until something, such as SaveSettings, reads them.
            m_SchedulePrint = new SchedulePrint();
        }

        #region Properties

        #region Timespan Views

        /// <summary>
        /// The setter stores the given instance as is, including null. The constructor default is
        /// lost once a value is assigned.
        /// </summary>
        public ScheduleDay ActiveScheduleDay
        {
            // The getter returns the stored reference, so reading the property and changing fields
            // on the result updates this settings object directly; there is no separate commit
            // step.
            get { return this.m_ScheduleDay; }
            set { this.m_ScheduleDay = value; }
        }

        /// <summary>
        /// Same pass-through as ActiveScheduleDay: the getter hands out the live ScheduleWeek and
        /// the setter swaps the whole group, so values set on the old instance are no longer saved.
        /// </summary>
        public ScheduleWeek ActiveScheduleWeek
        {
            get { return this.m_ScheduleWeek; }
            set { this.m_ScheduleWeek = value; }
        }

        /// <summary>
        /// The working-week group is independent of ScheduleDay even though it carries the same
        /// fields, and assigning one never updates the other.
        /// </summary>
        public ScheduleWorkingWeek ActiveScheduleWorkingWeek
        {
            get { return this.m_ScheduleWorkingWeek; }
            set { this.m_ScheduleWorkingWeek = value; }
        }

        /// <summary>
        /// Replacing the month group replaces NumberWeeks and the weekend flags together, since
        /// they all live on the one ScheduleMonth instance.
        /// </summary>
        public ScheduleMonth ActiveScheduleMonth
        {
            get { return this.m_ScheduleMonth; }
            set { this.m_ScheduleMonth = value; }
        }

        /// <summary>
        /// The timeline group keeps its own StartWorkingTime and EndWorkingTime, so replacing it
        /// here does not affect the working times of the day or working-week groups.
        /// </summary>
        public ScheduleTimeline ActiveScheduleTimeline
        {
            get { return this.m_ScheduleTimeline; }
            set { this.m_ScheduleTimeline = value; }
        }

        #endregion

        #region Global Timespan View

        /// <summary>
        /// A ScheduleGlobal assigned here is used as given. Its HolidayCountry may still be null,
        /// and the save passes that string to the element without conversion.
        /// </summary>
        public ScheduleGlobal ActiveScheduleGlobal
        {
            get { return this.m_ScheduleGlobal; }
            set { this.m_ScheduleGlobal = value; }
        }

        #endregion

        #region Schedule Prints

        /// <summary>
        /// The nested print groups and their PrintGlobal objects are created on first read. Reading
        /// them through this property therefore always yields non-null children, as long as this
        /// object itself is not null.
        /// </summary>
        public SchedulePrint ActiveSchedulePrint
        {
            // Replacing the object here replaces every print layout and LastPrintView at once,
            // because the layouts live inside SchedulePrint rather than on this class.
            get { return this.m_SchedulePrint; }
            set { this.m_SchedulePrint = value; }
        }
        #endregion
        #endregion

        #region Methods 
        /// <summary>
        /// Returns the markup of a root element named Settings, with one child element per settings
        /// group. The element and child names form the stored format, so renaming any of them
        /// changes what a stored text contains.
        /// </summary>
        public string SaveSettings()
        {
            // Each call builds a new document from the current field values. Under the same
            // culture, two calls on an unchanged object give the same text, although the first
            // call may also have created print defaults on the live objects.
            return setXMLDocument();
        }

        public void LoadSettings()
        {
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Builds the document in a fixed order: the global values, the five views, then the print
        /// groups. Each group element is attached to the root before its children are added, so the
        /// output lists groups and values in exactly the order written here.
        /// </summary>
        private string setXMLDocument()
        {
            // A single Font converter is shared by all the print groups. ConvertToString without
            // an explicit culture uses the current culture, so the stored font text follows that
            // culture's list separator and number format.
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(Font));
            // The document comes from XMLUtility. InnerXml at the end covers the whole document,
            // not only the Settings root, so any node that createDoc already placed in it is part
            // of the returned text as well.
            XmlDocument newDoc = xmlUtility.createDoc();
            // CreateElement only makes a node owned by newDoc. The node is detached, and so absent
            // from the output, until it is appended.
            XmlElement newRoot = newDoc.CreateElement("Settings");
            // The root must be attached to the document before InnerXml is read at the end.
            // Otherwise the returned text would not contain it.
            newDoc.AppendChild(newRoot);

            #region ScheduleGlobal
            // Each group element is created and at once appended to the root, so the order of
            // these AppendChild calls is the order of groups in the output. With all groups
            // written, the root has 13 children: the global group, five views, SchedulePrintGlobal
            // and six print layouts.
            XmlElement ScheduleGlobal = newDoc.CreateElement("ScheduleGlobal");
            newRoot.AppendChild(ScheduleGlobal);

            // CreateNode with XmlNodeType.Element and an empty namespace URI gives the same
            // unprefixed, namespace-free element as CreateElement. The groups use one call and the
            // values the other, but the markup is identical.
            XmlNode XMLNode = newDoc.CreateNode(XmlNodeType.Element, "LastView", "");
            // Plain ToString on int, bool and DateTime also follows the current culture. For
            // example, a bool true is written as "True", the int 0 as "0", and an unset DateTime
            // as DateTime.MinValue in the local date format.
            XMLNode.InnerText = m_ScheduleGlobal.LastView.ToString();
            // XMLNode is reassigned for every value. Each CreateNode call returns a new node, so
            // reusing the variable leaves the nodes already appended untouched; only the variable
            // moves on.
            ScheduleGlobal.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "LastTimeIntervall", "");
            // The int goes out as its decimal text, so a value of 30 becomes the element text 30.
            // Only the number is written, not any meaning attached to it.
            XMLNode.InnerText = m_ScheduleGlobal.LastTimeIntervall.ToString();
            ScheduleGlobal.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "LastScheduleItemType", "");
            // LastScheduleItemType and LastScheduleItemStatus are stored as numbers. If the caller
            // filled them from enum values, only the underlying number survives in the text.
            XMLNode.InnerText = m_ScheduleGlobal.LastScheduleItemType.ToString();
            ScheduleGlobal.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "LastScheduleItemStatus", "");
            XMLNode.InnerText = m_ScheduleGlobal.LastScheduleItemStatus.ToString();
            ScheduleGlobal.AppendChild(XMLNode);

            // Setting InnerText escapes markup characters, so a country text containing < or & is
            // stored as text and does not break the document.
            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "HolidayCountry", "");
            // This is the only global value written without ToString, so the string is stored
            // exactly as held. A fresh ScheduleGlobal leaves it null until it is assigned.
            XMLNode.InnerText = m_ScheduleGlobal.HolidayCountry;
            ScheduleGlobal.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "UseHolidays", "");
            // UseHolidays is written independently of HolidayCountry. A true flag with a null
            // country still produces both elements, and the two are not checked against each
            // other.
            XMLNode.InnerText = m_ScheduleGlobal.UseHolidays.ToString();
            ScheduleGlobal.AppendChild(XMLNode);

            ScheduleGlobal.AppendChild(XMLNode);
            #endregion

            #region ScheduleDay
            XmlElement ScheduleDay = newDoc.CreateElement("ScheduleDay");
            // The day group is the largest view element, with 14 value children in the order
            // written below.
            newRoot.AppendChild(ScheduleDay);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "CurrentTime", "");
            // A ScheduleDay that was never filled in writes its defaults: false for every flag, 0
            // for the ints, and DateTime.MinValue for every time.
            XMLNode.InnerText = m_ScheduleDay.CurrentTime.ToString();
            ScheduleDay.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "StartWorkingTime", "");
            // Only the DateTime value is written, in the current culture's full date and time
            // format. Code that reads it back needs a culture with the same format to parse it.
            XMLNode.InnerText = m_ScheduleDay.StartWorkingTime.ToString();
            ScheduleDay.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "StartVisibleTime", "");
            XMLNode.InnerText = m_ScheduleDay.StartVisibleTime.ToString();
            ScheduleDay.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "AreaEveryDay", "");
            // Each bool becomes True or False with an initial capital, as bool.ToString produces,
            // and bool.Parse accepts that form when reading it back.
            XMLNode.InnerText = m_ScheduleDay.AreaEveryDay.ToString();
            ScheduleDay.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "DateTimeScrollBar", "");
            // DateTimeScrollBar, Navigator and NumberRessources are also written for the week,
            // working-week, month and timeline groups. Each copy is read from its own group's
            // object and can hold a different value.
            XMLNode.InnerText = m_ScheduleDay.DateTimeScrollBar.ToString();
            ScheduleDay.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "EndWorkingTime", "");
            // EndWorkingTime is written after AreaEveryDay and DateTimeScrollBar, not next to
            // StartWorkingTime, so the start and end of a range are not adjacent in the element.
            XMLNode.InnerText = m_ScheduleDay.EndWorkingTime.ToString();
            ScheduleDay.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "EndVisibleTime", "");
            XMLNode.InnerText = m_ScheduleDay.EndVisibleTime.ToString();
            ScheduleDay.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "Minutes", "");
            // Minutes is a bool here, so the element holds True or False rather than a count.
            XMLNode.InnerText = m_ScheduleDay.Minutes.ToString();
            ScheduleDay.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "Navigator", "");
            XMLNode.InnerText = m_ScheduleDay.Navigator.ToString();
            ScheduleDay.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "OnlyWorkingTime", "");
            XMLNode.InnerText = m_ScheduleDay.OnlyWorkingTime.ToString();
            ScheduleDay.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "RowHeight", "");
            // RowHeight has no range check: 0 or a negative value is written unchanged, with the
            // current culture's negative sign.
            XMLNode.InnerText = m_ScheduleDay.RowHeight.ToString();
            ScheduleDay.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "Timeline", "");
            // Timeline is a flag on the day group. It is unrelated to the ScheduleTimeline group,
            // which is written later under its own element.
            XMLNode.InnerText = m_ScheduleDay.Timeline.ToString();
            ScheduleDay.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "NumberRessources", "");
            // Each view group carries its own NumberRessources, written under that group, so the
            // count for the day view and the count for the week view can differ.
            XMLNode.InnerText = m_ScheduleDay.NumberRessources.ToString();
            ScheduleDay.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "Caption", "");
            // Caption is a bool here, so the element holds "True" or "False", not a caption text.
            XMLNode.InnerText = m_ScheduleDay.Caption.ToString();
            ScheduleDay.AppendChild(XMLNode);
            #endregion

            #region ScheduleWeek
            // The week group stores only three values. The other view fields exist only on the day
            // and working-week groups.
            XmlElement ScheduleWeek = newDoc.CreateElement("ScheduleWeek");
            // Appending the week group right after the day group fixes its position as the third
            // child of Settings.
            newRoot.AppendChild(ScheduleWeek);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "DateTimeScrollBar", "");
            XMLNode.InnerText = m_ScheduleWeek.DateTimeScrollBar.ToString();
            ScheduleWeek.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "Navigator", "");
            XMLNode.InnerText = m_ScheduleWeek.Navigator.ToString();
            ScheduleWeek.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "NumberRessources", "");
            XMLNode.InnerText = m_ScheduleWeek.NumberRessources.ToString();
            ScheduleWeek.AppendChild(XMLNode);
            #endregion

            #region ScheduleWorkingWeek
            XmlElement ScheduleWorkingWeek = newDoc.CreateElement("ScheduleWorkingWeek");
            // The working-week group produces 15 value elements, one more than the day group.
            newRoot.AppendChild(ScheduleWorkingWeek);

            // The working-week group repeats the day group's fields and adds WholeWeek. The
            // element order differs from the day group, so a reader must match children by name,
            // not by position.
            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "CurrentTime", "");
            XMLNode.InnerText = m_ScheduleWorkingWeek.CurrentTime.ToString();
            ScheduleWorkingWeek.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "StartWorkingTime", "");
            XMLNode.InnerText = m_ScheduleWorkingWeek.StartWorkingTime.ToString();
            ScheduleWorkingWeek.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "StartVisibleTime", "");
            XMLNode.InnerText = m_ScheduleWorkingWeek.StartVisibleTime.ToString();
            ScheduleWorkingWeek.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "AreaEveryDay", "");
            XMLNode.InnerText = m_ScheduleWorkingWeek.AreaEveryDay.ToString();
            ScheduleWorkingWeek.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "DateTimeScrollBar", "");
            XMLNode.InnerText = m_ScheduleWorkingWeek.DateTimeScrollBar.ToString();
            ScheduleWorkingWeek.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "EndWorkingTime", "");
            XMLNode.InnerText = m_ScheduleWorkingWeek.EndWorkingTime.ToString();
            ScheduleWorkingWeek.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "EndVisibleTime", "");
            XMLNode.InnerText = m_ScheduleWorkingWeek.EndVisibleTime.ToString();
            ScheduleWorkingWeek.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "WholeWeek", "");
            // WholeWeek is inserted right after EndVisibleTime. From here on the sequence follows
            // the day group's, except that Caption moves ahead of RowHeight.
            XMLNode.InnerText = m_ScheduleWorkingWeek.WholeWeek.ToString();
            ScheduleWorkingWeek.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "Minutes", "");
            XMLNode.InnerText = m_ScheduleWorkingWeek.Minutes.ToString();
            ScheduleWorkingWeek.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "Navigator", "");
            XMLNode.InnerText = m_ScheduleWorkingWeek.Navigator.ToString();
            ScheduleWorkingWeek.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "OnlyWorkingTime", "");
            XMLNode.InnerText = m_ScheduleWorkingWeek.OnlyWorkingTime.ToString();
            ScheduleWorkingWeek.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "Caption", "");
            // Caption comes before RowHeight, Timeline and NumberRessources here, while the day
            // group writes it last. For the same values the two elements therefore differ in child
            // order as well as in the extra WholeWeek.
            XMLNode.InnerText = m_ScheduleWorkingWeek.Caption.ToString();
            ScheduleWorkingWeek.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "RowHeight", "");
            XMLNode.InnerText = m_ScheduleWorkingWeek.RowHeight.ToString();
            ScheduleWorkingWeek.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "Timeline", "");
            XMLNode.InnerText = m_ScheduleWorkingWeek.Timeline.ToString();
            ScheduleWorkingWeek.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "NumberRessources", "");
            XMLNode.InnerText = m_ScheduleWorkingWeek.NumberRessources.ToString();
            ScheduleWorkingWeek.AppendChild(XMLNode);
            #endregion

            #region ScheduleMonth
            // NumberWeeks is written as a plain int. No range is enforced, so 0 or a negative
            // number is stored unchanged.
            XmlElement ScheduleMonth = newDoc.CreateElement("ScheduleMonth");
            // The month group has 6 value elements, starting with NumberWeeks.
            newRoot.AppendChild(ScheduleMonth);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "NumberWeeks", "");
            XMLNode.InnerText = m_ScheduleMonth.NumberWeeks.ToString();
            ScheduleMonth.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "DateTimeScrollBar", "");
            XMLNode.InnerText = m_ScheduleMonth.DateTimeScrollBar.ToString();
            ScheduleMonth.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "ShortWeekend", "");
            // ShortWeekend and Weekend are separate flags written side by side. Nothing ties one
            // to the other, so both may be true or both false.
            XMLNode.InnerText = m_ScheduleMonth.ShortWeekend.ToString();
            ScheduleMonth.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "Weekend", "");
            XMLNode.InnerText = m_ScheduleMonth.Weekend.ToString();
            ScheduleMonth.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "Navigator", "");
            XMLNode.InnerText = m_ScheduleMonth.Navigator.ToString();
            ScheduleMonth.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "NumberRessources", "");
            XMLNode.InnerText = m_ScheduleMonth.NumberRessources.ToString();
            ScheduleMonth.AppendChild(XMLNode);
            #endregion

            #region ScheduleTimeline
            XmlElement ScheduleTimeline = newDoc.CreateElement("ScheduleTimeline");
            // The timeline element has 6 value elements and is the only place SelectBar is
            // written.
            newRoot.AppendChild(ScheduleTimeline);

            // The timeline keeps its own working times, independent of the day and working-week
            // groups.
            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "StartWorkingTime", "");
            // The full DateTime is written, date part included, so two values with the same clock
            // time but different dates produce different text.
            XMLNode.InnerText = m_ScheduleTimeline.StartWorkingTime.ToString();
            ScheduleTimeline.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "EndWorkingTime", "");
            XMLNode.InnerText = m_ScheduleTimeline.EndWorkingTime.ToString();
            ScheduleTimeline.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "DateTimeScrollBar", "");
            XMLNode.InnerText = m_ScheduleTimeline.DateTimeScrollBar.ToString();
            ScheduleTimeline.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "Navigator", "");
            XMLNode.InnerText = m_ScheduleTimeline.Navigator.ToString();
            ScheduleTimeline.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "SelectBar", "");
            XMLNode.InnerText = m_ScheduleTimeline.SelectBar.ToString();
            ScheduleTimeline.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "NumberRessources", "");
            XMLNode.InnerText = m_ScheduleTimeline.NumberRessources.ToString();
            ScheduleTimeline.AppendChild(XMLNode);
            #endregion

            #region SchedulePrint
            #region SchedulePrintGlobal
            // The print section starts with a separate group that holds only the last print view.
            XmlElement SchedulePrintGlobal = newDoc.CreateElement("SchedulePrintGlobal");
            // This element shares its name with the SchedulePrintGlobal class but holds only
            // SchedulePrint's LastPrintView. The SchedulePrintGlobal values of each layout are
            // written inside that layout's own element instead.
            newRoot.AppendChild(SchedulePrintGlobal);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "LastPrintView", "");
            // This reads the internal field directly. It holds the same value the LastPrintView
            // property returns.
            XMLNode.InnerText = m_SchedulePrint.m_LastPrintView.ToString();
            SchedulePrintGlobal.AppendChild(XMLNode);
            #endregion

            #region SchedulePrintDay
            // Reading SchedulePrintDay and its PrintGlobal here creates them with defaults if they
            // were never set. Saving can therefore change the object by filling in those defaults.
            XmlElement SchedulePrintDay = newDoc.CreateElement("SchedulePrintDay");
            // The day layout writes 8 values: the 7 shared ones read from its PrintGlobal, then
            // PrintAllAppointments.
            newRoot.AppendChild(SchedulePrintDay);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "HeadingsFont", "");
            // Reading HeadingsFont creates the 14-point default if none was set. The converter
            // writes it as one text, such as a family name followed by "14pt", and that text is
            // meant to be parsed back by the same converter.
            XMLNode.InnerText = converter.ConvertToString(m_SchedulePrint.SchedulePrintDay.PrintGlobal.HeadingsFont);
            SchedulePrintDay.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "AppointmentFont", "");
            // AppointmentFont defaults to 12 points in the same way.
            XMLNode.InnerText = converter.ConvertToString(m_SchedulePrint.SchedulePrintDay.PrintGlobal.AppointmentFont);
            SchedulePrintDay.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "PrintAllRessourcesOnOnePage", "");
            // The flag and RessourcesPerPage are stored independently. A true flag together with a
            // per-page count of 5 is written exactly as set.
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintDay.PrintGlobal.PrintAllRessourcesOnOnePage.ToString();
            SchedulePrintDay.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "UseActiveViewGroupType", "");
            // UseActiveViewGroupType and GroupType are stored separately, and GroupType is written
            // whatever the flag says.
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintDay.PrintGlobal.UseActiveViewGroupType.ToString();
            SchedulePrintDay.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "RessourcesPerPage", "");
            // RessourcesPerPage is written as a plain int with no check. A value of 0 is stored
            // unchanged.
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintDay.PrintGlobal.RessourcesPerPage.ToString();
            SchedulePrintDay.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "GroupType", "");
            // GroupType and RessourceType are raw ints. Their text is just the number, and the
            // meaning of each value is left to the code that reads it.
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintDay.PrintGlobal.GroupType.ToString();
            SchedulePrintDay.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "RessourceType", "");
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintDay.PrintGlobal.RessourceType.ToString();
            SchedulePrintDay.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "PrintAllAppointments", "");
            // PrintAllAppointments belongs to SchedulePrintDay itself rather than to its
            // PrintGlobal, which is why this path has no PrintGlobal step.
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintDay.PrintAllAppointments.ToString();
            SchedulePrintDay.AppendChild(XMLNode);
            #endregion

            #region SchedulePrintWeek
            // From here on, each print group writes the same seven PrintGlobal values first and
            // then its own fields. A change to one group's shared block should be made in every
            // group so they stay consistent.
            XmlElement SchedulePrintWeek = newDoc.CreateElement("SchedulePrintWeek");
            // The week layout writes 10 values: the 7 shared ones, then Layout, ArrangeDays and
            // PrintWeekends.
            newRoot.AppendChild(SchedulePrintWeek);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "HeadingsFont", "");
            // The week fonts come from SchedulePrintWeek's own PrintGlobal. If that object or its
            // fonts are missing, the getters create them here, separately from the day layout's
            // fonts, so each layout gets its own 14 pt and 12 pt defaults.
            XMLNode.InnerText = converter.ConvertToString(m_SchedulePrint.SchedulePrintWeek.PrintGlobal.HeadingsFont);
            SchedulePrintWeek.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "AppointmentFont", "");
            XMLNode.InnerText = converter.ConvertToString(m_SchedulePrint.SchedulePrintWeek.PrintGlobal.AppointmentFont);
            SchedulePrintWeek.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "PrintAllRessourcesOnOnePage", "");
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintWeek.PrintGlobal.PrintAllRessourcesOnOnePage.ToString();
            SchedulePrintWeek.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "UseActiveViewGroupType", "");
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintWeek.PrintGlobal.UseActiveViewGroupType.ToString();
            SchedulePrintWeek.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "RessourcesPerPage", "");
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintWeek.PrintGlobal.RessourcesPerPage.ToString();
            SchedulePrintWeek.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "GroupType", "");
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintWeek.PrintGlobal.GroupType.ToString();
            SchedulePrintWeek.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "RessourceType", "");
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintWeek.PrintGlobal.RessourceType.ToString();
            SchedulePrintWeek.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "Layout", "");
            // Layout and ArrangeDays are plain ints. No set of allowed values is enforced here.
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintWeek.Layout.ToString();
            SchedulePrintWeek.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "ArrangeDays", "");
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintWeek.ArrangeDays.ToString();
            SchedulePrintWeek.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "PrintWeekends", "");
            // The week and month layouts each have a PrintWeekends flag. They are separate fields
            // and may differ.
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintWeek.PrintWeekends.ToString();
            SchedulePrintWeek.AppendChild(XMLNode);
            #endregion

            #region SchedulePrintMonth
            XmlElement SchedulePrintMonth = newDoc.CreateElement("SchedulePrintMonth");
            // The month layout writes 11 values: the 7 shared ones, then Layout, PrintWeekends,
            // OneMonthPerPage and CompressWeekends.
            newRoot.AppendChild(SchedulePrintMonth);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "HeadingsFont", "");
            XMLNode.InnerText = converter.ConvertToString(m_SchedulePrint.SchedulePrintMonth.PrintGlobal.HeadingsFont);
            SchedulePrintMonth.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "AppointmentFont", "");
            XMLNode.InnerText = converter.ConvertToString(m_SchedulePrint.SchedulePrintMonth.PrintGlobal.AppointmentFont);
            SchedulePrintMonth.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "PrintAllRessourcesOnOnePage", "");
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintMonth.PrintGlobal.PrintAllRessourcesOnOnePage.ToString();
            SchedulePrintMonth.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "UseActiveViewGroupType", "");
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintMonth.PrintGlobal.UseActiveViewGroupType.ToString();
            SchedulePrintMonth.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "RessourcesPerPage", "");
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintMonth.PrintGlobal.RessourcesPerPage.ToString();
            SchedulePrintMonth.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "GroupType", "");
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintMonth.PrintGlobal.GroupType.ToString();
            SchedulePrintMonth.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "RessourceType", "");
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintMonth.PrintGlobal.RessourceType.ToString();
            SchedulePrintMonth.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "Layout", "");
            // The month group has its own Layout, which is separate from the week group's Layout.
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintMonth.Layout.ToString();
            SchedulePrintMonth.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "PrintWeekends", "");
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintMonth.PrintWeekends.ToString();
            SchedulePrintMonth.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "OneMonthPerPage", "");
            // OneMonthPerPage is a bool, written as True or False, and it has no effect on the
            // other values in this element.
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintMonth.OneMonthPerPage.ToString();
            SchedulePrintMonth.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "CompressWeekends", "");
            // CompressWeekends and PrintWeekends are not tied together in code. Both are written
            // as set, even when PrintWeekends is false.
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintMonth.CompressWeekends.ToString();
            SchedulePrintMonth.AppendChild(XMLNode);
            #endregion

            #region SchedulePrintTriple
            XmlElement SchedulePrintTriple = newDoc.CreateElement("SchedulePrintTriple");
            // The triple layout writes 10 values: the 7 shared ones and the three section numbers.
            newRoot.AppendChild(SchedulePrintTriple);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "HeadingsFont", "");
            XMLNode.InnerText = converter.ConvertToString(m_SchedulePrint.SchedulePrintTriple.PrintGlobal.HeadingsFont);
            SchedulePrintTriple.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "AppointmentFont", "");
            XMLNode.InnerText = converter.ConvertToString(m_SchedulePrint.SchedulePrintTriple.PrintGlobal.AppointmentFont);
            SchedulePrintTriple.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "PrintAllRessourcesOnOnePage", "");
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintTriple.PrintGlobal.PrintAllRessourcesOnOnePage.ToString();
            SchedulePrintTriple.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "UseActiveViewGroupType", "");
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintTriple.PrintGlobal.UseActiveViewGroupType.ToString();
            SchedulePrintTriple.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "RessourcesPerPage", "");
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintTriple.PrintGlobal.RessourcesPerPage.ToString();
            SchedulePrintTriple.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "GroupType", "");
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintTriple.PrintGlobal.GroupType.ToString();
            SchedulePrintTriple.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "RessourceType", "");
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintTriple.PrintGlobal.RessourceType.ToString();
            SchedulePrintTriple.AppendChild(XMLNode);

            // The three section values are plain ints and are written in left, middle, right
            // order.
            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "LeftSection", "");
            // The same int may be chosen for more than one section, since the code does not check
            // the three for overlap or uniqueness.
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintTriple.LeftSection.ToString();
            SchedulePrintTriple.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "MiddleSection", "");
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintTriple.MiddleSection.ToString();
            SchedulePrintTriple.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "RightSection", "");
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintTriple.RightSection.ToString();
            SchedulePrintTriple.AppendChild(XMLNode);

            #endregion

            #region SchedulePrintCalendar
            XmlElement SchedulePrintCalendar = newDoc.CreateElement("SchedulePrintCalendar");
            // The calendar layout writes 9 values: the 7 shared ones, UseNewPagePeriod and
            // StartNewPagePeriod.
            newRoot.AppendChild(SchedulePrintCalendar);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "HeadingsFont", "");
            XMLNode.InnerText = converter.ConvertToString(m_SchedulePrint.SchedulePrintCalendar.PrintGlobal.HeadingsFont);
            SchedulePrintCalendar.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "AppointmentFont", "");
            XMLNode.InnerText = converter.ConvertToString(m_SchedulePrint.SchedulePrintCalendar.PrintGlobal.AppointmentFont);
            SchedulePrintCalendar.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "PrintAllRessourcesOnOnePage", "");
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintCalendar.PrintGlobal.PrintAllRessourcesOnOnePage.ToString();
            SchedulePrintCalendar.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "UseActiveViewGroupType", "");
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintCalendar.PrintGlobal.UseActiveViewGroupType.ToString();
            SchedulePrintCalendar.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "RessourcesPerPage", "");
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintCalendar.PrintGlobal.RessourcesPerPage.ToString();
            SchedulePrintCalendar.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "GroupType", "");
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintCalendar.PrintGlobal.GroupType.ToString();
            SchedulePrintCalendar.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "RessourceType", "");
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintCalendar.PrintGlobal.RessourceType.ToString();
            SchedulePrintCalendar.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "UseNewPagePeriod", "");
            // StartNewPagePeriod is written whether or not UseNewPagePeriod is set.
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintCalendar.UseNewPagePeriod.ToString();
            SchedulePrintCalendar.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "StartNewPagePeriod", "");
            // A StartNewPagePeriod of 0 is written as 0, the same text a fresh object gives, so
            // the stored text cannot tell an unset value from an explicit 0.
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintCalendar.StartNewPagePeriod.ToString();
            SchedulePrintCalendar.AppendChild(XMLNode);
            #endregion

            #region SchedulePrintMemo
            XmlElement SchedulePrintMemo = newDoc.CreateElement("SchedulePrintMemo");
            // The memo layout is the last group, so its element is the final child of Settings and
            // BreakPageAfterEachItem is the last value in the output.
            newRoot.AppendChild(SchedulePrintMemo);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "HeadingsFont", "");
            XMLNode.InnerText = converter.ConvertToString(m_SchedulePrint.SchedulePrintMemo.PrintGlobal.HeadingsFont);
            SchedulePrintMemo.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "AppointmentFont", "");
            XMLNode.InnerText = converter.ConvertToString(m_SchedulePrint.SchedulePrintMemo.PrintGlobal.AppointmentFont);
            SchedulePrintMemo.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "PrintAllRessourcesOnOnePage", "");
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintMemo.PrintGlobal.PrintAllRessourcesOnOnePage.ToString();
            SchedulePrintMemo.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "UseActiveViewGroupType", "");
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintMemo.PrintGlobal.UseActiveViewGroupType.ToString();
            SchedulePrintMemo.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "RessourcesPerPage", "");
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintMemo.PrintGlobal.RessourcesPerPage.ToString();
            SchedulePrintMemo.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "GroupType", "");
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintMemo.PrintGlobal.GroupType.ToString();
            SchedulePrintMemo.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "RessourceType", "");
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintMemo.PrintGlobal.RessourceType.ToString();
            SchedulePrintMemo.AppendChild(XMLNode);

            XMLNode = newDoc.CreateNode(XmlNodeType.Element, "BreakPageAfterEachItem", "");
            // This is the only field of its own that the memo group stores, after the shared
            // block.
            XMLNode.InnerText = m_SchedulePrint.SchedulePrintMemo.BreakPageAfterEachItem.ToString();
            SchedulePrintMemo.AppendChild(XMLNode);
            #endregion
            #endregion



            // InnerXml returns the markup of the nodes attached to the document as a string. No
            // encoding is applied at this point.
            return newDoc.InnerXml;
        }

        private void getXMLDocument(string data)
        { 
        }
        #endregion

        #region Sub-Private Classes
        /// <summary>
        /// These are the last-used global choices. The ints hold raw numbers whose meaning is
        /// defined by whatever code sets them, and the class checks no range.
        /// </summary>
        public class ScheduleGlobal
        {
            /// <summary>
            /// These fields are internal, so other code in the same assembly can read and write
            /// them without the properties. In this class that gives the same result as the
            /// property, since the accessors add nothing.
            /// </summary>
            internal int m_LastView;
            internal int m_LastTimeIntervall;
            internal int m_LastScheduleItemType;
            internal int m_LastScheduleItemStatus;
            /// <summary>
            /// HolidayCountry is the only reference-type field in this class, and it stays null
            /// until assigned.
            /// </summary>
            internal string m_HolidayCountry;
            internal bool m_UseHolidays;
            /// <summary>
            /// The empty constructor leaves the four ints at 0, UseHolidays false and
            /// HolidayCountry null. That is what a save writes for a group nobody has filled in.
            /// </summary>
            public ScheduleGlobal()
            {
            }
            /// <summary>
            /// LastView accepts any int, including negatives, and the save writes it as its decimal
            /// text.
            /// </summary>
            public int LastView
            {
                get { return this.m_LastView; }
                set { this.m_LastView = value; }
            }

            public int LastTimeIntervall
            {
                get { return this.m_LastTimeIntervall; }
                set { this.m_LastTimeIntervall = value; }
            }

            public int LastScheduleItemType
            {
                get { return this.m_LastScheduleItemType; }
                set { this.m_LastScheduleItemType = value; }
            }

            public int LastScheduleItemStatus
            {
                get { return this.m_LastScheduleItemStatus; }
                set { this.m_LastScheduleItemStatus = value; }
            }

            /// <summary>
            /// Any string is accepted, including an empty one. It is stored by reference and saved
            /// unchanged.
            /// </summary>
            public string HolidayCountry
            {
                get { return this.m_HolidayCountry; }
                set { this.m_HolidayCountry = value; }
            }

            public bool UseHolidays
            {
                get { return this.m_UseHolidays; }
                set { this.m_UseHolidays = value; }
            }
        }

        /// <summary>
        /// Settings for the day view. No relation between the working and visible times is
        /// enforced; the end may lie before the start.
        /// </summary>
        public class ScheduleDay
        {
            #region Private Members
            /// <summary>
            /// The four DateTime fields start as DateTime.MinValue. The save does not write a
            /// value's Kind, so a UTC and a local time with the same ticks produce the same text.
            /// </summary>
            internal DateTime m_StartWorkingTime;
            internal DateTime m_EndWorkingTime;
            internal DateTime m_StartVisibleTime;
            internal DateTime m_EndVisibleTime;
            internal bool m_OnlyWorkingTime;
            internal bool m_DateTimeScrollBar;
            internal bool m_Timeline;
            internal bool m_CurrentTime;
            internal bool m_AreaEveryDay;
            internal bool m_Minutes;
            internal bool m_Navigator;
            internal bool m_Caption;
            /// <summary>
            /// RowHeight and NumberRessources start at 0, and 0 is what the save writes until they
            /// are set.
            /// </summary>
            internal int m_RowHeight;
            internal int m_NumberRessources;
            #endregion

            #region Constructor
            /// <summary>
            /// The constructor sets nothing, so a new instance has all flags false and all times at
            /// DateTime.MinValue.
            /// </summary>
            public ScheduleDay()
            {
            }
            #endregion

            #region Members
            /// <summary>
            /// Every property in this class is a plain pass-through to its internal field: no
            /// validation, no change notification, and the getter returns exactly what the setter
            /// last stored.
            /// </summary>
            public DateTime StartWorkingTime
            {
                get { return this.m_StartWorkingTime; }
                set { this.m_StartWorkingTime = value; }
            }

            public DateTime EndWorkingTime
            {
                get { return this.m_EndWorkingTime; }
                set { this.m_EndWorkingTime = value; }
            }
            public DateTime StartVisibleTime
            {
                get { return this.m_StartVisibleTime; }
                set { this.m_StartVisibleTime = value; }
            }
            public DateTime EndVisibleTime
            {
                get { return this.m_EndVisibleTime; }
                set { this.m_EndVisibleTime = value; }
            }
            public bool OnlyWorkingTime
            {
                get { return this.m_OnlyWorkingTime; }
                set { this.m_OnlyWorkingTime = value; }
            }
            public bool DateTimeScrollBar
            {
                get { return this.m_DateTimeScrollBar; }
                set { this.m_DateTimeScrollBar = value; }
            }
            public bool Timeline
            {
                get { return this.m_Timeline; }
                set { this.m_Timeline = value; }
            }
            public bool CurrentTime
            {
                get { return this.m_CurrentTime; }
                set { this.m_CurrentTime = value; }
            }

            public bool AreaEveryDay
            {
                get { return this.m_AreaEveryDay; }
                set { this.m_AreaEveryDay = value; }
            }

            public bool Minutes
            {
                get { return this.m_Minutes; }
                set { this.m_Minutes = value; }
            }

            public bool Navigator
            {
                get { return this.m_Navigator; }
                set { this.m_Navigator = value; }
            }

            public bool Caption
            {
                get { return this.m_Caption; }
                set { this.m_Caption = value; }
            }
            public int RowHeight
            {
                get { return this.m_RowHeight; }
                set { this.m_RowHeight = value; }
            }
            public int NumberRessources
            {
                get { return this.m_NumberRessources; }
                set { this.m_NumberRessources = value; }
            }

            #endregion
        }

        /// <summary>
        /// The week view keeps only scrollbar, navigator and resource-count settings.
        /// </summary>
        public class ScheduleWeek
        {
            #region Definition (private)
            /// <summary>
            /// The week view holds just these three fields, and the save writes all of them.
            /// </summary>
            internal bool m_DateTimeScrollBar;
            internal bool m_Navigator;
            internal int m_NumberRessources;
            #endregion

            /// <summary>
            /// The empty constructor leaves both flags false and NumberRessources at 0.
            /// </summary>
            public ScheduleWeek()
            {
            }

            #region Properties
            public bool DateTimeScrollBar
            {
                get { return this.m_DateTimeScrollBar; }
                set { this.m_DateTimeScrollBar = value; }
            }

            public bool Navigator
            {
                get { return this.m_Navigator; }
                set { this.m_Navigator = value; }
            }

            public int NumberRessources
            {
                get { return this.m_NumberRessources; }
                set { this.m_NumberRessources = value; }
            }
            #endregion
        }

        /// <summary>
        /// Settings for the working-week view. These are the same fields as ScheduleDay plus
        /// WholeWeek.
        /// </summary>
        public class ScheduleWorkingWeek
        {
            #region Definition (private)
            /// <summary>
            /// The field list mirrors ScheduleDay's but is declared separately. The two classes
            /// share no base type, so a field added to one must be added to the other and to both
            /// save blocks by hand.
            /// </summary>
            internal DateTime m_StartWorkingTime;
            internal DateTime m_EndWorkingTime;
            internal DateTime m_StartVisibleTime;
            internal DateTime m_EndVisibleTime;
            internal bool m_OnlyWorkingTime;
            internal bool m_DateTimeScrollBar;
            internal bool m_Timeline;
            internal bool m_CurrentTime;
            internal bool m_AreaEveryDay;
            internal bool m_Minutes;
            internal bool m_Navigator;
            internal bool m_Caption;
            /// <summary>
            /// WholeWeek is the one field here with no counterpart in ScheduleDay, and it starts
            /// false.
            /// </summary>
            internal bool m_WholeWeek;
            internal int m_RowHeight;
            internal int m_NumberRessources;
            #endregion

            #region Properties
            /// <summary>
            /// The constructor sets nothing, so every DateTime starts at DateTime.MinValue and
            /// every flag at false.
            /// </summary>
            public ScheduleWorkingWeek()
            {
            }
            public DateTime StartWorkingTime
            {
                get { return this.m_StartWorkingTime; }
                set { this.m_StartWorkingTime = value; }
            }

            public DateTime EndWorkingTime
            {
                get { return this.m_EndWorkingTime; }
                set { this.m_EndWorkingTime = value; }
            }
            public DateTime StartVisibleTime
            {
                get { return this.m_StartVisibleTime; }
                set { this.m_StartVisibleTime = value; }
            }
            public DateTime EndVisibleTime
            {
                get { return this.m_EndVisibleTime; }
                set { this.m_EndVisibleTime = value; }
            }
            public bool OnlyWorkingTime
            {
                get { return this.m_OnlyWorkingTime; }
                set { this.m_OnlyWorkingTime = value; }
            }
            public bool DateTimeScrollBar
            {
                get { return this.m_DateTimeScrollBar; }
                set { this.m_DateTimeScrollBar = value; }
            }
            public bool Timeline
            {
                get { return this.m_Timeline; }
                set { this.m_Timeline = value; }
            }
            public bool CurrentTime
            {
                get { return this.m_CurrentTime; }
                set { this.m_CurrentTime = value; }
            }

            public bool AreaEveryDay
            {
                get { return this.m_AreaEveryDay; }
                set { this.m_AreaEveryDay = value; }
            }

            public bool Minutes
            {
                get { return this.m_Minutes; }
                set { this.m_Minutes = value; }
            }

            public bool Navigator
            {
                get { return this.m_Navigator; }
                set { this.m_Navigator = value; }
            }

            public bool Caption
            {
                get { return this.m_Caption; }
                set { this.m_Caption = value; }
            }
            public bool WholeWeek
            {
                get { return this.m_WholeWeek; }
                set { this.m_WholeWeek = value; }
            }
            public int RowHeight
            {
                get { return this.m_RowHeight; }
                set { this.m_RowHeight = value; }
            }
            public int NumberRessources
            {
                get { return this.m_NumberRessources; }
                set { this.m_NumberRessources = value; }
            }

            #endregion
        }

        /// <summary>
        /// Month view settings. NumberWeeks and NumberRessources are unchecked ints.
        /// </summary>
        public class ScheduleMonth
        {
            #region Definition (private)
            /// <summary>
            /// All six month fields are value types, so a new ScheduleMonth has its flags false and
            /// both counts at 0, and nothing here can be null.
            /// </summary>
            internal bool m_ShortWeekend;
            internal bool m_DateTimeScrollBar;
            internal bool m_Weekend;
            internal bool m_Navigator;
            internal int m_NumberWeeks;
            internal int m_NumberRessources;
            #endregion

            public ScheduleMonth()
            {
            }

            #region Properties                  
            public bool ShortWeekend
            {
                get { return this.m_ShortWeekend; }
                set { this.m_ShortWeekend = value; }
            }
            public bool DateTimeScrollBar
            {
                get { return this.m_DateTimeScrollBar; }
                set { this.m_DateTimeScrollBar = value; }
            }
            public bool Weekend
            {
                get { return this.m_Weekend; }
                set { this.m_Weekend = value; }
            }
            public bool Navigator
            {
                get { return this.m_Navigator; }
                set { this.m_Navigator = value; }
            }
            /// <summary>
            /// NumberWeeks takes any int, and a negative number is stored and returned unchanged.
            /// </summary>
            public int NumberWeeks
            {
                get { return this.m_NumberWeeks; }
                set { this.m_NumberWeeks = value; }
            }

            public int NumberRessources
            {
                get { return this.m_NumberRessources; }
                set { this.m_NumberRessources = value; }
            }
            #endregion
        }

        /// <summary>
        /// Timeline view settings, with their own working-time range.
        /// </summary>
        public class ScheduleTimeline
        {
            #region Definition (private)
            /// <summary>
            /// The timeline's times are independent fields, and nothing keeps EndWorkingTime after
            /// StartWorkingTime.
            /// </summary>
            internal DateTime m_StartWorkingTime;
            internal DateTime m_EndWorkingTime;
            internal bool m_DateTimeScrollBar;
            internal bool m_Navigator;
            internal bool m_SelectBar;
            internal int m_NumberRessources;
            #endregion

            /// <summary>
            /// The constructor sets nothing, so both times start at DateTime.MinValue.
            /// </summary>
            public ScheduleTimeline()
            {
            }

            #region Properties
            public DateTime StartWorkingTime
            {
                get { return this.m_StartWorkingTime; }
                set { this.m_StartWorkingTime = value; }
            }

            public DateTime EndWorkingTime
            {
                get { return this.m_EndWorkingTime; }
                set { this.m_EndWorkingTime = value; }
            }
            public bool DateTimeScrollBar
            {
                get { return this.m_DateTimeScrollBar; }
                set { this.m_DateTimeScrollBar = value; }
            }
            public bool Navigator
            {
                get { return this.m_Navigator; }
                set { this.m_Navigator = value; }
            }
            public bool SelectBar
            {
                get { return this.m_SelectBar; }
                set { this.m_SelectBar = value; }
            }

            public int NumberRessources
            {
                get { return this.m_NumberRessources; }
                set { this.m_NumberRessources = value; }
            }
            #endregion
        }

        /// <summary>
        /// Holds the last print view and one settings object per print layout. Each one is created
        /// lazily, so none of the getters returns null.
        /// </summary>
        public class SchedulePrint
        {
            #region Private Definition
            /// <summary>
            /// These fields are internal, so code in the assembly can read them directly and see
            /// null where the matching property would have created a default. setXMLDocument reads
            /// only m_LastPrintView that way; the layouts go through their properties.
            /// </summary>
            internal int m_LastPrintView;
            internal SchedulePrintDay m_SchedulePrintDay;
            internal SchedulePrintWeek m_SchedulePrintWeek;
            internal SchedulePrintMonth m_SchedulePrintMonth;
            internal SchedulePrintTriple m_SchedulePrintTriple;
            internal SchedulePrintCalendar m_SchedulePrintCalendar;
            internal SchedulePrintMemo m_SchedulePrintMemo;
            #endregion

            /// <summary>
            /// The constructor creates none of the layouts. Each one appears on the first read of
            /// its property, and LastPrintView starts at 0.
            /// </summary>
            public SchedulePrint()
            {
            }

            #region Properties
            /// <summary>
            /// LastPrintView is a raw int with no range check.
            /// </summary>
            public int LastPrintView
            {
                get { return this.m_LastPrintView; }
                set { this.m_LastPrintView = value; }
            }
            public SchedulePrintDay SchedulePrintDay
            {
                get 
                {
                    // Assigning null through the setter is allowed. The next read then replaces it
                    // with a fresh default instance, and any earlier settings on it are lost.
                    if (m_SchedulePrintDay == null)
                    {
                        // The new instance is stored before it is returned, so a second read gives
                        // the same object and changes made through the first read persist.
                        m_SchedulePrintDay = new SchedulePrintDay();
                    }

                    return m_SchedulePrintDay; 
                }
                // The setter stores the given layout by reference, so the same SchedulePrintDay
                // assigned to two SchedulePrint objects is shared by both.
                set { this.m_SchedulePrintDay = value; }
            }
            public SchedulePrintWeek SchedulePrintWeek
            {
                get 
                {
                    // Same lazy creation as SchedulePrintDay: a null field, whether never set or
                    // set to null, is replaced by a new default SchedulePrintWeek.
                    if (m_SchedulePrintWeek == null)
                    {
                        m_SchedulePrintWeek = new SchedulePrintWeek();
                    }

                    return m_SchedulePrintWeek; 
                }
                set { this.m_SchedulePrintWeek = value; }
            }
            public SchedulePrintMonth SchedulePrintMonth
            {
                get 
                {
                    if (m_SchedulePrintMonth == null)
                    {
                        // The month layout follows the same pattern, and the new object starts
                        // with Layout at 0 and all three flags false.
                        m_SchedulePrintMonth = new SchedulePrintMonth();
                    }

                    return m_SchedulePrintMonth; 
                }
                set { this.m_SchedulePrintMonth = value; }
            }
            public SchedulePrintTriple SchedulePrintTriple
            {
                get 
                {
                    if (m_SchedulePrintTriple == null)
                    {
                        // A new SchedulePrintTriple starts with all three sections at 0.
                        m_SchedulePrintTriple = new SchedulePrintTriple();
                    }

                    return m_SchedulePrintTriple; 
                }
                set { this.m_SchedulePrintTriple = value; }
            }
            public SchedulePrintCalendar SchedulePrintCalendar
            {
                get 
                {
                    if (m_SchedulePrintCalendar == null)
                    {
                        // A new SchedulePrintCalendar starts with UseNewPagePeriod false and
                        // StartNewPagePeriod at 0.
                        m_SchedulePrintCalendar = new SchedulePrintCalendar();
                    }

                    return m_SchedulePrintCalendar; 
                }
                set { this.m_SchedulePrintCalendar = value; }
            }
            public SchedulePrintMemo SchedulePrintMemo
            {
                get 
                {
                    if (m_SchedulePrintMemo == null)
                    {
                        // A new SchedulePrintMemo starts with BreakPageAfterEachItem false, and
                        // its PrintGlobal is created only when read.
                        m_SchedulePrintMemo = new SchedulePrintMemo();
                    }

                    return m_SchedulePrintMemo; 
                }
                set { this.m_SchedulePrintMemo = value; }
            }
            #endregion
        }

        /// <summary>
        /// Print settings for the day layout: the shared PrintGlobal block plus
        /// PrintAllAppointments.
        /// </summary>
        public class SchedulePrintDay
        {
            #region Private Definitions
            /// <summary>
            /// The PrintGlobal field may be null. Only the property below guarantees an object, so
            /// code that reads m_PrintGlobal directly must handle null.
            /// </summary>
            internal SchedulePrintGlobal m_PrintGlobal;
            internal bool m_PrintAllAppointments;
            #endregion

            /// <summary>
            /// The empty constructor leaves PrintGlobal null and PrintAllAppointments false.
            /// </summary>
            public SchedulePrintDay()
            {
            }

            #region Properties
            public SchedulePrintGlobal PrintGlobal
            {
                get 
                {
                    // This is created on first read, so callers can set values on PrintGlobal
                    // without creating it first.
                    if (m_PrintGlobal == null)
                    {
                        m_PrintGlobal = new SchedulePrintGlobal();
                    }

                    return m_PrintGlobal; 
                }
                // The setter does not copy. A PrintGlobal passed in may be the same object as
                // another layout's, and then the layouts share font and page values.
                set { this.m_PrintGlobal = value; }
            }

            public bool PrintAllAppointments
            {
                get { return this.m_PrintAllAppointments; }
                set { this.m_PrintAllAppointments = value; }
            }
            #endregion
        }

        /// <summary>
        /// Print settings for the week layout. Layout and ArrangeDays are raw ints.
        /// </summary>
        public class SchedulePrintWeek
        {
            #region Private Definitions
            /// <summary>
            /// Layout and ArrangeDays start at 0 and PrintWeekends at false, while PrintGlobal
            /// stays null until read.
            /// </summary>
            internal SchedulePrintGlobal m_PrintGlobal;
            internal int m_Layout;
            internal int m_ArrangeDays;
            internal bool m_PrintWeekends;
            #endregion

            public SchedulePrintWeek()
            {
            }

            #region Properties
            public SchedulePrintGlobal PrintGlobal
            {
                get
                {
                    if (m_PrintGlobal == null)
                    {
                        // Same lazy creation as in SchedulePrintDay, so reading PrintGlobal on a
                        // week layout never yields null. Its fonts are created only when they in
                        // turn are read.
                        m_PrintGlobal = new SchedulePrintGlobal();
                    }

                    return m_PrintGlobal;
                }
                set { this.m_PrintGlobal = value; }
            }

            /// <summary>
            /// Layout takes any int and is stored as given.
            /// </summary>
            public int Layout
            {
                get { return this.m_Layout; }
                set { this.m_Layout = value; }
            }

            public int ArrangeDays
            {
                get { return this.m_ArrangeDays; }
                set { this.m_ArrangeDays = value; }
            }

            public bool PrintWeekends
            {
                get { return this.m_PrintWeekends; }
                set { this.m_PrintWeekends = value; }
            }
            #endregion
        }

        /// <summary>
        /// Print settings for the month layout.
        /// </summary>
        public class SchedulePrintMonth
        {
            #region Private Definitions
            /// <summary>
            /// All fields but PrintGlobal are value types, so only PrintGlobal can be null on a new
            /// instance.
            /// </summary>
            internal SchedulePrintGlobal m_PrintGlobal;
            internal int m_Layout;
            internal bool m_PrintWeekends;
            internal bool m_OneMonthPerPage;
            internal bool m_CompressWeekends;
            #endregion

            public SchedulePrintMonth()
            {
            }

            #region Properties
            public SchedulePrintGlobal PrintGlobal
            {
                get
                {
                    if (m_PrintGlobal == null)
                    {
                        // Created on first read, like the other layouts' PrintGlobal, and then
                        // kept, so later reads return the same object.
                        m_PrintGlobal = new SchedulePrintGlobal();
                    }

                    return m_PrintGlobal;
                }
                set { this.m_PrintGlobal = value; }
            }

            public int Layout
            {
                get { return this.m_Layout; }
                set { this.m_Layout = value; }
            }

            public bool PrintWeekends
            {
                get { return this.m_PrintWeekends; }
                set { this.m_PrintWeekends = value; }
            }
            public bool OneMonthPerPage
            {
                get { return this.m_OneMonthPerPage; }
                set { this.m_OneMonthPerPage = value; }
            }
            public bool CompressWeekends
            {
                get { return this.m_CompressWeekends; }
                set { this.m_CompressWeekends = value; }
            }
            #endregion
        }

        /// <summary>
        /// Print settings for a three-section layout. Each section is an int chosen by the caller.
        /// </summary>
        public class SchedulePrintTriple
        {
            #region Private Definitions
            /// <summary>
            /// The three section fields start at 0, so a fresh triple layout writes 0 for each
            /// section.
            /// </summary>
            internal SchedulePrintGlobal m_PrintGlobal;
            internal int m_LeftSection;
            internal int m_MiddleSection;
            internal int m_RightSection;
            #endregion

            public SchedulePrintTriple()
            {
            }

            #region Properties
            public SchedulePrintGlobal PrintGlobal
            {
                get
                {
                    if (m_PrintGlobal == null)
                    {
                        m_PrintGlobal = new SchedulePrintGlobal();
                    }

                    return m_PrintGlobal;
                }
                set { this.m_PrintGlobal = value; }
            }

            public int LeftSection
            {
                get { return this.m_LeftSection; }
                set { this.m_LeftSection = value; }
            }

            public int MiddleSection
            {
                get { return this.m_MiddleSection; }
                set { this.m_MiddleSection = value; }
            }

            public int RightSection
            {
                get { return this.m_RightSection; }
                set { this.m_RightSection = value; }
            }
            #endregion
        }

        /// <summary>
        /// Print settings for the calendar layout. StartNewPagePeriod is an int with no range
        /// check.
        /// </summary>
        public class SchedulePrintCalendar
        {
            #region Private Definitions
            /// <summary>
            /// UseNewPagePeriod and StartNewPagePeriod are stored separately, and setting one does
            /// not change the other.
            /// </summary>
            internal SchedulePrintGlobal m_PrintGlobal;
            internal bool m_UseNewPagePeriod;
            internal int m_StartNewPagePeriod;
            #endregion

            public SchedulePrintCalendar()
            {
            }

            #region Properties
            public SchedulePrintGlobal PrintGlobal
            {
                get
                {
                    if (m_PrintGlobal == null)
                    {
                        // The lazy creation here matches the other layouts, so the calendar's
                        // default fonts are Font objects separate from every other layout's.
                        m_PrintGlobal = new SchedulePrintGlobal();
                    }

                    return m_PrintGlobal;
                }
                set { this.m_PrintGlobal = value; }
            }

            public bool UseNewPagePeriod
            {
                get { return this.m_UseNewPagePeriod; }
                set { this.m_UseNewPagePeriod = value; }
            }

            public int StartNewPagePeriod
            {
                get { return this.m_StartNewPagePeriod; }
                set { this.m_StartNewPagePeriod = value; }
            }
            #endregion
        }

        /// <summary>
        /// Print settings for the memo layout.
        /// </summary>
        public class SchedulePrintMemo
        {
            #region Private Definitions
            /// <summary>
            /// The memo layout stores one flag of its own next to PrintGlobal.
            /// </summary>
            internal SchedulePrintGlobal m_PrintGlobal;
            internal bool m_BreakPageAfterEachItem;
            #endregion

            public SchedulePrintMemo()
            {
            }

            #region Properties
            public SchedulePrintGlobal PrintGlobal
            {
                get
                {
                    if (m_PrintGlobal == null)
                    {
                        // Created on first read and kept, like the other layouts' PrintGlobal.
                        m_PrintGlobal = new SchedulePrintGlobal();
                    }

                    return m_PrintGlobal;
                }
                set { this.m_PrintGlobal = value; }
            }

            public bool BreakPageAfterEachItem
            {
                get { return this.m_BreakPageAfterEachItem; }
                set { this.m_BreakPageAfterEachItem = value; }
            }
            #endregion
        }

        /// <summary>
        /// Shared print options used by every print layout. Each layout holds its own instance, so
        /// changing one does not affect the others.
        /// </summary>
        public class SchedulePrintGlobal
        {
            #region Private Definitions
            /// <summary>
            /// The two Font fields start null. The getters never return null: a null, whether
            /// initial or stored through a setter, is replaced by the default on the next read.
            /// </summary>
            internal Font m_HeadingsFont;
            internal Font m_AppointmentFont;
            /// <summary>
            /// The remaining fields are value types and start at false or 0.
            /// </summary>
            internal bool m_PrintAllRessourcesOnOnePage;
            internal bool m_UseActiveViewGroupType;
            internal int m_RessourcesPerPage;
            internal int m_GroupType;
            internal int m_RessourceType;
            #endregion

            /// <summary>
            /// The empty constructor creates no fonts; each font appears on the first read of its
            /// property.
            /// </summary>
            public SchedulePrintGlobal()
            {
            }

            #region Properties
            public Font HeadingsFont
            {
                get 
                {
                    // The default font is created on first read and then kept. The same Font
                    // instance is returned on every later read until the setter replaces it.
                    if (m_HeadingsFont == null)
                    {
                        // With no unit given, the Font constructor measures size in points, so the
                        // default heading size is 14 pt in the generic sans-serif family.
                        m_HeadingsFont = new Font(FontFamily.GenericSansSerif, 14);
                    }

                    return m_HeadingsFont; 
                }
                // The setter stores the caller's Font instance, not a copy. Disposing that font
                // elsewhere affects what is saved here.
                set { this.m_HeadingsFont = value; }
            }

            /// <summary>
            /// AppointmentFont follows the same pattern as HeadingsFont: a lazy default that is
            /// kept once created, and a setter that stores the caller's instance.
            /// </summary>
            public Font AppointmentFont
            {
                get
                {
                    if (m_AppointmentFont == null)
                    {
                        // The default appointment font is 12 pt, one size smaller than the heading
                        // default of 14 pt.
                        m_AppointmentFont = new Font(FontFamily.GenericSansSerif, 12);
                    }

                    return m_AppointmentFont;
                }
                set { this.m_AppointmentFont = value; }
            }

            /// <summary>
            /// This flag and RessourcesPerPage are independent fields, and the class does not
            /// adjust one when the other changes.
            /// </summary>
            public bool PrintAllRessourcesOnOnePage
            {
                get { return this.m_PrintAllRessourcesOnOnePage; }
                set { this.m_PrintAllRessourcesOnOnePage = value; }
            }

            public bool UseActiveViewGroupType
            {
                get { return this.m_UseActiveViewGroupType; }
                set { this.m_UseActiveViewGroupType = value; }
            }

            /// <summary>
            /// No minimum is enforced. A value of 0 or less is kept and saved as is.
            /// </summary>
            public int RessourcesPerPage
            {
                get { return this.m_RessourcesPerPage; }
                set { this.m_RessourcesPerPage = value; }
            }

            /// <summary>
            /// GroupType and RessourceType hold raw ints with no range check, and the save writes
            /// them as numbers.
            /// </summary>
            public int GroupType
            {
                get { return this.m_GroupType; }
                set { this.m_GroupType = value; }
            }

            public int RessourceType
            {
                get { return this.m_RessourceType; }
                set { this.m_RessourceType = value; }
            }
            #endregion
        }
        #endregion
    }
}
