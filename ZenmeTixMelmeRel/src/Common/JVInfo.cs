namespace ZenmeTix.MelmeRel.Common
{
    /// <summary>
    /// The licence check: a key must equal the product's and the version's hidden ids. These ids
    /// are not decoded here (Common.Crypt), so every key is refused.
    /// </summary>
    public static class JVInfo
    {
        public static bool CheckP(string key)
        {
            return Matches(key, Globals.strPi);
        }

        public static bool CheckV(string key)
        {
            return Matches(key, Globals.strPv);
        }

        /// <summary>
        /// Stores the licence key in the database.
        /// </summary>
        public static void SetL(string key)
        {
            new DataAdapter.JVInfoDA().SaveSK(key);
        }

        /// <summary>
        /// Switches the schedule-item trigger on.
        /// </summary>
        public static void SetTON()
        {
            new DataAdapter.JVInfoDA().StartTr();
        }

        // An id that decodes to nothing matches no key.
        private static bool Matches(string key, string hiddenId)
        {
            string id = Common.Crypt(hiddenId, "256", false);
            return id.Length > 0 && key == id;
        }
    }
}
