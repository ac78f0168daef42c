/*
 * Carries the values of one schedule item between the data layer and its callers, as internal
 * fields wrapped by get/set properties. Instances come from the public constructor, from Create or
 * from Empty. All three give an object with default values, but Empty also keeps that object in a
 * static field. No property validates or converts its value, so dates, ids and the int codes are
 * stored exactly as given.
 */
using System;

namespace ZenmeTix.MelmeRel.BusinessEntities
{
    public class ScheduleItemBE
    {
        internal string m_SCHEDITEMID;
        internal string m_SCHEDID;
        /// <summary>
        /// RESID is an int and defaults to 0, while the string ids beside it default to null.
        /// </summary>
        internal int m_RESID;
        internal string m_CUSTID;
        internal string m_CAPTION;
        /// <summary>
        /// STARTDATE and ENDDATE default to DateTime.MinValue, and the setters do not compare them,
        /// so an end before the start is stored as given.
        /// </summary>
        internal DateTime m_STARTDATE;
        internal DateTime m_ENDDATE;
        /// <summary>
        /// WHOLEDAY and the three SCHEDULE fields are plain ints with no range check.
        /// </summary>
        internal int m_WHOLEDAY;
        internal int m_SCHEDULETYPE;
        internal int m_SCHEDULESTATE;
        internal int m_SCHEDULEGROUP;
        internal string m_DESCRIPTION;
        internal string m_SERIESINFO;
        internal string m_SERIESID;
        internal int m_TYPE;
        internal DateTime m_CREDATE;
        internal string m_CREUSER;
        internal DateTime m_MODDATE;
        internal string m_MODUSER;
        internal string m_NOTE;
        internal string m_DELID;

        /// <summary>
        /// m_RESNAME sits apart from the other fields but is handled the same way, through the
        /// RESNAME property.
        /// </summary>
        internal string m_RESNAME;

        /// <summary>
        /// One instance shared by every caller of Empty, so state written through one
        /// reference is seen through all others.
        /// </summary>
        private static ScheduleItemBE _scheduleItemBE;

        /// <summary>
        /// Leaves every field at its default value; Create calls this constructor.
        /// </summary>
        public ScheduleItemBE()
        {
        }

        /// <summary>
        /// Returns a new instance on every call, so values written for one item never reach
        /// another.
        /// </summary>
        public static ScheduleItemBE Create
        {
            get
            {
            return new ScheduleItemBE();
            }
        }

        /// <summary>
        /// Always replaces the shared instance with a fresh one; references taken earlier keep
        /// the old values.
        /// </summary>
        public static ScheduleItemBE Empty
        {
            get
            {
            // Both branches end with a newly built object in the static field. On the first call
            // the field is null, and on any later call the earlier object is dropped and replaced,
            // so two calls in a row return two distinct instances.
            if (_scheduleItemBE == null)
            {
                _scheduleItemBE = new ScheduleItemBE();
            }
            else
            {
                _scheduleItemBE = null;
                _scheduleItemBE = new ScheduleItemBE();
            }
            // The caller gets the stored object itself, so its changes stay visible through the
            // static field until the next Empty call replaces it.
            return _scheduleItemBE;
            }
        }

        public string SCHEDITEMID
        {
            get { return this.m_SCHEDITEMID; }
            set { this.m_SCHEDITEMID = value; }
        }
        public string SCHEDID
        {
            get { return this.m_SCHEDID; }
            set { this.m_SCHEDID = value; }
        }
        public int RESID
        {
            get { return this.m_RESID; }
            set { this.m_RESID = value; }
        }
        public string CUSTID
        {
            get { return this.m_CUSTID; }
            set { this.m_CUSTID = value; }
        }
        public string CAPTION
        {
            get { return this.m_CAPTION; }
            set { this.m_CAPTION = value; }
        }
        public DateTime STARTDATE
        {
            get { return this.m_STARTDATE; }
            set { this.m_STARTDATE = value; }
        }
        public DateTime ENDDATE
        {
            get { return this.m_ENDDATE; }
            set { this.m_ENDDATE = value; }
        }
        public int WHOLEDAY
        {
            get { return this.m_WHOLEDAY; }
            set { this.m_WHOLEDAY = value; }
        }
        public int SCHEDULETYPE
        {
            get { return this.m_SCHEDULETYPE; }
            set { this.m_SCHEDULETYPE = value; }
        }
        public int SCHEDULESTATE
        {
            get { return this.m_SCHEDULESTATE; }
            set { this.m_SCHEDULESTATE = value; }
        }
        public int SCHEDULEGROUP
        {
            get { return this.m_SCHEDULEGROUP; }
            set { this.m_SCHEDULEGROUP = value; }
        }
        public string DESCRIPTION
        {
            get { return this.m_DESCRIPTION; }
            set { this.m_DESCRIPTION = value; }
        }
        public string SERIESINFO
        {
            get { return this.m_SERIESINFO; }
            set { this.m_SERIESINFO = value; }
        }
        public string SERIESID
        {
            get { return this.m_SERIESID; }
            set { this.m_SERIESID = value; }
        }
        public int TYPE
        {
            get { return this.m_TYPE; }
            set { this.m_TYPE = value; }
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
        /// <summary>
        /// RESNAME has its own setter like the rest, so it is not derived from RESID, and the two
        /// can hold unrelated values.
        /// </summary>
        public string RESNAME
        {
            get { return this.m_RESNAME; }
            set { this.m_RESNAME = value; }
        }
    }
}
