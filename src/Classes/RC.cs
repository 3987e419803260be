using System;
using System.Text.RegularExpressions;

namespace EvneLio.CandidateList.Classes
{
    /// <summary>
    /// Represents birth number of czech person
    /// </summary>
    public class RC
    {

        /// <summary>
        /// The values of this enum are persisted or compared as numbers elsewhere, so keep 1 and 2.
        /// </summary>
        public enum PohlaviT { Muz = 1, Zena = 2 }
        /// <summary>
        /// Returns false if RC is invalid.
        /// </summary>
        public bool? IsValid { get; private set; }

        /// <summary>
        /// Returns whole string RC created from parts this.Sesticisli and this.Ctyrcisli
        /// </summary>
        public string All { get; set; }
        /// <summary>
        /// Returns first part of RC
        /// </summary>
        public long Sesticisli { get; set; }

        /// <summary>
        /// Returns second part of RC
        /// </summary>
        public long Ctyrcisli { get; set; }

        /// <summary>
        /// Returns sex of person
        /// </summary>
        public PohlaviT Pohlavi
        {
            get
            {
                // A month part of 50 or more marks a woman. This includes 70+, which is also at
                // least 50.
                if (GetMonthPart() < 50)
                    return PohlaviT.Muz;
                else
                    return PohlaviT.Zena;
            }
        }

        private int GetDayPart() { return (int)Sesticisli % 100; }
        /// <summary>
        /// For example, 855123 gives day 23 and month part 51, which is 5123 / 100.
        /// </summary>
        private int GetMonthPart() { return (int)((Sesticisli - GetDayPart()) % 10000) / 100; }
        private int GetYearPart() { return (int)(Sesticisli - GetMonthPart() - GetDayPart()) / 10000; }

        public System.DateTime GetBornDate()
        {
            int day = GetDayPart();
            int month = GetMonthPart();
            int year = GetYearPart();

            //-- Odstraneni priznaku zeny
            if (Pohlavi == PohlaviT.Zena)
                month = month >= 70 ? month - 70 : month - 50;
            else
                month = month >= 20 ? month - 20 : month;

            //-- Prevod na 4cifernny rok
            int currentYear = System.DateTime.Now.Year % 100;
            // Two-digit years above the current two-digit year are put in the 1900s. For example,
            // in 2024 the year 30 becomes 1930 and 15 becomes 2015.
            year = year + (year > currentYear ? 1900 : 2000);

            return new System.DateTime(year, month, day);
        }

        /// <summary>
        /// Nine-character values keep a three-digit suffix and ten-character values a four-digit
        /// one, zero-padded.
        /// </summary>
        public override string ToString()
        {
            if (All.Length == 9)
                return String.Format("{0:000000}/{1:000}", Sesticisli, Ctyrcisli);
            else if (All.Length == 10)
                return String.Format("{0:000000}/{1:0000}", Sesticisli, Ctyrcisli);
            else
                return All;
        }

        /// <summary>
        /// Check if year is a leap year.
        /// </summary>
        /// <param name="year"></param>
        /// <returns></returns>
        public static bool IsPrestupnyRok(int year)
        {
            return System.DateTime.IsLeapYear(year);
        }

        /// <summary>
        /// Check validity of RC. Set prperty this.IsValid with result.
        /// </summary>
        /// <returns>
        /// true when RC is valid, otherwise false
        /// </returns>
        public bool CheckValid(int nationalityID)
        {
            IsValid = false;

            // The pattern is not anchored, so a longer string that contains nine digits still
            // matches. The Substring calls that follow assume digits at the start.
            Regex re = new Regex(@"\d{9}[0-9aA]?");
            string s = this.All;

            if (!re.IsMatch(s))
                return false;

            int year = Convert.ToInt32(s.Substring(0, 2));

            // A nine-digit number with a year of 54 or more is rejected. Nine digits always mean a
            // 1900s year, and ten digits with a year of 54 or more too.
            if (s.Length == 9 && year >= 54)
                return false;
            else if (s.Length == 9 || (s.Length == 10 && year >= 54))
            {
                year += 1900;
            }
            else
            {
                year += 2000;
            }

            //-- Zkusim vytahnout mesic, ko kontrole, ze se jedna o validni mesic
            int month = Convert.ToInt32(s.Substring(2, 2));
            
            // The +20 and +70 month offsets are accepted only for years after 2003. The +50 offset
            // is accepted for any year.
            if (month > 70 && year > 2003)
                month -= 70;
            if (month > 50)
                month -= 50;
            if (month > 20 && year > 2003)
                month -= 20;

            if (month < 1 || month > 12)
                return false;

            int day = Convert.ToInt32(s.Substring(4, 2));
            // Days above 50 are accepted and reduced by 50 before the range check.
            if (day > 50)
                day -= 50;

            if (day < 1 || day > 31)
                return false;

            // kontrola dnu v danem mesici
            switch (month)
            {
                case 4:
                case 6:
                case 9:
                case 11:
                    if (day > 30)
                        return false;
                    break;
                case 2:
                    if (IsPrestupnyRok(year) && day > 29)
                        return false;
                    else if (!IsPrestupnyRok(year) && day > 28)
                        return false;
                    break;
                default:
                    break;
            }


            //-- Rodné číslo nemá zadanou kontrolní čtveřici a je to cizinec, není nutno ho ověřovat
            if (this.Ctyrcisli == 0 && nationalityID != 1)
            {
                IsValid = true;
                return true;
            }

            long s1 = Convert.ToInt32(s.Substring(0, 9));
            if (s.Length > 9)
            {
                string controlString = s.Substring(9, 1);    // vezme ze stringu pouze 10.cifru
                int control = 0;

                if (controlString == "a" || controlString == "A")
                    control = 0;
                else
                    control = Convert.ToInt32(controlString);

                // Example: 855123001 % 11 gives 7, so the tenth digit must be 7. A remainder of 10
                // requires a final 0 (or a/A).
                int rc = (int)(s1 % 11);
                if (rc == 10 && control != 0) return false;   // rodne cislo nemuze koncit kontrolnim cislem 0
                if (rc != 10 && control != rc) return false;  // kontrolni cifra nesouhlasi

            }

            IsValid = true;
            return true;
        }

    }
}
