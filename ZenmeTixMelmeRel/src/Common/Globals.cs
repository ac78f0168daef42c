namespace ZenmeTix.MelmeRel.Common
{
    /// <summary>
    /// Program-wide settings. tools/prepare.sh reads strDefaultDbName from this file.
    /// </summary>
    public static class Globals
    {
        #region Database
        public static string strDbServer { get; set; }
        public static string strDbFile { get; set; }
        public static readonly string strDefaultDbName = "ZenmeTixMelmeRel.fdb";
        public static readonly string strIniFile = "ZenmeTixMelmeRel.ini";
        /// <summary>
        /// TYPEID of the resource type a new default resource group is made of (seeded by InitDBDA).
        /// </summary>
        public static readonly int intDefaultRessourceType = 8;
        #endregion

        #region Hidden strings
        // Error-mail server, account and password, product and version ids: hidden in the product
        // and not part of its code; Common.Crypt decodes none of them.
        public static readonly string strS = "";
        public static readonly string strE = "";
        public static readonly string strPE = "";
        public static readonly string strPi = "";
        public static readonly string strPv = "";
        #endregion

        /// <summary>
        /// Entry mode of the edit dialogs: Status.STAT_NEW or Status.STAT_EDIT.
        /// </summary>
        public static int ErfassStatus { get; set; }

        /// <summary>
        /// Two-letter language of the user's culture (under Mono it follows LANG); "de" selects the
        /// German seed data. The invariant culture (LANG=C) has no language and counts as "en".
        /// </summary>
        public static string GetCulture()
        {
            System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CurrentUICulture;
            return culture.Equals(System.Globalization.CultureInfo.InvariantCulture) ? "en" : culture.TwoLetterISOLanguageName;
        }

        /// <summary>
        /// The help file, shipped beside the program.
        /// </summary>
        public static string GetHelpFile()
        {
            return System.Environment.CurrentDirectory + "\\ZenmeTixMelmeRel.chm";
        }
    }
}
