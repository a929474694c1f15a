/*
 * Converts a pollutant reading, given as text, into a band number from 1 to 4 by checking it
 * against a table of ascending bounds for that pollutant, then turns the band into a label or a
 * display color. The constructor picks one bound table by pollutant code. getGrade finds the band,
 * and getGradeString and getColor use its result to index parallel arrays, so band 0 gives "-" and
 * a transparent color.
 */
using System;
using System.Drawing;

namespace LAMP
{
    class grade
    {
        /// <summary>
        /// Stays null when the constructor gets no matching code, and then every reading grades 0.
        /// </summary>
        double[] vals;

        /// <summary>
        /// Each table holds five ascending bounds. Band i covers the range from bound i-1 up to,
        /// but not including, bound i.
        /// </summary>
        double[] caiVals = { 0.0, 51.0, 101.0, 251.0, 500.0 };
        double[] pm10Vals = { 0.0, 31.0, 81.0, 151.0, 600.0 };
        double[] pm25Vals = { 0.0, 16.0, 36.0, 76.0, 500.0 };
        double[] o3Vals = { 0.0, 0.031, 0.091, 0.151, 0.6 };
        double[] no2Vals = { 0.0, 0.031, 0.061, 0.201, 2.0 };
        double[] so2Vals = { 0.0, 0.021, 0.051, 0.151, 1.0 };
        double[] coVals = { 0.0, 2.1, 9.1, 15.1, 50.0 };

        string[] grades = { "-", "좋음", "보통", "나쁨", "매우나쁨" };
        Color[] colors = { Color.Transparent, Color.FromArgb(1, 116, 255), Color.FromArgb(114, 254, 87), Color.FromArgb(254, 255, 79), Color.FromArgb(255, 63, 64) };

        public grade(string pollutant)
        {
            // The comparison is case-sensitive, so "pm25" matches nothing.
            if (string.Compare(pollutant, "PM25") == 0 || string.Compare(pollutant, "PM2.5") == 0 || string.Compare(pollutant, "PM2_5") == 0)
            {
                vals = pm25Vals;
            }
            else if (string.Compare(pollutant, "PM10") == 0 || string.Compare(pollutant, "PM10") == 0)
            {
                vals = pm10Vals;
            }
            else if (string.Compare(pollutant, "O3") == 0)
            {
                vals = o3Vals;
            }
            else if (string.Compare(pollutant, "NO2") == 0)
            {
                vals = no2Vals;
            }
            else if (string.Compare(pollutant, "SO2") == 0)
            {
                vals = so2Vals;
            }
            else if (string.Compare(pollutant, "CO") == 0)
            {
                vals = coVals;
            }
            else if (string.Compare(pollutant, "CAI") == 0)
            {
                vals = caiVals;
            }
        }

        public int getGrade(string value)
        {
            int g = 0;
            double v = 0;
            if (vals != null && Double.TryParse(value, out v))
            {
                for (int i = 1; i < vals.Length; i++) //vals의 맨 첫번째 항목은 없는 데이터 처리를 위해 0.0 추가된 상태
                {
                    // For a PM10 reading of "80", 31 ≤ 80 < 81 gives band 2, while "81" gives band
                    // 3. The ranges do not overlap, so at most one index matches.
                    if (!(v < vals[i - 1]) && v < vals[i])
                        g = i;
                }
            }
            // Grade 0 is the neutral mark. It comes from an unknown pollutant, unparsable text, negative values, or
            // values at or above the last bound (600 for PM10).
            return g;
        }

        public string getGradeString(string value)
        {

            // getGrade returns 0 to 4, which always falls inside the five entries.
            return grades[getGrade(value)];
            
        }

        public Color getColor(string value)
        {
            return colors[getGrade(value)];
        }
    }
}
