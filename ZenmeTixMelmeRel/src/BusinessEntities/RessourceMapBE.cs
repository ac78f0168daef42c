/*
 * Holds a set of string MAP values and Boolean SHOW flags, each reached through a plain get/set
 * property. The constructor is private, so the only way for another class to get an object is the
 * static Create property. Create builds one instance on first read and returns that same instance
 * on every later read. RessourceGroupBE.RESSOURCEMAPBE falls back to Create, so every group
 * without its own map shares this one object, and a value written through any of them is seen by
 * all. Nothing here converts, checks or links the values, so callers decide what they mean.
 */
using System;

namespace ZenmeTix.MelmeRel.BusinessEntities
{
    public class RessourceMapBE
    {
        /// <summary>
        /// Backing field for Create; it stays null until Create is first read, then holds the one
        /// instance, since nothing in the class clears or replaces it.
        /// </summary>
        private static RessourceMapBE _ressourceMapBE;
        /// <summary>
        /// The 25 numbered MAPTXTFIELD slots start as empty strings rather than null, so a fresh
        /// instance can be read or concatenated without null checks; assigning null through a
        /// property still stores null.
        /// </summary>
        internal String m_MAPTXTFIELD1 = "";
        internal String m_MAPTXTFIELD2 = "";
        internal String m_MAPTXTFIELD3 = "";
        internal String m_MAPTXTFIELD4 = "";
        internal String m_MAPTXTFIELD5 = "";
        internal String m_MAPTXTFIELD6 = "";
        internal String m_MAPTXTFIELD7 = "";
        internal String m_MAPTXTFIELD8 = "";
        internal String m_MAPTXTFIELD9 = "";
        internal String m_MAPTXTFIELD10 = "";
        internal String m_MAPTXTFIELD11 = "";
        internal String m_MAPTXTFIELD12 = "";
        internal String m_MAPTXTFIELD13 = "";
        internal String m_MAPTXTFIELD14 = "";
        internal String m_MAPTXTFIELD15 = "";
        internal String m_MAPTXTFIELD16 = "";
        internal String m_MAPTXTFIELD17 = "";
        internal String m_MAPTXTFIELD18 = "";
        internal String m_MAPTXTFIELD19 = "";
        internal String m_MAPTXTFIELD20 = "";
        internal String m_MAPTXTFIELD21 = "";
        internal String m_MAPTXTFIELD22 = "";
        internal String m_MAPTXTFIELD23 = "";
        internal String m_MAPTXTFIELD24 = "";
        internal String m_MAPTXTFIELD25 = "";
        /// <summary>
        /// MAPDTFIELD1 to 5 are strings like the rest; this class holds no DateTime, and any
        /// parsing is left to the code that reads them.
        /// </summary>
        internal String m_MAPDTFIELD1 = "";
        internal String m_MAPDTFIELD2 = "";
        internal String m_MAPDTFIELD3 = "";
        internal String m_MAPDTFIELD4 = "";
        internal String m_MAPDTFIELD5 = "";
        /// <summary>
        /// MAPDBLFIELD slots are also stored as text; no number is parsed or checked here, so any
        /// string, including one that is not a number, is accepted.
        /// </summary>
        internal String m_MAPDBLFIELD1 = "";
        internal String m_MAPDBLFIELD2 = "";
        internal String m_MAPDBLFIELD3 = "";
        internal String m_MAPDBLFIELD4 = "";
        internal String m_MAPDBLFIELD5 = "";
        /// <summary>
        /// MAPINTFIELD slots follow the same rule: text in, text out, with an empty string as the
        /// start value.
        /// </summary>
        internal String m_MAPINTFIELD1 = "";
        internal String m_MAPINTFIELD2 = "";
        internal String m_MAPINTFIELD3 = "";
        internal String m_MAPINTFIELD4 = "";
        internal String m_MAPINTFIELD5 = "";
        /// <summary>
        /// MAPBLNFIELD slots hold text as well and are separate from the Boolean SHOW flags below;
        /// a value here does not change any flag.
        /// </summary>
        internal String m_MAPBLNFIELD1 = "";
        internal String m_MAPBLNFIELD2 = "";
        internal String m_MAPBLNFIELD3 = "";
        internal String m_MAPBLNFIELD4 = "";
        internal String m_MAPBLNFIELD5 = "";
        /// <summary>
        /// PICTURE and COLOR have no numbered SHOW flag; like the MAP slots they start empty and
        /// are stored exactly as given.
        /// </summary>
        internal String m_PICTURE = "";
        internal String m_COLOR = "";
        /// <summary>
        /// There are 45 SHOW flags, one for each numbered MAP slot with the same name suffix: 25
        /// for TXT and 5 each for DT, DBL, INT and BLN. All start false, and nothing in this class
        /// ties a flag to its slot, so setting one leaves the other unchanged.
        /// </summary>
        internal Boolean m_SHOWTXTFIELD1 = false;
        internal Boolean m_SHOWTXTFIELD2 = false;
        internal Boolean m_SHOWTXTFIELD3 = false;
        internal Boolean m_SHOWTXTFIELD4 = false;
        internal Boolean m_SHOWTXTFIELD5 = false;
        internal Boolean m_SHOWTXTFIELD6 = false;
        internal Boolean m_SHOWTXTFIELD7 = false;
        internal Boolean m_SHOWTXTFIELD8 = false;
        internal Boolean m_SHOWTXTFIELD9 = false;
        internal Boolean m_SHOWTXTFIELD10 = false;
        internal Boolean m_SHOWTXTFIELD11 = false;
        internal Boolean m_SHOWTXTFIELD12 = false;
        internal Boolean m_SHOWTXTFIELD13 = false;
        internal Boolean m_SHOWTXTFIELD14 = false;
        internal Boolean m_SHOWTXTFIELD15 = false;
        internal Boolean m_SHOWTXTFIELD16 = false;
        internal Boolean m_SHOWTXTFIELD17 = false;
        internal Boolean m_SHOWTXTFIELD18 = false;
        internal Boolean m_SHOWTXTFIELD19 = false;
        internal Boolean m_SHOWTXTFIELD20 = false;
        internal Boolean m_SHOWTXTFIELD21 = false;
        internal Boolean m_SHOWTXTFIELD22 = false;
        internal Boolean m_SHOWTXTFIELD23 = false;
        internal Boolean m_SHOWTXTFIELD24 = false;
        internal Boolean m_SHOWTXTFIELD25 = false;
        /// <summary>
        /// The DT flags match MAPDTFIELD1 to 5 by suffix only.
        /// </summary>
        internal Boolean m_SHOWDTFIELD1 = false;
        internal Boolean m_SHOWDTFIELD2 = false;
        internal Boolean m_SHOWDTFIELD3 = false;
        internal Boolean m_SHOWDTFIELD4 = false;
        internal Boolean m_SHOWDTFIELD5 = false;
        /// <summary>
        /// The DBL flags match MAPDBLFIELD1 to 5 by suffix only.
        /// </summary>
        internal Boolean m_SHOWDBLFIELD1 = false;
        internal Boolean m_SHOWDBLFIELD2 = false;
        internal Boolean m_SHOWDBLFIELD3 = false;
        internal Boolean m_SHOWDBLFIELD4 = false;
        internal Boolean m_SHOWDBLFIELD5 = false;
        internal Boolean m_SHOWINTFIELD1 = false;
        internal Boolean m_SHOWINTFIELD2 = false;
        internal Boolean m_SHOWINTFIELD3 = false;
        internal Boolean m_SHOWINTFIELD4 = false;
        internal Boolean m_SHOWINTFIELD5 = false;
        internal Boolean m_SHOWBLNFIELD1 = false;
        internal Boolean m_SHOWBLNFIELD2 = false;
        internal Boolean m_SHOWBLNFIELD3 = false;
        internal Boolean m_SHOWBLNFIELD4 = false;
        internal Boolean m_SHOWBLNFIELD5 = false;

