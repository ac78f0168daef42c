/*
 * Holds one customer record as a flat set of text and date values, with one public read-write
 * property for each internal field and no logic of its own. Each getter returns its backing field
 * and each setter stores the given value unchanged, so nulls, empty strings and unchecked text
 * pass straight through. The fields are internal, so code in the same assembly can read or fill
 * them directly instead of going through the properties, and both routes use the same storage. The
 * constructor sets nothing, so a new object has every string null and every DateTime at its
 * default value.
 */
namespace ZenmeTix.MelmeRel.BusinessEntities
{
    using System;
    using FirebirdSql.Data.FirebirdClient;

    public class CustomerBE
    {
        /// <summary>
        /// Leaves every field at its default: strings are null and the three DateTime fields equal
        /// DateTime.MinValue. A caller cannot tell that default apart from a date that was
        /// deliberately set to the same value.
        /// </summary>
        public CustomerBE()
        { }

        #region Fields

        /// <summary>
        /// The backing fields are internal rather than private, so any code in this assembly may
        /// assign them directly, and a value written here is exactly what the matching property
        /// later returns.
        /// </summary>
        internal string m_CUSTID;
        internal string m_NAME;
        internal string m_NAME2;
        internal string m_NAME3;
        internal string m_STREET;
        internal string m_CITY;
        internal string m_ZIP;
        internal string m_COUNTRY;
        internal string m_TITLE;
        internal string m_SALUTATION;
        internal string m_ROLE;
        internal string m_DEPARTMENT;
        internal string m_PHONEBUS;
        internal string m_TELEFAXBUS;
        internal string m_EMAILBUS;
        internal string m_MOBILEBUS;
        internal string m_PHONEPRIV;
        internal string m_MOBILEPRIV;
        internal string m_EMAILPRIV;
        internal string m_INTERNET;
        internal string m_CUSTOMFIELD1;
        internal string m_CUSTOMFIELD2;
        internal string m_CUSTOMFIELD3;
        internal string m_CUSTOMFIELD4;
        internal string m_CUSTOMFIELD5;
        /// <summary>
        /// DateTime is a value type, so an unset birthday is not null but DateTime.MinValue (year
        /// 1), and a caller that needs to know whether a birthday was given has to compare against
        /// that value.
        /// </summary>
        internal DateTime m_BIRTHDAY;
        internal string m_PICTURE;
        internal string m_SETTINGS;
        /// <summary>
        /// As with the birthday, an unset timestamp reads back as DateTime.MinValue; nothing in
        /// this class fills these from the clock, so whoever creates or changes a record must set
        /// them.
        /// </summary>
        internal DateTime m_CREDATE;
        internal string m_CREUSER;
        internal DateTime m_MODDATE;
        internal string m_MODUSER;
        internal string m_DELID;
        internal string m_NOTE;

        #endregion

        #region Public Properties

        /// <summary>
        /// The property setters store the value as given, with no trimming, length check or null
        /// check, so any validation of these values has to happen before assignment.
        /// </summary>
        public string CUSTID
        {
            get { return this.m_CUSTID; }
            set { this.m_CUSTID = value; }
        }

        public string NAME
        {
            get { return this.m_NAME; }
            set { this.m_NAME = value; }
        }

        public string NAME2
        {
            get { return this.m_NAME2; }
            set { this.m_NAME2 = value; }
        }

        public string NAME3
        {
            get { return this.m_NAME3; }
            set { this.m_NAME3 = value; }
        }

        public string STREET
        {
            get { return this.m_STREET; }
            set { this.m_STREET = value; }
        }

        public string CITY
        {
            get { return this.m_CITY; }
            set { this.m_CITY = value; }
        }

        public string ZIP
        {
            get { return this.m_ZIP; }
            set { this.m_ZIP = value; }
        }

        public string COUNTRY
        {
            get { return this.m_COUNTRY; }
            set { this.m_COUNTRY = value; }
        }

        public string TITLE
        {
            get { return this.m_TITLE; }
            set { this.m_TITLE = value; }
        }

        public string SALUTATION
        {
            get { return this.m_SALUTATION; }
            set { this.m_SALUTATION = value; }
        }

        public string ROLE
        {
            get { return this.m_ROLE; }
            set { this.m_ROLE = value; }
        }

        public string DEPARTMENT
        {
            get { return this.m_DEPARTMENT; }
            set { this.m_DEPARTMENT = value; }
        }

        public string PHONEBUS
        {
            get { return this.m_PHONEBUS; }
            set { this.m_PHONEBUS = value; }
        }

        public string TELEFAXBUS
        {
            get { return this.m_TELEFAXBUS; }
            set { this.m_TELEFAXBUS = value; }
        }

        public string EMAILBUS
        {
            get { return this.m_EMAILBUS; }
            set { this.m_EMAILBUS = value; }
        }

        public string MOBILEBUS
        {
            get { return this.m_MOBILEBUS; }
            set { this.m_MOBILEBUS = value; }
        }

        public string PHONEPRIV
        {
            get { return this.m_PHONEPRIV; }
            set { this.m_PHONEPRIV = value; }
        }

        public string EMAILPRIV
        {
            get { return this.m_EMAILPRIV; }
            set { this.m_EMAILPRIV = value; }
        }

        public string MOBILEPRIV
        {
            get { return this.m_MOBILEPRIV; }
            set { this.m_MOBILEPRIV = value; }
        }

        public string INTERNET
        {
            get { return this.m_INTERNET; }
            set { this.m_INTERNET = value; }
        }

        public string CUSTOMFIELD1
        {
            get { return this.m_CUSTOMFIELD1; }
            set { this.m_CUSTOMFIELD1 = value; }
        }

        public string CUSTOMFIELD2
        {
            get { return this.m_CUSTOMFIELD2; }
            set { this.m_CUSTOMFIELD2 = value; }
        }

        public string CUSTOMFIELD3
        {
            get { return this.m_CUSTOMFIELD3; }
            set { this.m_CUSTOMFIELD3 = value; }
        }

        public string CUSTOMFIELD4
        {
            get { return this.m_CUSTOMFIELD4; }
            set { this.m_CUSTOMFIELD4 = value; }
        }

        public string CUSTOMFIELD5
        {
            get { return this.m_CUSTOMFIELD5; }
            set { this.m_CUSTOMFIELD5 = value; }
        }

        /// <summary>
        /// The getter returns a copy of the stored DateTime, so changing the returned value does
        /// not alter the object; only assigning the property does.
        /// </summary>
        public DateTime BIRTHDAY
        {
            get { return this.m_BIRTHDAY; }
            set { this.m_BIRTHDAY = value; }
        }

        public string PICTURE
        {
            get { return this.m_PICTURE; }
            set { this.m_PICTURE = value; }
        }

        public string SETTINGS
        {
            get { return this.m_SETTINGS; }
            set { this.m_SETTINGS = value; }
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

        #endregion

    }
}
