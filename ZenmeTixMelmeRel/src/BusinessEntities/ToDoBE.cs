using System;

namespace ZenmeTix.MelmeRel.BusinessEntities
{
    public class ToDoBE
    {
        /// <summary>
        /// The backing fields are internal, not private, so code in the same assembly can set them
        /// directly and skip the property setters; since the setters only assign, both paths give
        /// the same result.
        /// </summary>
        internal string m_TODOID;
        internal string m_CAPTION;
        /// <summary>
        /// FINISHED, REMINDER, PROGRESS and the type and priority values are plain ints, so any
        /// integer is accepted; nothing here limits them to a range such as 0 or 1.
        /// </summary>
        internal int m_FINISHED;
        internal DateTime m_DUE;
        internal int m_TODOTYPE;
        internal int m_PRIORITY;
        internal int m_REMINDER;
        internal string m_REMINDERID;
        internal DateTime m_REMINDTIME;
        internal string m_LOCATION;
        internal int m_PROGRESS;

        /// <summary>
        /// Creation and modification details; for users, UserDA fills the matching columns with the
        /// current day and the active user's USRID, but nothing in this class sets them.
        /// </summary>
        internal DateTime m_CREDATE;
        internal string m_CREUSER;
        internal DateTime m_MODDATE;
        internal string m_MODUSER;
        internal string m_NOTE;
        internal string m_DELID;

        public string TODOID
        {
            get
            { return m_TODOID; }
            set
            { m_TODOID = value; }
        }

        public string CAPTION
        {
            get
            { return m_CAPTION; }
            set
            { m_CAPTION = value; }
        }

        public int FINISHED
        {
            get
            { return m_FINISHED; }
            set
            { m_FINISHED = value; }
        }

        public DateTime DUE
        {
            get
            { return m_DUE; }
            set
            { m_DUE = value; }
        }

        public int TODOTYPE
        {
            get
            { return m_TODOTYPE; }
            set
            { m_TODOTYPE = value; }
        }

        public int PRIORITY
        {
            get
            { return m_PRIORITY; }
            set
            { m_PRIORITY = value; }
        }

        public int REMINDER
        {
            get
            { return m_REMINDER; }
            set
            { m_REMINDER = value; }
        }

        public string REMINDERID
        {
            get
            { return m_REMINDERID; }
            set
            { m_REMINDERID = value; }
        }

        public DateTime REMINDTIME
        {
            get
            { return m_REMINDTIME; }
            set
            { m_REMINDTIME = value; }
        }

        public string LOCATION
        {
            get
            { return m_LOCATION; }
            set
            { m_LOCATION = value; }
        }

        public int PROGRESS
        {
            get
            { return m_PROGRESS; }
            set
            { m_PROGRESS = value; }
        }

        public DateTime CREDATE
        {
            get
            { return m_CREDATE; }
            set
            { m_CREDATE = value; }
        }

        public string CREUSER
        {
            get
            { return m_CREUSER; }
            set
            { m_CREUSER = value; }
        }

        public DateTime MODDATE
        {
            get
            { return m_MODDATE; }
            set
            { m_MODDATE = value; }
        }

        public string MODUSER
        {
            get
            { return m_MODUSER; }
            set
            { m_MODUSER = value; }
        }

        public string DELID
        {
            get
            { return m_DELID; }
            set
            { m_DELID = value; }
        }

        public string NOTE
        {
            get
            { return m_NOTE; }
            set
            { m_NOTE = value; }
        }

    }
}
