/*
 * Holds one resource record in memory as a flat set of typed slots: twenty-five text fields and
 * five each of date, double, integer and Int32-typed flag fields, plus identifiers, display data
 * and audit columns. Every property is a plain pass-through to an internal field with no
 * validation or change tracking, so values land exactly as assigned. Because the fields are
 * internal, code in the same assembly can read or write them without going through the properties.
 * A new instance starts with null strings, zero numbers, DateTime.MinValue dates and a null image.
 */
using System;
using System.Drawing;

namespace ZenmeTix.MelmeRel.BusinessEntities
{
	/// <summary>
	/// Summary description for RessourceBE.
	/// </summary>
	public class RessourceBE
	{
		/// <summary>
		/// Nothing in this class generates or checks this key, so it stays null until a caller sets
		/// it.
		/// </summary>
		internal string m_RESID;
		/// <summary>
		/// Declared as Int32, unlike the string keys beside it, so an unset value reads as 0 rather
		/// than null and cannot be told apart from a stored 0.
		/// </summary>
		internal Int32 m_RESSCHEDID;
		internal string m_RESGRPID;
		/// <summary>
		/// The numbered text slots carry no meaning of their own in this class, so any code that
		/// reads a given slot must agree with the code that wrote it on what it holds.
		/// </summary>
		internal string m_TXTFIELD1;
		internal string m_TXTFIELD2;
		internal string m_TXTFIELD3;
		internal string m_TXTFIELD4;
		internal string m_TXTFIELD5;
		internal string m_TXTFIELD6;
		internal string m_TXTFIELD7;
		internal string m_TXTFIELD8;
		internal string m_TXTFIELD9;
		internal string m_TXTFIELD10;
		internal string m_TXTFIELD11;
		internal string m_TXTFIELD12;
		internal string m_TXTFIELD13;
		internal string m_TXTFIELD14;
		internal string m_TXTFIELD15;
		internal string m_TXTFIELD16;
		internal string m_TXTFIELD17;
		internal string m_TXTFIELD18;
		internal string m_TXTFIELD19;
		internal string m_TXTFIELD20;
		internal string m_TXTFIELD21;
		internal string m_TXTFIELD22;
		internal string m_TXTFIELD23;
		internal string m_TXTFIELD24;
		internal string m_TXTFIELD25;
		/// <summary>
		/// Unset dates read as DateTime.MinValue, which is a real date, so that value is the only
		/// marker available for an empty date slot.
		/// </summary>
		internal DateTime m_DTFIELD1;
		internal DateTime m_DTFIELD2;
		internal DateTime m_DTFIELD3;
		internal DateTime m_DTFIELD4;
		internal DateTime m_DTFIELD5;
		/// <summary>
		/// Unset doubles read as 0.0, indistinguishable from a stored zero.
		/// </summary>
		internal double m_DBLFIELD1;
		internal double m_DBLFIELD2;
		internal double m_DBLFIELD3;
		internal double m_DBLFIELD4;
		internal double m_DBLFIELD5;
		internal Int32 m_INTFIELD1;
		internal Int32 m_INTFIELD2;
		internal Int32 m_INTFIELD3;
		internal Int32 m_INTFIELD4;
		internal Int32 m_INTFIELD5;
		/// <summary>
		/// The flag slots are typed Int32 rather than bool, so any integer fits; this class does
		/// not restrict them to two values.
		/// </summary>
		internal Int32 m_BLNFIELD1;
		internal Int32 m_BLNFIELD2;
		internal Int32 m_BLNFIELD3;
		internal Int32 m_BLNFIELD4;
		internal Int32 m_BLNFIELD5;
		/// <summary>
		/// PICTURE is a string kept separately from IMAGE; setting one does not update the other.
		/// </summary>
		internal string m_PICTURE;
		internal string	m_COLOR;
		internal string m_SETTINGS;
		/// <summary>
		/// MEMFIELD is a single string field, separate from the numbered text slots.
		/// </summary>
		internal string m_MEMFIELD;
		/// <summary>
		/// These audit fields are plain values here and are not filled or stamped by this class.
		/// </summary>
		internal DateTime m_CREDATE;
		internal string	m_CREUSER;
		internal DateTime m_MODDATE;
		internal string	m_MODUSER;
		internal string	m_NOTE;
		internal string m_DELID;
		/// <summary>
		/// System.Drawing.Image implements IDisposable; this class never disposes it, so whoever
		/// assigns the image owns its lifetime.
		/// </summary>
		internal Image	m_IMAGE;

