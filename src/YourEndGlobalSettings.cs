namespace DorsaRio
{
    /// <summary>
    /// Helper for the tracker count text.
    /// </summary>
    class YourEndGlobalSettings
    {

        /// <summary>
        /// Returns how many whole times name0 covers name1 * name2, as text.
        /// </summary>
        public static string GetTrackerCount(int name0, int name1, int name2)
        {
            // Stays empty when name0 is below even the first threshold.
            string result = string.Empty;

            // The checks must stay in ascending order. Each match overwrites result, so the last
            // threshold met sets the value; reordering them would report a lower count.
            if (name0 >= name1 * name2)
            {
                result = "1";
            }
            if (name0 >= name1 * name2 * 2)
            {
                result = "2";
            }
            if (name0 >= name1 * name2 * 3)
            {
                result = "3";
            }
            if (name0 >= name1 * name2 * 4)
            {
                result = "4";
            }
            if (name0 >= name1 * name2 * 5)
            {
                result = "5";
            }
            if (name0 >= name1 * name2 * 6)
            {
                result = "6";
            }
            if (name0 >= name1 * name2 * 7)
            {
                result = "7";
            }
            if (name0 >= name1 * name2 * 8)
            {
                result = "8";
            }
            if (name0 >= name1 * name2 * 9)
            {
                result = "9";
            }
            if (name0 >= name1 * name2 * 10)
            {
                result = "10";
            }

            // Repeats the 10 check above with the same outcome, so the result is unchanged.
            if (name0 >= name1 * name2 * 10)
            {
                result = "10";
            }
            if (name0 >= name1 * name2 * 11)
            {
                result = "11";
            }
            if (name0 >= name1 * name2 * 12)
            {
                result = "12";
            }
            if (name0 >= name1 * name2 * 13)
            {
                result = "13";
            }
            if (name0 >= name1 * name2 * 14)
            {
                result = "14";
            }
            if (name0 >= name1 * name2 * 15)
            {
                result = "15";
            }
            if (name0 >= name1 * name2 * 16)
            {
                result = "16";
            }
            if (name0 >= name1 * name2 * 17)
            {
                result = "17";
            }
            if (name0 >= name1 * name2 * 18)
            {
                result = "18";
            }
            if (name0 >= name1 * name2 * 19)
            {
                result = "19";
            }

            if (name0 >= name1 * name2 * 20)
            {
                result = "20";
            }
            if (name0 >= name1 * name2 * 21)
            {
                result = "21";
            }
            if (name0 >= name1 * name2 * 22)
            {
                result = "22";
            }
            if (name0 >= name1 * name2 * 23)
            {
                result = "23";
            }
            if (name0 >= name1 * name2 * 24)
            {
                result = "24";
            }
            if (name0 >= name1 * name2 * 25)
            {
                result = "25";
            }
            if (name0 >= name1 * name2 * 26)
            {
                result = "26";
            }
            if (name0 >= name1 * name2 * 27)
            {
                result = "27";
            }
            if (name0 >= name1 * name2 * 28)
            {
                result = "28";
            }
            if (name0 >= name1 * name2 * 29)
            {
                result = "29";
            }
            if (name0 >= name1 * name2 * 30)
            {
                result = "30";
            }
            if (name0 >= name1 * name2 * 31)
            {
                result = "31";
            }
            if (name0 >= name1 * name2 * 32)
            {
                result = "32";
            }
            if (name0 >= name1 * name2 * 33)
            {
                result = "33";
            }
            if (name0 >= name1 * name2 * 34)
            {
                result = "34";
            }
            if (name0 >= name1 * name2 * 35)
            {
                result = "35";
            }
            if (name0 >= name1 * name2 * 36)
            {
                result = "36";
            }
            if (name0 >= name1 * name2 * 37)
            {
                result = "37";
            }
            if (name0 >= name1 * name2 * 38)
            {
                result = "38";
            }
            if (name0 >= name1 * name2 * 39)
            {
                result = "39";
            }
            if (name0 >= name1 * name2 * 40)
            {
                result = "40";
            }
            if (name0 >= name1 * name2 * 41)
            {
                result = "41";
            }
            if (name0 >= name1 * name2 * 42)
            {
                result = "42";
            }
            if (name0 >= name1 * name2 * 43)
            {
                result = "43";
            }
            if (name0 >= name1 * name2 * 44)
            {
                result = "44";
            }
            if (name0 >= name1 * name2 * 45)
            {
                result = "45";
            }
            if (name0 >= name1 * name2 * 46)
            {
                result = "46";
            }
            if (name0 >= name1 * name2 * 47)
            {
                result = "47";
            }
            if (name0 >= name1 * name2 * 48)
            {
                result = "48";
            }
            if (name0 >= name1 * name2 * 49)
            {
                result = "49";
            }
            if (name0 >= name1 * name2 * 50)
            {
                result = "50";
            }
            if (name0 >= name1 * name2 * 51)
            {
                result = "51";
            }
            if (name0 >= name1 * name2 * 52)
            {
                result = "52";
            }
            if (name0 >= name1 * name2 * 53)
            {
                result = "53";
            }
            if (name0 >= name1 * name2 * 54)
            {
                result = "54";
            }
            if (name0 >= name1 * name2 * 55)
            {
                result = "55";
            }
            if (name0 >= name1 * name2 * 56)
            {
                result = "56";
            }
            if (name0 >= name1 * name2 * 57)
            {
                result = "57";
            }
            if (name0 >= name1 * name2 * 58)
            {
                result = "58";
            }
            if (name0 >= name1 * name2 * 59)
            {
                result = "59";
            }
            if (name0 >= name1 * name2 * 60)
            {
                result = "60";
            }
            if (name0 >= name1 * name2 * 61)
            {
                result = "61";
            }
            if (name0 >= name1 * name2 * 62)
            {
                result = "62";
            }
            if (name0 >= name1 * name2 * 63)
            {
                result = "63";
            }
            if (name0 >= name1 * name2 * 64)
            {
                result = "64";
            }
            if (name0 >= name1 * name2 * 65)
            {
                result = "65";
            }
            if (name0 >= name1 * name2 * 66)
            {
                result = "66";
            }
            if (name0 >= name1 * name2 * 67)
            {
                result = "67";
            }
            if (name0 >= name1 * name2 * 68)
            {
                result = "68";
            }
            if (name0 >= name1 * name2 * 69)
            {
                result = "69";
            }
            if (name0 >= name1 * name2 * 70)
            {
                result = "70";
            }
            if (name0 >= name1 * name2 * 71)
            {
                result = "71";
            }
            if (name0 >= name1 * name2 * 72)
            {
                result = "72";
            }
            if (name0 >= name1 * name2 * 73)
            {
                result = "73";
            }
            if (name0 >= name1 * name2 * 74)
            {
                result = "74";
            }
            if (name0 >= name1 * name2 * 75)
            {
                result = "75";
            }
            if (name0 >= name1 * name2 * 76)
            {
                result = "76";
            }
            if (name0 >= name1 * name2 * 77)
            {
                result = "77";
            }
            if (name0 >= name1 * name2 * 78)
            {
                result = "78";
            }
            if (name0 >= name1 * name2 * 79)
            {
                result = "79";
            }
            if (name0 >= name1 * name2 * 80)
            {
                result = "80";
            }
            if (name0 >= name1 * name2 * 81)
            {
                result = "81";
            }
            if (name0 >= name1 * name2 * 82)
            {
                result = "82";
            }
            if (name0 >= name1 * name2 * 83)
            {
                result = "83";
            }
            if (name0 >= name1 * name2 * 84)
            {
                result = "84";
            }
            if (name0 >= name1 * name2 * 85)
            {
                result = "85";
            }
            if (name0 >= name1 * name2 * 86)
            {
                result = "86";
            }
            if (name0 >= name1 * name2 * 87)
            {
                result = "87";
            }
            if (name0 >= name1 * name2 * 88)
            {
                result = "88";
            }
            if (name0 >= name1 * name2 * 89)
            {
                result = "89";
            }
            if (name0 >= name1 * name2 * 90)
            {
                result = "90";
            }
            if (name0 >= name1 * name2 * 91)
            {
                result = "91";
            }
            if (name0 >= name1 * name2 * 92)
            {
                result = "92";
            }
            if (name0 >= name1 * name2 * 93)
            {
                result = "93";
            }
            if (name0 >= name1 * name2 * 94)
            {
                result = "94";
            }
            if (name0 >= name1 * name2 * 95)
            {
                result = "95";
            }
            if (name0 >= name1 * name2 * 96)
            {
                result = "96";
            }
            if (name0 >= name1 * name2 * 97)
            {
                result = "97";
            }
            if (name0 >= name1 * name2 * 98)
            {
                result = "98";
            }
            if (name0 >= name1 * name2 * 99)
            {
                result = "99";
            }
            // At 100 batches or more the exact number is replaced by "++". The displayed count is
            // capped there, which keeps the label short.
            if (name0 >= name1 * name2 * 100)
            {
                result = "++";
            }
            return result;
        }
    }
}