        /// <summary>
        /// Private, so no other class can make a second object with new; callers go through Create.
        /// </summary>
        private RessourceMapBE() { }

        /// <summary>
        /// Builds and caches the single instance on first use. Example: the first read finds
        /// _ressourceMapBE null, builds an object and stores it; a second read finds it set and
        /// returns the same reference, so MAPTXTFIELD1 set to "A" through the first result reads
        /// back as "A" through the second.
        /// </summary>
        public static RessourceMapBE Create
        {
            get 
            {
                // Only the first read reaches the constructor; after that this branch is skipped,
                // because nothing sets the field back to null.
                if (_ressourceMapBE == null)
                {
                    _ressourceMapBE = new RessourceMapBE();
                }
                return _ressourceMapBE;
            }
        }



        /// <summary>
        /// Each property below just reads or writes its backing field with no check, so empty, null
        /// or very long strings pass through unchanged; because the instance from Create is shared,
        /// a write here is seen by every holder of it.
        /// </summary>
        public String MAPTXTFIELD1 { get { return m_MAPTXTFIELD1; } set { m_MAPTXTFIELD1 = value; } }
        public String MAPTXTFIELD2 { get { return m_MAPTXTFIELD2; } set { m_MAPTXTFIELD2 = value; } }
        public String MAPTXTFIELD3 { get { return m_MAPTXTFIELD3; } set { m_MAPTXTFIELD3 = value; } }
        public String MAPTXTFIELD4 { get { return m_MAPTXTFIELD4; } set { m_MAPTXTFIELD4 = value; } }
        public String MAPTXTFIELD5 { get { return m_MAPTXTFIELD5; } set { m_MAPTXTFIELD5 = value; } }
        public String MAPTXTFIELD6 { get { return m_MAPTXTFIELD6; } set { m_MAPTXTFIELD6 = value; } }
        public String MAPTXTFIELD7 { get { return m_MAPTXTFIELD7; } set { m_MAPTXTFIELD7 = value; } }
        public String MAPTXTFIELD8 { get { return m_MAPTXTFIELD8; } set { m_MAPTXTFIELD8 = value; } }
        public String MAPTXTFIELD9 { get { return m_MAPTXTFIELD9; } set { m_MAPTXTFIELD9 = value; } }
        public String MAPTXTFIELD10 { get { return m_MAPTXTFIELD10; } set { m_MAPTXTFIELD10 = value; } }
        public String MAPTXTFIELD11 { get { return m_MAPTXTFIELD11; } set { m_MAPTXTFIELD11 = value; } }
        public String MAPTXTFIELD12 { get { return m_MAPTXTFIELD12; } set { m_MAPTXTFIELD12 = value; } }
        public String MAPTXTFIELD13 { get { return m_MAPTXTFIELD13; } set { m_MAPTXTFIELD13 = value; } }
        public String MAPTXTFIELD14 { get { return m_MAPTXTFIELD14; } set { m_MAPTXTFIELD14 = value; } }
        public String MAPTXTFIELD15 { get { return m_MAPTXTFIELD15; } set { m_MAPTXTFIELD15 = value; } }
        public String MAPTXTFIELD16 { get { return m_MAPTXTFIELD16; } set { m_MAPTXTFIELD16 = value; } }
        public String MAPTXTFIELD17 { get { return m_MAPTXTFIELD17; } set { m_MAPTXTFIELD17 = value; } }
        public String MAPTXTFIELD18 { get { return m_MAPTXTFIELD18; } set { m_MAPTXTFIELD18 = value; } }
        public String MAPTXTFIELD19 { get { return m_MAPTXTFIELD19; } set { m_MAPTXTFIELD19 = value; } }
        public String MAPTXTFIELD20 { get { return m_MAPTXTFIELD20; } set { m_MAPTXTFIELD20 = value; } }
        public String MAPTXTFIELD21 { get { return m_MAPTXTFIELD21; } set { m_MAPTXTFIELD21 = value; } }
        public String MAPTXTFIELD22 { get { return m_MAPTXTFIELD22; } set { m_MAPTXTFIELD22 = value; } }
        public String MAPTXTFIELD23 { get { return m_MAPTXTFIELD23; } set { m_MAPTXTFIELD23 = value; } }
        public String MAPTXTFIELD24 { get { return m_MAPTXTFIELD24; } set { m_MAPTXTFIELD24 = value; } }
        public String MAPTXTFIELD25 { get { return m_MAPTXTFIELD25; } set { m_MAPTXTFIELD25 = value; } }
        /// <summary>
        /// The DT, DBL, INT and BLN properties take and return strings to match their backing
        /// fields, so a caller that wants a date or a number has to convert it.
        /// </summary>
        public String MAPDTFIELD1 { get { return m_MAPDTFIELD1; } set { m_MAPDTFIELD1 = value; } }
        public String MAPDTFIELD2 { get { return m_MAPDTFIELD2; } set { m_MAPDTFIELD2 = value; } }
        public String MAPDTFIELD3 { get { return m_MAPDTFIELD3; } set { m_MAPDTFIELD3 = value; } }
        public String MAPDTFIELD4 { get { return m_MAPDTFIELD4; } set { m_MAPDTFIELD4 = value; } }
        public String MAPDTFIELD5 { get { return m_MAPDTFIELD5; } set { m_MAPDTFIELD5 = value; } }
        public String MAPDBLFIELD1 { get { return m_MAPDBLFIELD1; } set { m_MAPDBLFIELD1 = value; } }
        public String MAPDBLFIELD2 { get { return m_MAPDBLFIELD2; } set { m_MAPDBLFIELD2 = value; } }
        public String MAPDBLFIELD3 { get { return m_MAPDBLFIELD3; } set { m_MAPDBLFIELD3 = value; } }
        public String MAPDBLFIELD4 { get { return m_MAPDBLFIELD4; } set { m_MAPDBLFIELD4 = value; } }
        public String MAPDBLFIELD5 { get { return m_MAPDBLFIELD5; } set { m_MAPDBLFIELD5 = value; } }
        public String MAPINTFIELD1 { get { return m_MAPINTFIELD1; } set { m_MAPINTFIELD1 = value; } }
        public String MAPINTFIELD2 { get { return m_MAPINTFIELD2; } set { m_MAPINTFIELD2 = value; } }
        public String MAPINTFIELD3 { get { return m_MAPINTFIELD3; } set { m_MAPINTFIELD3 = value; } }
        public String MAPINTFIELD4 { get { return m_MAPINTFIELD4; } set { m_MAPINTFIELD4 = value; } }
        public String MAPINTFIELD5 { get { return m_MAPINTFIELD5; } set { m_MAPINTFIELD5 = value; } }
        public String MAPBLNFIELD1 { get { return m_MAPBLNFIELD1; } set { m_MAPBLNFIELD1 = value; } }
        public String MAPBLNFIELD2 { get { return m_MAPBLNFIELD2; } set { m_MAPBLNFIELD2 = value; } }
        public String MAPBLNFIELD3 { get { return m_MAPBLNFIELD3; } set { m_MAPBLNFIELD3 = value; } }
        public String MAPBLNFIELD4 { get { return m_MAPBLNFIELD4; } set { m_MAPBLNFIELD4 = value; } }
        public String MAPBLNFIELD5 { get { return m_MAPBLNFIELD5; } set { m_MAPBLNFIELD5 = value; } }
        /// <summary>
        /// PICTURE and COLOR return empty strings until they are set.
        /// </summary>
        public String PICTURE { get { return m_PICTURE; } set { m_PICTURE = value; } }
        public String COLOR { get { return m_COLOR; } set { m_COLOR = value; } }
        /// <summary>
        /// The SHOW properties read and write the Boolean fields directly; on a fresh instance
        /// every flag reads false until it is set.
        /// </summary>
        public Boolean SHOWTXTFIELD1 { get { return m_SHOWTXTFIELD1; } set { m_SHOWTXTFIELD1 = value; } }
        public Boolean SHOWTXTFIELD2 { get { return m_SHOWTXTFIELD2; } set { m_SHOWTXTFIELD2 = value; } }
        public Boolean SHOWTXTFIELD3 { get { return m_SHOWTXTFIELD3; } set { m_SHOWTXTFIELD3 = value; } }
        public Boolean SHOWTXTFIELD4 { get { return m_SHOWTXTFIELD4; } set { m_SHOWTXTFIELD4 = value; } }
        public Boolean SHOWTXTFIELD5 { get { return m_SHOWTXTFIELD5; } set { m_SHOWTXTFIELD5 = value; } }
        public Boolean SHOWTXTFIELD6 { get { return m_SHOWTXTFIELD6; } set { m_SHOWTXTFIELD6 = value; } }
        public Boolean SHOWTXTFIELD7 { get { return m_SHOWTXTFIELD7; } set { m_SHOWTXTFIELD7 = value; } }
        public Boolean SHOWTXTFIELD8 { get { return m_SHOWTXTFIELD8; } set { m_SHOWTXTFIELD8 = value; } }
        public Boolean SHOWTXTFIELD9 { get { return m_SHOWTXTFIELD9; } set { m_SHOWTXTFIELD9 = value; } }
        public Boolean SHOWTXTFIELD10 { get { return m_SHOWTXTFIELD10; } set { m_SHOWTXTFIELD10 = value; } }
        public Boolean SHOWTXTFIELD11 { get { return m_SHOWTXTFIELD11; } set { m_SHOWTXTFIELD11 = value; } }
        public Boolean SHOWTXTFIELD12 { get { return m_SHOWTXTFIELD12; } set { m_SHOWTXTFIELD12 = value; } }
        public Boolean SHOWTXTFIELD13 { get { return m_SHOWTXTFIELD13; } set { m_SHOWTXTFIELD13 = value; } }
        public Boolean SHOWTXTFIELD14 { get { return m_SHOWTXTFIELD14; } set { m_SHOWTXTFIELD14 = value; } }
        public Boolean SHOWTXTFIELD15 { get { return m_SHOWTXTFIELD15; } set { m_SHOWTXTFIELD15 = value; } }
        public Boolean SHOWTXTFIELD16 { get { return m_SHOWTXTFIELD16; } set { m_SHOWTXTFIELD16 = value; } }
        public Boolean SHOWTXTFIELD17 { get { return m_SHOWTXTFIELD17; } set { m_SHOWTXTFIELD17 = value; } }
        public Boolean SHOWTXTFIELD18 { get { return m_SHOWTXTFIELD18; } set { m_SHOWTXTFIELD18 = value; } }
        public Boolean SHOWTXTFIELD19 { get { return m_SHOWTXTFIELD19; } set { m_SHOWTXTFIELD19 = value; } }
        public Boolean SHOWTXTFIELD20 { get { return m_SHOWTXTFIELD20; } set { m_SHOWTXTFIELD20 = value; } }
        public Boolean SHOWTXTFIELD21 { get { return m_SHOWTXTFIELD21; } set { m_SHOWTXTFIELD21 = value; } }
        public Boolean SHOWTXTFIELD22 { get { return m_SHOWTXTFIELD22; } set { m_SHOWTXTFIELD22 = value; } }
        public Boolean SHOWTXTFIELD23 { get { return m_SHOWTXTFIELD23; } set { m_SHOWTXTFIELD23 = value; } }
        public Boolean SHOWTXTFIELD24 { get { return m_SHOWTXTFIELD24; } set { m_SHOWTXTFIELD24 = value; } }
        public Boolean SHOWTXTFIELD25 { get { return m_SHOWTXTFIELD25; } set { m_SHOWTXTFIELD25 = value; } }
        /// <summary>
        /// SHOWDTFIELD1 to 5 match MAPDTFIELD1 to 5 by suffix only; setting a flag leaves its
        /// slot's text as it is.
        /// </summary>
        public Boolean SHOWDTFIELD1 { get { return m_SHOWDTFIELD1; } set { m_SHOWDTFIELD1 = value; } }
        public Boolean SHOWDTFIELD2 { get { return m_SHOWDTFIELD2; } set { m_SHOWDTFIELD2 = value; } }
        public Boolean SHOWDTFIELD3 { get { return m_SHOWDTFIELD3; } set { m_SHOWDTFIELD3 = value; } }
        public Boolean SHOWDTFIELD4 { get { return m_SHOWDTFIELD4; } set { m_SHOWDTFIELD4 = value; } }
        public Boolean SHOWDTFIELD5 { get { return m_SHOWDTFIELD5; } set { m_SHOWDTFIELD5 = value; } }
        /// <summary>
        /// The DBL and INT flags below each keep their own value; setting one changes no other flag
        /// or slot.
        /// </summary>
        public Boolean SHOWDBLFIELD1 { get { return m_SHOWDBLFIELD1; } set { m_SHOWDBLFIELD1 = value; } }
        public Boolean SHOWDBLFIELD2 { get { return m_SHOWDBLFIELD2; } set { m_SHOWDBLFIELD2 = value; } }
        public Boolean SHOWDBLFIELD3 { get { return m_SHOWDBLFIELD3; } set { m_SHOWDBLFIELD3 = value; } }
        public Boolean SHOWDBLFIELD4 { get { return m_SHOWDBLFIELD4; } set { m_SHOWDBLFIELD4 = value; } }
        public Boolean SHOWDBLFIELD5 { get { return m_SHOWDBLFIELD5; } set { m_SHOWDBLFIELD5 = value; } }
        public Boolean SHOWINTFIELD1 { get { return m_SHOWINTFIELD1; } set { m_SHOWINTFIELD1 = value; } }
        public Boolean SHOWINTFIELD2 { get { return m_SHOWINTFIELD2; } set { m_SHOWINTFIELD2 = value; } }
        public Boolean SHOWINTFIELD3 { get { return m_SHOWINTFIELD3; } set { m_SHOWINTFIELD3 = value; } }
        public Boolean SHOWINTFIELD4 { get { return m_SHOWINTFIELD4; } set { m_SHOWINTFIELD4 = value; } }
        public Boolean SHOWINTFIELD5 { get { return m_SHOWINTFIELD5; } set { m_SHOWINTFIELD5 = value; } }
        /// <summary>
        /// The last five flags, SHOWBLNFIELD1 to 5, are Boolean, while the MAPBLNFIELD values that
        /// share their suffix are strings.
        /// </summary>
        public Boolean SHOWBLNFIELD1 { get { return m_SHOWBLNFIELD1; } set { m_SHOWBLNFIELD1 = value; } }
        public Boolean SHOWBLNFIELD2 { get { return m_SHOWBLNFIELD2; } set { m_SHOWBLNFIELD2 = value; } }
        public Boolean SHOWBLNFIELD3 { get { return m_SHOWBLNFIELD3; } set { m_SHOWBLNFIELD3 = value; } }
        public Boolean SHOWBLNFIELD4 { get { return m_SHOWBLNFIELD4; } set { m_SHOWBLNFIELD4 = value; } }
        public Boolean SHOWBLNFIELD5 { get { return m_SHOWBLNFIELD5; } set { m_SHOWBLNFIELD5 = value; } }

    }
}