		/// <summary>
		/// no param constructor: access resource object through property
		/// </summary>
		public RessourceBE()
		{
		}
		#region public properties
		public string RESID
		{ 
			get {return m_RESID;}
			set {m_RESID = value;}
		}
		public Int32 RESSCHEDID
		{ 
			get {return m_RESSCHEDID;}
			set {m_RESSCHEDID = value;}
		}
		public string RESGRPID
		{ 
			get {return m_RESGRPID;}
			set {m_RESGRPID = value;}
		}
		public string TXTFIELD1
		{ 
			get {return m_TXTFIELD1;}
			set {m_TXTFIELD1 = value;}
		}
		public string TXTFIELD2
		{ 
			get {return m_TXTFIELD2;}
			set {m_TXTFIELD2 = value;}
		}
		public string TXTFIELD3
		{ 
			get {return m_TXTFIELD3;}
			set {m_TXTFIELD3 = value;}
		}
		public string TXTFIELD4
		{ 
			get {return m_TXTFIELD4;}
			set {m_TXTFIELD4 = value;}
		}
		public string TXTFIELD5
		{ 
			get {return m_TXTFIELD5;}
			set {m_TXTFIELD5 = value;}
		}
		public string TXTFIELD6
		{ 
			get {return m_TXTFIELD6;}
			set {m_TXTFIELD6 = value;}
		}
		public string TXTFIELD7
		{ 
			get {return m_TXTFIELD7;}
			set {m_TXTFIELD7 = value;}
		}
		public string TXTFIELD8
		{ 
			get {return m_TXTFIELD8;}
			set {m_TXTFIELD8 = value;}
		}
		public string TXTFIELD9
		{ 
			get {return m_TXTFIELD9;}
			set {m_TXTFIELD9 = value;}
		}
		public string TXTFIELD10
		{ 
			get {return m_TXTFIELD10;}
			set {m_TXTFIELD10 = value;}
		}
		public string TXTFIELD11
		{ 
			get {return m_TXTFIELD11;}
			set {m_TXTFIELD11 = value;}
		}
		public string TXTFIELD12
		{ 
			get {return m_TXTFIELD12;}
			set {m_TXTFIELD12 = value;}
		}
		public string TXTFIELD13
		{ 
			get {return m_TXTFIELD13;}
			set {m_TXTFIELD13 = value;}
		}
		public string TXTFIELD14
		{ 
			get {return m_TXTFIELD14;}
			set {m_TXTFIELD14 = value;}
		}
		public string TXTFIELD15
		{ 
			get {return m_TXTFIELD15;}
			set {m_TXTFIELD15 = value;}
		}
		public string TXTFIELD16
		{ 
			get {return m_TXTFIELD16;}
			set {m_TXTFIELD16 = value;}
		}
		public string TXTFIELD17
		{ 
			get {return m_TXTFIELD17;}
			set {m_TXTFIELD17 = value;}
		}
		public string TXTFIELD18
		{ 
			get {return m_TXTFIELD18;}
			set {m_TXTFIELD18 = value;}
		}
		public string TXTFIELD19
		{ 
			get {return m_TXTFIELD19;}
			set {m_TXTFIELD19 = value;}
		}
		public string TXTFIELD20
		{ 
			get {return m_TXTFIELD20;}
			set {m_TXTFIELD20 = value;}
		}
		public string TXTFIELD21
		{ 
			get {return m_TXTFIELD21;}
			set {m_TXTFIELD21 = value;}
		}
		public string TXTFIELD22
		{ 
			get {return m_TXTFIELD22;}
			set {m_TXTFIELD22 = value;}
		}
		public string TXTFIELD23
		{ 
			get {return m_TXTFIELD23;}
			set {m_TXTFIELD23 = value;}
		}
		public string TXTFIELD24
		{ 
			get {return m_TXTFIELD24;}
			set {m_TXTFIELD24 = value;}
		}
		public string TXTFIELD25
		{ 
			get {return m_TXTFIELD25;}
			set {m_TXTFIELD25 = value;}
		}
		public DateTime DTFIELD1
		{ 
			get {return m_DTFIELD1;}
			set {m_DTFIELD1 = value;}
		}
		public DateTime DTFIELD2
		{ 
			get {return m_DTFIELD2;}
			set {m_DTFIELD2 = value;}
		}
		public DateTime DTFIELD3
		{ 
			get {return m_DTFIELD3;}
			set {m_DTFIELD3 = value;}
		}
		public DateTime DTFIELD4
		{ 
			get {return m_DTFIELD4;}
			set {m_DTFIELD4 = value;}
		}
		public DateTime DTFIELD5
		{ 
			get {return m_DTFIELD5;}
			set {m_DTFIELD5 = value;}
		}
		public double DBLFIELD1
		{ 
			get {return m_DBLFIELD1;}
			set {m_DBLFIELD1 = value;}
		}
		public double DBLFIELD2
		{ 
			get {return m_DBLFIELD2;}
			set {m_DBLFIELD2 = value;}
		}
		public double DBLFIELD3
		{ 
			get {return m_DBLFIELD3;}
			set {m_DBLFIELD3 = value;}
		}
		public double DBLFIELD4
		{ 
			get {return m_DBLFIELD4;}
			set {m_DBLFIELD4 = value;}
		}
		public double DBLFIELD5
		{ 
			get {return m_DBLFIELD5;}
			set {m_DBLFIELD5 = value;}
		}
		public Int32 INTFIELD1
		{ 
			get {return m_INTFIELD1;}
			set {m_INTFIELD1 = value;}
		}
		public Int32 INTFIELD2
		{ 
			get {return m_INTFIELD2;}
			set {m_INTFIELD2 = value;}
		}
		public Int32 INTFIELD3
		{ 
			get {return m_INTFIELD3;}
			set {m_INTFIELD3 = value;}
		}
		public Int32 INTFIELD4
		{ 
			get {return m_INTFIELD4;}
			set {m_INTFIELD4 = value;}
		}
		public Int32 INTFIELD5
		{ 
			get {return m_INTFIELD5;}
			set {m_INTFIELD5 = value;}
		}
		/// <summary>
		/// The getter returns the raw integer, so callers comparing it to a flag value must use the
		/// same encoding as the code that set it.
		/// </summary>
		public Int32 BLNFIELD1
		{ 
			get {return m_BLNFIELD1;}
			set {m_BLNFIELD1 = value;}
		}
		public Int32 BLNFIELD2
		{ 
			get {return m_BLNFIELD2;}
			set {m_BLNFIELD2 = value;}
		}
		public Int32 BLNFIELD3
		{ 
			get {return m_BLNFIELD3;}
			set {m_BLNFIELD3 = value;}
		}
		public Int32 BLNFIELD4
		{ 
			get {return m_BLNFIELD4;}
			set {m_BLNFIELD4 = value;}
		}
		public Int32 BLNFIELD5
		{ 
			get {return m_BLNFIELD5;}
			set {m_BLNFIELD5 = value;}
		}
		public string PICTURE
		{ 
			get {return m_PICTURE;}
			set {m_PICTURE = value;}
		}
		public string COLOR
		{ 
			get {return m_COLOR;}
			set {m_COLOR = value;}
		}
		public string SETTINGS
		{ 
			get {return m_SETTINGS;}
			set {m_SETTINGS = value;}
		}
		public string MEMFIELD
		{ 
			get {return m_MEMFIELD;}
			set {m_MEMFIELD = value;}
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
		/// <summary>
		/// The getter returns the same Image reference that was assigned, so disposing it through
		/// one holder invalidates it for every holder.
		/// </summary>
		public Image IMAGE
		{ 
			get {return m_IMAGE;}
			set {m_IMAGE = value;}
		}
		#endregion
	}
}
