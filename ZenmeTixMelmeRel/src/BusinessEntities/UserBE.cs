/*
 * Holds one user's account values as internal fields behind get/set properties that do nothing but
 * read and write them. SETTINGS is stored as a single string, and nothing in this class parses or
 * checks it.
 */
using System;

namespace ZenmeTix.MelmeRel.BusinessEntities
{
    public class UserBE
    {
        /// <summary>
        /// USRGRPID is kept only as a string and holds no reference to a group object. The group
        /// has to be looked up separately, for example through UserGroupDA.LoadUserGroupByID.
        /// </summary>
        internal string m_USRID;
        internal string m_USRGRPID;
        internal string m_USRNAME;
        /// <summary>
        /// KEYWORD is held exactly as assigned, and this class applies no transformation to it.
        /// </summary>
        internal string m_KEYWORD;
        internal string m_LASTNAME;
        internal string m_FIRSTNAME;
        /// <summary>
        /// DateTime fields start at DateTime.MinValue and string fields at null until they are set.
        /// </summary>
        internal DateTime m_CREDATE;
        internal string m_CREUSER;
        internal DateTime m_MODDATE;
        internal string m_MODUSER;
        internal string m_NOTE;
        internal string m_DELID;
        internal string m_SETTINGS;

        /// <summary>
        /// The constructor sets nothing, so a new UserBE has every field at its default value.
        /// </summary>
        public UserBE()
        { }

        public string USRID
        {
            get { return this.m_USRID; }
            set { this.m_USRID = value; }
        }
        public string USRGRPID
        {
            get { return this.m_USRGRPID; }
            set { this.m_USRGRPID = value; }
        }
        public string USRNAME
        {
            get { return this.m_USRNAME; }
            set { this.m_USRNAME = value; }
        }
        public string KEYWORD
        {
            get { return this.m_KEYWORD; }
            set { this.m_KEYWORD = value; }
        }
        public string LASTNAME
        {
            get { return this.m_LASTNAME; }
            set { this.m_LASTNAME = value; }
        }
        public string FIRSTNAME
        {
            get { return this.m_FIRSTNAME; }
            set { this.m_FIRSTNAME = value; }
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
        /// <summary>
        /// For storing user specific settings how the application shall look like.
        /// </summary>
        public string SETTINGS
        {
            // Returns null until SETTINGS is assigned.
            get { return this.m_SETTINGS; }
            set { this.m_SETTINGS = value; }
        }
    }
}
