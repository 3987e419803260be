/*
 * Turns typed birth-number text into an RC. The text is split into a first part and a second part,
 * either at a slash or after the sixth character, and CheckValid then runs with the given
 * nationality so IsValid is set on the result. Parts that do not parse become zero instead of
 * throwing, and every path assigns an RC, so the method does not return null.
 */
using System;

namespace EvneLio.CandidateList.Classes
{
    /// <summary>
    /// Parse string to birthnumber 
    /// </summary>
    public class RCParser
    {
        /// <summary>
        /// Create and return RC object from string.
        /// </summary>
        /// <param name="rcString">String containing RC value</param>
        /// <returns>RC object</returns>
        public static RC FromString(string rcString, int nationalityID)
        {
            // A null input is treated as empty, which gives an RC with both parts 0.
            rcString = (rcString ?? string.Empty).Trim();
            // Only the first two pieces are used, so text after a second slash is dropped.
            string[] items = rcString.Split(new char[] { '/' });
            for (int i = 0; i < items.Length; i++)
            {
                items[i] = items[i].Trim();
            }

            RC retRC = null;
            // With a slash, the two halves are the two parts. Non-numeric text or an empty half gets
            // the same fallback as the branch below.
            if (items.Length > 1)
            {
                try
                {
                    // Example: 855123/0012 gives All 8551230012, first part 855123 and second part
                    // 12, since leading zeros are lost in the number.
                    retRC = new RC()
                    {
                        All = items[0] + items[1],
                        Sesticisli = Int64.Parse(items[0]),
                        Ctyrcisli = Int64.Parse(items[1])
                    };
                }
                catch (Exception)
                {
                    retRC = new RC()
                    {
                        All = items[0] + items[1],
                        Sesticisli = 0,
                        Ctyrcisli = 0
                    };
                }
            }
            else
            {
                int length = rcString.Length;
                string sesticisli = "0";
                string ctyrcisli = "0";

                // Without a slash, five characters or fewer leave both parts 0, and exactly six
                // leave the second part 0.
                if (length > 5)
                    sesticisli = rcString.Substring(0, 6);
                if (length > 6)
                    ctyrcisli = rcString.Substring(6, length - 6);

                try
                {
                    retRC = new RC()
                    {
                        All = rcString,
                        Sesticisli = Int64.Parse(sesticisli),
                        Ctyrcisli = Int64.Parse(ctyrcisli)
                    };
                }
                catch (Exception)
                {
                    // All keeps the raw text, so CheckValid still judges the characters while both
                    // parts are 0.
                    retRC = new RC()
                    {
                        All = rcString,
                        Sesticisli = 0,
                        Ctyrcisli = 0
                    };
                }
            }

            // The return value is dropped; callers read IsValid on the result.
            retRC.CheckValid(nationalityID);
            return retRC;
        }

    }
}
