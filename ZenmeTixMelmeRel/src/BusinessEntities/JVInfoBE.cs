/*
 * Holds one shared record of three strings and two integers, exposed through plain get/set
 * properties. Create returns a single lazily built instance, but the public default constructor
 * still lets other instances exist. The backing fields are internal, so code in the same assembly
 * can change them without the properties.
 */
using System;

namespace  ZenmeTix.MelmeRel.BusinessEntities
{
    public class JVInfoBE
    {

        #region DataElements
        /// <summary>
        /// Null until Create is first read; afterwards every read of Create returns this object.
        /// </summary>
        private static JVInfoBE m_JVInfoBE;
        internal String m_FIELD1;
        internal String m_FIELD2;
        /// <summary>
        /// Integer fields start at 0 and string fields at null until set.
        /// </summary>
        internal int m_FIELD3;
        internal int m_FIELD4;
        internal String m_FIELD5;
        #endregion DataElements



        #region Dataprocessing

        public static JVInfoBE Create
        {
            get
            {
                if (m_JVInfoBE == null)
                {
                    m_JVInfoBE = new JVInfoBE();
                }
                return m_JVInfoBE;
            }
        }

        #endregion

        #region Properties

        public String FIELD1
        {
            get
            {
                return m_FIELD1;
            }
            set
            {
                m_FIELD1 = value;
            }
        }
        public String FIELD2
        {
            get
            {
                return m_FIELD2;
            }
            set
            {
                m_FIELD2 = value;
            }
        }
        public int FIELD3
        {
            get
            {
                return m_FIELD3;
            }
            set
            {
                m_FIELD3 = value;
            }
        }
        public int FIELD4
        {
            get
            {
                return m_FIELD4;
            }
            set
            {
                m_FIELD4 = value;
            }
        }
        public String FIELD5
        {
            get
            {
                return m_FIELD5;
            }
            set
            {
                m_FIELD5 = value;
            }
        }


        #endregion

    }
}
