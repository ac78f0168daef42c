/*
 * Holds one resource group's record as plain get/set properties over internal fields, plus a
 * linked RessourceMapBE. Every property except RESSOURCEMAPBE just reads or writes its field with
 * no check. RESSOURCEMAPBE fills a null field from RessourceMapBE.Create on first read, so groups
 * that never had a map assigned share the single instance that Create keeps.
 */
using System;

namespace ZenmeTix.MelmeRel.BusinessEntities
{
    public class RessourceGroupBE
    {
        /// <summary>
        /// The fields are internal, so code in the same assembly can read or write them directly
        /// and skip the properties; the string fields start as null.
        /// </summary>
        internal String m_RESGRPID;
        internal String m_GROUPNAME;
        internal String m_TYPE;
        internal String m_SETTINGS;
        internal String m_LAYOUT;
        internal String m_DEFSETTINGS;
        internal String m_DEFLAYOUT;
        /// <summary>
        /// If left unset, CREDATE and MODDATE keep DateTime's default value, DateTime.MinValue.
        /// </summary>
        internal DateTime m_CREDATE;
        internal String m_CREUSER;
        internal DateTime m_MODDATE;
        internal String m_MODUSER;
        internal String m_NOTE;
        internal String m_DELID;
        internal RessourceMapBE m_RESSOURCEMAPBE;


        public String RESGRPID
        {
            get { return this.m_RESGRPID; }
            set { this.m_RESGRPID = value; }
        }
               

        public String GROUPNAME
        {
            get { return this.m_GROUPNAME; }
            set { this.m_GROUPNAME = value; }
        }


        public String TYPE
        {
            get { return this.m_TYPE; }
            set { this.m_TYPE = value; }
        }
             

        public String SETTINGS
        {
            get { return this.m_SETTINGS; }
            set { this.m_SETTINGS = value; }
        }
        

        public String LAYOUT
        {
            get { return this.m_LAYOUT; }
            set { this.m_LAYOUT = value; }
        }
               

        public String DEFLAYOUT
        {
            get { return this.m_DEFLAYOUT; }
            set { this.m_DEFLAYOUT = value; }
        }
               

        public String DEFSETTINGS
        {
            get { return this.m_DEFSETTINGS; }
            set { this.m_DEFSETTINGS = value; }
        }


        public DateTime CREDATE
        {
            get { return this.m_CREDATE; }
            set { this.m_CREDATE = value; }
        }


        public String CREUSER
        {
            get { return this.m_CREUSER; }
            set { this.m_CREUSER = value; }
        }


        public DateTime MODDATE
        {
            get { return this.m_MODDATE; }
            set { this.m_MODDATE = value; }
        }


        public String MODUSER
        {
            get { return this.m_MODUSER; }
            set { this.m_MODUSER = value; }
        }


        public String DELID
        {
            get { return this.m_DELID; }
            set { this.m_DELID = value; }
        }


        public String NOTE
        {
            get { return this.m_NOTE; }
            set { this.m_NOTE = value; }
        }

        public RessourceMapBE RESSOURCEMAPBE
        {
            get 
            {
                // A null field, whether never set or set to null, is replaced by the shared
                // instance from RessourceMapBE.Create, so this getter never returns null, and
                // edits made through it show on every other group using that same instance.
                if (this.m_RESSOURCEMAPBE == null)
                {
                    this.m_RESSOURCEMAPBE = RessourceMapBE.Create;
                }
                return this.m_RESSOURCEMAPBE; 
            }
            set { this.m_RESSOURCEMAPBE = value; }
        }

    }
}
