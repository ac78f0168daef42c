/*
 * Holds one schedule record in memory with plain pass-through properties, except SETTINGS, which
 * builds its nested ScheduleSettingsBE on first read so the getter never returns null.
 */
using System;

namespace ZenmeTix.MelmeRel.BusinessEntities
{
	/// <summary>
	/// Summary description for ScheduleBE.
	/// </summary>
	public class ScheduleBE
	{
		internal string m_SCHEDID;
		internal string m_RESGRPID;
		internal string m_NAME;
		internal string m_DESCRIPTION;
		internal DateTime m_CREDATE;
		internal string	m_CREUSER;
		internal DateTime m_MODDATE;
		internal string	m_MODUSER;
		internal string	m_NOTE;
		internal string m_DELID;
        /// <summary>
        /// Starts null and stays null until SETTINGS is read or assigned; code in this assembly
        /// reading the internal field directly can still see null.
        /// </summary>
        internal ScheduleSettingsBE m_SETTINGS;

		/// <summary>
		/// no param constructor: access schedule object through property
		/// </summary>
		public ScheduleBE()
		{
		}

		#region public properties
		public string SCHEDID
		{ 
			get {return m_SCHEDID;}
			set {m_SCHEDID = value;}
		}
		public string RESGRPID
		{ 
			get {return m_RESGRPID;}
			set {m_RESGRPID = value;}
		}
		public string NAME
		{ 
			get {return m_NAME;}
			set {m_NAME = value;}
		}
		public string DESCRIPTION
		{ 
			get {return m_DESCRIPTION;}
			set {m_DESCRIPTION = value;}
		}
		public DateTime CREDATE
		{ 
			get {return m_CREDATE;}
			set {m_CREDATE = value;}
		}
		public string CREUSER
		{ 
			get {return m_CREUSER;}
			set {m_CREUSER = value;}
		}
		public DateTime MODDATE
		{ 
			get {return m_MODDATE;}
			set {m_MODDATE = value;}
		}
		public string MODUSER
		{ 
			get {return m_MODUSER;}
			set {m_MODUSER = value;}
		}
		public string NOTE
		{ 
			get {return m_NOTE;}
			set {m_NOTE = value;}
		}
		public string DELID
		{ 
			get {return m_DELID;}
			set {m_DELID = value;}
		}
        public ScheduleSettingsBE SETTINGS
        {
            get
            {
                // The first get creates and stores an empty settings object, so later reads return
                // that same instance and edits made through it are kept; assigning null makes the
                // next get create a fresh one.
                if (m_SETTINGS == null)
                {
                    m_SETTINGS = new ScheduleSettingsBE();
                }
                return m_SETTINGS;
            }
            set { m_SETTINGS = value; }
        }
		#endregion
	}
}
