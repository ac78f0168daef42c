/*
 * Holds one user group record as text and date values, with each public property reading and
 * writing its internal backing field directly. The constructor sets nothing, so strings start null
 * and both DateTime fields start at DateTime.MinValue until they are assigned.
 */
namespace ZenmeTix.MelmeRel.BusinessEntities
{
    using System;
    using FirebirdSql.Data.FirebirdClient;

    public class UserGroupBE
    {
        public UserGroupBE()
        { }

        #region Fields

        /// <summary>
        /// Internal visibility lets code in the same assembly fill these fields without the
        /// properties, and either route writes the same storage.
        /// </summary>
        internal string m_USRGRPID;
        internal string m_GROUPNAME;
        internal DateTime m_CREDATE;
        internal string m_CREUSER;
        internal DateTime m_MODDATE;
        internal string m_MODUSER;
        internal string m_NOTE;
        internal string m_DELID;
        internal string m_SETTINGS;
        
        #endregion

        #region Public Properties

        /// <summary>
        /// No setter validates or normalises its value, so an empty or null identifier or group
        /// name is stored exactly as given.
        /// </summary>
        public string USRGRPID {
            get { return this.m_USRGRPID; }
            set { this.m_USRGRPID = value; }
        }

        public string GROUPNAME
        {
            get { return this.m_GROUPNAME; }
            set { this.m_GROUPNAME = value; }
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

        public string SETTINGS
        {
            get { return this.m_SETTINGS; }
            set { this.m_SETTINGS = value; }
        }

        #endregion

    }
}
