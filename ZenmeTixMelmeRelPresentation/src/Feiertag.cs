/*
 * Holds one holiday entry with a flag, a date and a name, and orders entries by calendar day so
 * that collections of them can be sorted chronologically.
 */
using System;

namespace ZenmeTix.MelmeRel.Presentation
{
    /// <summary>
    /// Klasse für die Feiertage
    /// </summary>
    public class Feiertag :IComparable<Feiertag>
    {
        /// <summary>
        /// Stores the values unchecked, so the name may be null.
        /// </summary>
        public Feiertag(bool isFix, DateTime datum, string name)
        {
            IsFix = isFix;
            Datum = datum;
            Name = name;
        }

        private bool isFix;

        public bool IsFix
        {
            get { return isFix; }
            set { isFix = value; }
        }

        private DateTime datum;
        /// <summary>
        /// Datum des Feiertages
        /// </summary>
        public DateTime Datum
        {
            get { return datum; }
            set { datum = value; }
        }

        private string name;
        /// <summary>
        /// Name des Feiertages
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Implementiert IComparable
        /// </summary>
        public int CompareTo(Feiertag other)
        {
            // Only the date part counts, so entries on the same day with different times compare
            // as equal. A null other throws a NullReferenceException.
            return datum.Date.CompareTo(other.datum.Date);
        }
    }
}
