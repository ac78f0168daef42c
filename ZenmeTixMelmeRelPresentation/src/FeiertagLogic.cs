/*
 * Computes the holidays of one year when an instance is built: five fixed dates and seven dates at
 * fixed offsets from Easter Sunday. Each gets a German or English name, chosen once from the
 * configured culture. GetInstance is the only way to get an instance and builds a new one on every
 * call. The two properties hand out the two lists, with fixed days flagged true and Easter-based
 * days flagged false.
 */
using System;
using System.Collections.Generic;
using ZenmeTix.MelmeRel.Common;

namespace ZenmeTix.MelmeRel.Presentation
{
    /// <summary>
    /// The German public holidays of one year: the fixed ones and those that follow Easter.
    /// </summary>
    public class FeiertagLogic
    {
        private List<Feiertag> _festeFeiertage = new List<Feiertag>();
        private List<Feiertag> _variableFeiertage = new List<Feiertag>();

        private FeiertagLogic(int year)
        {
            // Any culture name starting with "de" gives the German names, and every other culture
            // gets the English ones.
            bool german = Globals.GetCulture().StartsWith("de");

            _festeFeiertage.Add(new Feiertag(true, new DateTime(year, 1, 1), german ? "Neujahr" : "New Year's Day"));
            _festeFeiertage.Add(new Feiertag(true, new DateTime(year, 5, 1), german ? "Tag der Arbeit" : "Labour Day"));
            _festeFeiertage.Add(new Feiertag(true, new DateTime(year, 10, 3), german ? "Tag der Deutschen Einheit" : "German Unity Day"));
            _festeFeiertage.Add(new Feiertag(true, new DateTime(year, 12, 25), german ? "1. Weihnachtstag" : "Christmas Day"));
            _festeFeiertage.Add(new Feiertag(true, new DateTime(year, 12, 26), german ? "2. Weihnachtstag" : "Boxing Day"));

            DateTime ostern = Ostersonntag(year);
            // Offsets from Easter Sunday: Good Friday two days before, Ascension 39 days after (a
            // Thursday), Whit Sunday and Whit Monday 49 and 50 days after, and Corpus Christi 60
            // days after (a Thursday).
            _variableFeiertage.Add(new Feiertag(false, ostern.AddDays(-2), german ? "Karfreitag" : "Good Friday"));
            _variableFeiertage.Add(new Feiertag(false, ostern, german ? "Ostersonntag" : "Easter Sunday"));
            _variableFeiertage.Add(new Feiertag(false, ostern.AddDays(1), german ? "Ostermontag" : "Easter Monday"));
            _variableFeiertage.Add(new Feiertag(false, ostern.AddDays(39), german ? "Christi Himmelfahrt" : "Ascension Day"));
            _variableFeiertage.Add(new Feiertag(false, ostern.AddDays(49), german ? "Pfingstsonntag" : "Whit Sunday"));
            _variableFeiertage.Add(new Feiertag(false, ostern.AddDays(50), german ? "Pfingstmontag" : "Whit Monday"));
            _variableFeiertage.Add(new Feiertag(false, ostern.AddDays(60), german ? "Fronleichnam" : "Corpus Christi"));
        }

        public static FeiertagLogic GetInstance(int year)
        {
            return new FeiertagLogic(year);
        }

        public IEnumerable<Feiertag> FesteFeiertage
        {
            get { return _festeFeiertage; }
        }

        public IEnumerable<Feiertag> VariableFeiertage
        {
            get { return _variableFeiertage; }
        }

        /// <summary>
        /// Easter Sunday of the Gregorian calendar (anonymous Gregorian algorithm).
        /// </summary>
        private static DateTime Ostersonntag(int year)
        {
            int a = year % 19;
            int b = year / 100;
            int c = year % 100;
            int d = b / 4;
            int e = b % 4;
            int f = (b + 8) / 25;
            int g = (b - f + 1) / 3;
            int h = (19 * a + b - d - g + 15) % 30;
            int i = c / 4;
            int k = c % 4;
            int l = (32 + 2 * e + 2 * i - h - k) % 7;
            int m = (a + 11 * h + 22 * l) / 451;
            // The sum h + l - 7m + 114 encodes month and day together. Divided by 31 it gives 3
            // for March or 4 for April, and its remainder plus one is the day, so a sum of 114
            // yields month 3, day 22.
            int month = (h + l - 7 * m + 114) / 31;
            int day = (h + l - 7 * m + 114) % 31 + 1;
            return new DateTime(year, month, day);
        }
    }
}
