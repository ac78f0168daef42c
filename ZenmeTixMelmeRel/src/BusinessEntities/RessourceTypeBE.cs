/*
 * Holds one resource-type record as a plain mutable object: each public property reads and writes
 * its matching internal field with no validation, conversion or change tracking. Because the
 * fields are internal rather than private, code elsewhere in the same assembly can fill or read
 * them directly, which has the same effect as going through the properties.
 */
using System;

namespace ZenmeTix.MelmeRel.BusinessEntities
{
	/// <summary>
	/// Summary description for RessourceTypeBE.
	/// </summary>
	public class RessourceTypeBE
	{
		#region Class data

		/// <summary>
		/// Every property is a bare pass-through to one of these fields, so setting a field
		/// directly and setting its property are interchangeable, and neither checks or normalises
		/// the value.
		/// </summary>
		internal string m_RESTYP;
		internal string m_TYPE;
		/// <summary>
		/// Being an int, TYPEID reads 0 on a fresh object, so an unset value cannot be told apart
		/// from a stored 0.
		/// </summary>
		internal int m_TYPEID;
		internal string	m_DEFSETTINGS;
		internal string	m_DEFLAYOUT;

		/// <summary>
		/// CREDATE and MODDATE are value-type DateTime fields, so they can never be null and read
		/// DateTime.MinValue until something assigns them.
		/// </summary>
		internal DateTime m_CREDATE;
		/// <summary>
		/// The string fields start as null, not as an empty string, so callers must check for null
		/// before calling string methods on them.
		/// </summary>
		internal string m_CREUSER;
		internal DateTime m_MODDATE;
		internal string m_MODUSER;
		internal string m_NOTE;
		/// <summary>
		/// DELID is kept as a string, so any test against it has to compare string values rather
		/// than numbers or booleans.
		/// </summary>
		internal string m_DELID;

		//*******************************************************************
		// Constructor
		//*******************************************************************
		public RessourceTypeBE()
		{
			//nothing to do yet
		}
		#endregion Class data

		#region Class properties

		//*******************************************************************
		// RESTYPE
		//*******************************************************************
		public string RESTYP
		{
			get
			{
				return m_RESTYP;
			}
			set
			{
				m_RESTYP = value;
			}
		}

		//*******************************************************************
		// TYPE
		//*******************************************************************
		public string TYPE
		{
			get
			{
				return m_TYPE;
			}
			set
			{
				m_TYPE = value;
			}
		}

		//*******************************************************************
		// TYPEID
		//*******************************************************************
		public int TYPEID
		{
			get
			{
				return m_TYPEID;
			}
			set
			{
				m_TYPEID = value;
			}
		}

		//*******************************************************************
		// DEFLAYOUT
		//*******************************************************************
		public string DEFLAYOUT
		{
			get
			{
				return m_DEFLAYOUT;
			}
			set
			{
				m_DEFLAYOUT = value;
			}
		}

		//*******************************************************************
		// DEFSETTINGS
		//*******************************************************************
		public string DEFSETTINGS
		{
			get
			{
				return m_DEFSETTINGS;
			}
			set
			{
				m_DEFSETTINGS = value;
			}
		}
		
		//*******************************************************************
		// CREDATE
		//*******************************************************************
		public DateTime	CREDATE
		{
			get
			{
				return m_CREDATE;
			}
			set
			{
				m_CREDATE = value;
			}
		}
		
		//*******************************************************************
		// CREUSER
		//*******************************************************************
		public string CREUSER
		{
			get
			{
				return m_CREUSER;
			}
			set
			{
				m_CREUSER = value;
			}
		}

		//*******************************************************************
		// MODDATE
		//*******************************************************************
		public DateTime	MODDATE
		{
			get
			{
				return m_MODDATE;
			}
			set
			{
				m_MODDATE = value;
			}
		}
		
		//*******************************************************************
		// MODUSER
		//*******************************************************************
		public string MODUSER
		{
			get
			{
				return m_MODUSER;
			}
			set
			{
				m_MODUSER = value;
			}
		}

		//*******************************************************************
		// DELID
		//*******************************************************************
		public string DELID
		{
			get
			{
				return m_DELID;
			}
			set
			{
				m_DELID = value;
			}
		}
		
		//*******************************************************************
		// NOTE
		//*******************************************************************
		public string NOTE
		{
			get
			{
				return m_NOTE;
			}
			set
			{
				m_NOTE = value;
			}
		}
		#endregion Class properties
	}
}
