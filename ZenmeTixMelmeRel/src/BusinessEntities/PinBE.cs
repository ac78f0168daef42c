/*
 * Holds one record's values in plain fields behind matching get/set properties, with no validation
 * or other logic. Each property reads and writes exactly one field. The fields are internal, so
 * code in the same assembly can change them directly, and the properties then return those values.
 */
using System;

namespace ZenmeTix.MelmeRel.BusinessEntities
{
    public class PinBE
    {
        /// <summary>
        /// Until they are set, the string fields are null and the DateTime fields hold
        /// DateTime.MinValue, so callers have to handle both defaults.
        /// </summary>
        internal string m_PINID;
        internal string m_CAPTION;
        internal DateTime m_DUE;
        internal int m_PINTYPE;
        internal DateTime m_CREDATE;
        internal string m_CREUSER;
        internal DateTime m_MODDATE;
        internal string m_MODUSER;
        internal string m_NOTE;
        internal string m_DELID;

        public string PINID
        {
            get { return this.m_PINID; }
            set { this.m_PINID = value; }
        }
        public string CAPTION
        {
            get { return this.m_CAPTION; }
            set { this.m_CAPTION = value; }
        }
        public DateTime DUE
        {
            get { return this.m_DUE; }
            set { this.m_DUE = value; }
        }
        /// <summary>
        /// PINTYPE is a plain int with no range check and defaults to 0.
        /// </summary>
        public int PINTYPE
        {
            get { return this.m_PINTYPE; }
            set { this.m_PINTYPE = value; }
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
        public string DELID
        {
            get { return this.m_DELID; }
            set { this.m_DELID = value; }
        }
        public string NOTE
        {
            get { return this.m_NOTE; }
            set { this.m_NOTE = value; }
        }
    }
}
