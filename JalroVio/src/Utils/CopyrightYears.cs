using System;
using log4net;

namespace Utils
{
    class CopyrightYears
    {
        // fixes a copyright to start with 2016 and end in the current year (at least 2020).

        public static string FixCopyrights(string cr){
            if (cr == null) return cr;
            // check for copyright years to start: 2018, 2019 or 2020
            string beginningYrs = "2018";
            // Looks for 2018, then 2019, then 2020. The first year found is the one used for every
            // check that follows.
            int crPtr = cr.IndexOf(beginningYrs);
            if (crPtr < 0) {
                beginningYrs = "2019";
                crPtr = cr.IndexOf(beginningYrs);
            }
            if (crPtr < 0) {
                beginningYrs = "2020";
                crPtr = cr.IndexOf(beginningYrs);
            }
            if (crPtr < 0){
                // original copyright doesn't start with those, do not change.
                return cr;
            }

            // if a dash or comma follows these, or a dash comes before them (a range ending in
            // them), then leave it unchanged.
            string beginningYrsdash = beginningYrs + "-";
            crPtr = cr.IndexOf(beginningYrsdash);
            if (crPtr >= 0 || cr.IndexOf("-" + beginningYrs) >= 0){
                // copyright contains a dash and begins with those years. it's already ok. don't change.
                return cr;
            }

            // check comma also
            string beginningYrsComma = beginningYrs + ",";
            crPtr = cr.IndexOf(beginningYrsComma);
            if (crPtr >= 0){
                // copyright contains a comma and begins with those years. it's already ok. don't change.
                return cr;
            }

            var thisYear = DateTime.Now.Year;
            // The end year is never below 2020, even if the clock reads an earlier year.
            var endingYrs = Math.Max(thisYear, 2020);

            string newBeginPlusEnd = "2016-" + endingYrs;

            // Replaces every occurrence of the year. In 2024, "(c) 2018 Acme" becomes "(c)
            // 2016-2024 Acme".
            return cr.Replace(beginningYrs, newBeginPlusEnd);

        }
    }
    
}
