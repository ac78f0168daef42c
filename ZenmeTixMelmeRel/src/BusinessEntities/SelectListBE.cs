/*
 * Stores one select-list entry as internal fields behind plain get/set properties. An entry
 * carries a TEXT, three free string values, SELID, AREAID and RESGRPID, plus creation and
 * modification stamps. No member checks these values or relates them to each other.
 */
using System;

namespace ZenmeTix.MelmeRel.BusinessEntities
{
    /// <summary>
    /// The class "SelectListBE" is a container class for moving the selectlist content around
    /// </summary>
    public class SelectListBE
    {
        /// <summary>
        /// SELID is the only int field and defaults to 0, so this field alone cannot show whether
        /// an entry was never set or really has SELID 0.
        /// </summary>
        internal int m_SELID;
        internal string m_AREAID;
        internal string m_TEXT;
        /// <summary>
        /// VALUE1 to VALUE3 are independent strings, and nothing here requires them to be filled in
        /// order.
        /// </summary>
        internal string m_VALUE1;
        internal string m_VALUE2;
        internal string m_VALUE3;
        /// <summary>
        /// CREDATE and MODDATE hold DateTime.MinValue until a caller sets them.
        /// </summary>
        internal DateTime m_CREDATE;
        internal string m_CREUSER;
        internal DateTime m_MODDATE;
        internal string m_MODUSER;
        internal string m_DELID;
        internal string m_NOTE;
        internal string m_RESGRPID;

        /// <summary>
        /// Default constructor for the "SelectListBE" class.
        /// </summary>
        public SelectListBE()
        {
        }

        /// <summary>
        /// Each property passes straight through to the field of the same name, so setting a field
        /// from this assembly and then reading the property gives the same value.
        /// </summary>
        public int SELID
        {
            get { return this.m_SELID; }
            set { this.m_SELID = value; }
        }
        public string AREAID
        {
            get { return this.m_AREAID; }
            set { this.m_AREAID = value; }
        }
        public string TEXT
        {
            get { return this.m_TEXT; }
            set { this.m_TEXT = value; }
        }
        public string VALUE1
        {
            get { return this.m_VALUE1; }
            set { this.m_VALUE1 = value; }
        }
        public string VALUE2
        {
            get { return this.m_VALUE2; }
            set { this.m_VALUE2 = value; }
        }
        public string VALUE3
        {
            get { return this.m_VALUE3; }
            set { this.m_VALUE3 = value; }
        }
        public DateTime CREDATE
        {
            get { return this.m_CREDATE; }
            set { this.m_CREDATE = value; }
        }
        public string CREUSER
        {
            get { return this.m_CREUSER; }
            set { this.m_CREUSER = value; }
        }
        public DateTime MODDATE
        {
            get { return this.m_MODDATE; }
            set { this.m_MODDATE = value; }
        }
        public string MODUSER
        {
            get { return this.m_MODUSER; }
            set { this.m_MODUSER = value; }
        }
        public string NOTE
        {
            get { return this.m_NOTE; }
            set { this.m_NOTE = value; }
        }
        public string DELID
        {
            get { return this.m_DELID; }
            set { this.m_DELID = value; }
        }
        public string RESGRPID
        {
            get { return this.m_RESGRPID; }
            set { this.m_RESGRPID = value; }
        }
    }
}
