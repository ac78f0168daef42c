/*
 * Holds one Accounts row in memory. AccountDA copies query columns into it on load and reads its
 * properties back as statement parameters on update and insert. Each property is a plain
 * pass-through to an internal field, with no validation.
 */
using System;

namespace ZenmeTix.MelmeRel.BusinessEntities
{
	/// <summary>
	/// Summary description for AccountBE.
	/// </summary>
	public class AccountBE
	{
		internal string	m_ACCID;
		internal string	m_RESID;
		internal string	m_SETTINGS;
		/// <summary>
		/// A DateTime cannot be null, so an unset date stays at DateTime.MinValue; AccountDA leaves
		/// it there when the column is null.
		/// </summary>
		internal DateTime	m_CREDATE;
		internal string	m_CREUSER;
		internal DateTime	m_MODDATE;
		internal string	m_MODUSER;
		internal string	m_NOTE;
		/// <summary>
		/// AccountDA writes '0' here on insert and update, and LoadAll returns only rows with that
		/// value.
		/// </summary>
		internal string m_DELID;

		/// <summary>
		/// no param constructor: access account object through property
		/// </summary>
		public AccountBE()
		{
		}

		#region public properties
		public string ACCID
		{ 
			get {return m_ACCID;}
			set {m_ACCID = value;}
		}
		public string RESID
		{ 
			get {return m_RESID;}
			set {m_RESID = value;}
		}

		public string SETTINGS
		{ 
			get {return m_SETTINGS;}
			set {m_SETTINGS = value;}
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
		public string DELID
		{ 
			get {return m_DELID;}
			set {m_DELID = value;}
		}
		
		public string NOTE
		{ 
			get {return m_NOTE;}
			set {m_NOTE = value;}
		}
		#endregion
	}
}
