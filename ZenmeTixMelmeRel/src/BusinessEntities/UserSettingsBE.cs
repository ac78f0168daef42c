/*
 * Groups a user's window and session preferences. The outer class only owns one UserGenerell
 * instance, and that nested class holds the actual values as internal fields behind get/set
 * properties. The outer constructor creates the nested object, so a new settings object can be
 * read through UsrGenerell right away. All values inside start at 0 or null.
 */
namespace ZenmeTix.MelmeRel.BusinessEntities
{
    /// <summary>
    /// User specific settings.
    /// </summary>
    public class UserSettingsBE
    {
        /// <summary>
        /// Holds the nested settings. It is set in the constructor and can be replaced through
        /// UsrGenerell.
        /// </summary>
        private UserGenerell m_UserGenerell;

        public UserSettingsBE()
        {
            // Creating the nested object here stops UsrGenerell from returning null on a new
            // instance. Without this line, an access such as UsrGenerell.LocationX would throw
            // NullReferenceException.
            m_UserGenerell = new UserGenerell();
        }
        /// <summary>
        /// User settings concerning the whole MainWindow.
        /// </summary>
        public UserGenerell UsrGenerell
        {
            get { return this.m_UserGenerell; }
            // The setter accepts any value, including null, and after null is assigned any member
            // access through UsrGenerell throws.
            set { this.m_UserGenerell = value; }
        }

        /// <summary>
        /// For saving location, colour scheme and internal information.
        /// </summary>
        public class UserGenerell
        {
            internal string m_LetzterSkin;
            /// <summary>
            /// Position, size and WindowState are plain ints that default to 0, and nothing here
            /// limits them to a screen or a valid range.
            /// </summary>
            internal int m_LocationX;
            internal int m_LocationY;
            internal int m_SizeWidth;
            internal int m_SizeHeight;
            internal int m_WindowState;
            internal string m_LastCustomerID;
            internal string m_LastScheduleID;
            internal string m_LastScheduleName;
            /// <summary>
            /// This is stored as an int, not a bool, so it defaults to 0 and any other value is
            /// kept as given.
            /// </summary>
            internal int m_showStartPage;
            internal int m_warnOnDelete;

            public UserGenerell()
            { }
            public string LetzterSkin
            {
                get { return this.m_LetzterSkin; }
                set { this.m_LetzterSkin = value; }
            }
            public int LocationX
            {
                get { return this.m_LocationX; }
                set { this.m_LocationX = value; }
            }
            public int LocationY
            {
                get { return this.m_LocationY; }
                set { this.m_LocationY = value; }
            }
            public int SizeWidth
            {
                get { return this.m_SizeWidth; }
                set { this.m_SizeWidth = value; }
            }
            public int SizeHeight
            {
                get { return this.m_SizeHeight; }
                set { this.m_SizeHeight = value; }
            }
            public int WindowState
            {
                get { return this.m_WindowState; }
                set { this.m_WindowState = value; }
            }

            /// <summary>
            /// Remember the last chosen customer
            /// </summary>
            public string LastCustomerID
            {
                get { return this.m_LastCustomerID; }
                set { this.m_LastCustomerID = value; }
            }

            // Remember the last visited schedule
            public string LastScheduleID
            {
                get { return this.m_LastScheduleID; }
                set { this.m_LastScheduleID = value; }
            }

            public string LastScheduleName
            {
                get { return this.m_LastScheduleName; }
                set { this.m_LastScheduleName = value; }
            }

            /// <summary>
            /// Should the start page be displayed upon startup?
            /// </summary>
            public int ShowStartPage
            {
                get { return this.m_showStartPage; }
                set { this.m_showStartPage = value; }
            }

            /// <summary>
            /// Should a warning be displayed when deleting data?
            /// </summary>
            public int WarnOnDelete
            {
                get { return this.m_warnOnDelete; }
                set { this.m_warnOnDelete = value; }
            }
        }
    }
}
