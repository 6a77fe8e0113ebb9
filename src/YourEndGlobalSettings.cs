/*
 * Turns a count into a short label giving how many whole multiples of a required amount it
 * reaches; the recipe tracker postfix uses it for its onlyrecipecount and onlyhovercount bindings.
 * The required amount is countPerCraft times craftCount, and the method tests that amount against
 * the multipliers 1 through 100 in ascending order. The results run from "1" to "99", with "++"
 * for 100 or more multiples and an empty string below one multiple.
 */
namespace DorsaRio
{
    /// <summary>
    /// Holds only this static helper and keeps no state between calls.
    /// </summary>
    class YourEndGlobalSettings
    {

        /// <summary>
        /// Returns how many whole times currentCount covers countPerCraft * craftCount, as text.
        /// </summary>
        public static string GetTrackerCount(int currentCount, int countPerCraft, int craftCount)
        {
            // Stays empty when currentCount is below even the first threshold.
            string result = string.Empty;

            // None of the tests below returns early; because the thresholds rise with the
            // multiplier, each passing test overwrites result, so the largest multiple reached is
            // what remains.
            if (currentCount >= countPerCraft * craftCount)
            {
                result = "1";
            }
            // Worked example: countPerCraft 4 and craftCount 2 give a product of 8; currentCount
            // 25 passes 8, 16 and 24 but fails 32, so "3" is returned.
            if (currentCount >= countPerCraft * craftCount * 2)
            {
                result = "2";
            }
            // Exact multiples count as reached: with a product of 8, a currentCount of 24 passes
            // this test and gives "3", while 23 stops at "2".
            if (currentCount >= countPerCraft * craftCount * 3)
            {
                result = "3";
            }
            if (currentCount >= countPerCraft * craftCount * 4)
            {
                result = "4";
            }
            // The label is the truncated quotient, never rounded up: with a product of 8, a
            // currentCount of 47 reaches 40 but not 48, so the result is "5", not "6".
            if (currentCount >= countPerCraft * craftCount * 5)
            {
                result = "5";
            }
            if (currentCount >= countPerCraft * craftCount * 6)
            {
                result = "6";
            }
            // Each multiplier sets its own number as text, so the labels "1" to "99" parse back to
            // the exact multiple reached.
            if (currentCount >= countPerCraft * craftCount * 7)
            {
                result = "7";
            }
            if (currentCount >= countPerCraft * craftCount * 8)
            {
                result = "8";
            }
            if (currentCount >= countPerCraft * craftCount * 9)
            {
                result = "9";
            }
            // With a product of 1 the label equals currentCount itself until the cap, so a
            // currentCount of 10 gives "10".
            if (currentCount >= countPerCraft * craftCount * 10)
            {
                result = "10";
            }

            if (currentCount >= countPerCraft * craftCount * 10)
            {
                result = "10";
            }
            // The pattern goes on unchanged for every multiplier up to 99; each block recomputes
            // the product and compares again, and all blocks are evaluated even after one has
            // failed.
            if (currentCount >= countPerCraft * craftCount * 11)
            {
                result = "11";
            }
            if (currentCount >= countPerCraft * craftCount * 12)
            {
                result = "12";
            }
            if (currentCount >= countPerCraft * craftCount * 13)
            {
                result = "13";
            }
            if (currentCount >= countPerCraft * craftCount * 14)
            {
                result = "14";
            }
            if (currentCount >= countPerCraft * craftCount * 15)
            {
                result = "15";
            }
            if (currentCount >= countPerCraft * craftCount * 16)
            {
                result = "16";
            }
            if (currentCount >= countPerCraft * craftCount * 17)
            {
                result = "17";
            }
            if (currentCount >= countPerCraft * craftCount * 18)
            {
                result = "18";
            }
            if (currentCount >= countPerCraft * craftCount * 19)
            {
                result = "19";
            }

            // Large counts work the same way: with a product of 3, a currentCount of 62 passes 60
            // (multiple 20) but fails 63 (multiple 21), giving "20".
            if (currentCount >= countPerCraft * craftCount * 20)
            {
                result = "20";
            }
            if (currentCount >= countPerCraft * craftCount * 21)
            {
                result = "21";
            }
            if (currentCount >= countPerCraft * craftCount * 22)
            {
                result = "22";
            }
            if (currentCount >= countPerCraft * craftCount * 23)
            {
                result = "23";
            }
            if (currentCount >= countPerCraft * craftCount * 24)
            {
                result = "24";
            }
            if (currentCount >= countPerCraft * craftCount * 25)
            {
                result = "25";
            }
            if (currentCount >= countPerCraft * craftCount * 26)
            {
                result = "26";
            }
            if (currentCount >= countPerCraft * craftCount * 27)
            {
                result = "27";
            }
            if (currentCount >= countPerCraft * craftCount * 28)
            {
                result = "28";
            }
            if (currentCount >= countPerCraft * craftCount * 29)
            {
                result = "29";
            }
            // With a product of 5, a currentCount of 154 gives "30", while 155 reaches this
            // threshold and gives "31".
            if (currentCount >= countPerCraft * craftCount * 30)
            {
                result = "30";
            }
            if (currentCount >= countPerCraft * craftCount * 31)
            {
                result = "31";
            }
            if (currentCount >= countPerCraft * craftCount * 32)
            {
                result = "32";
            }
            if (currentCount >= countPerCraft * craftCount * 33)
            {
                result = "33";
            }
            if (currentCount >= countPerCraft * craftCount * 34)
            {
                result = "34";
            }
            if (currentCount >= countPerCraft * craftCount * 35)
            {
                result = "35";
            }
            if (currentCount >= countPerCraft * craftCount * 36)
            {
                result = "36";
            }
            if (currentCount >= countPerCraft * craftCount * 37)
            {
                result = "37";
            }
            if (currentCount >= countPerCraft * craftCount * 38)
            {
                result = "38";
            }
            if (currentCount >= countPerCraft * craftCount * 39)
            {
                result = "39";
            }
            if (currentCount >= countPerCraft * craftCount * 40)
            {
                result = "40";
            }
            if (currentCount >= countPerCraft * craftCount * 41)
            {
                result = "41";
            }
            if (currentCount >= countPerCraft * craftCount * 42)
            {
                result = "42";
            }
            if (currentCount >= countPerCraft * craftCount * 43)
            {
                result = "43";
            }
            if (currentCount >= countPerCraft * craftCount * 44)
            {
                result = "44";
            }
            if (currentCount >= countPerCraft * craftCount * 45)
            {
                result = "45";
            }
            if (currentCount >= countPerCraft * craftCount * 46)
            {
                result = "46";
            }
            if (currentCount >= countPerCraft * craftCount * 47)
            {
                result = "47";
            }
            if (currentCount >= countPerCraft * craftCount * 48)
            {
                result = "48";
            }
            if (currentCount >= countPerCraft * craftCount * 49)
            {
                result = "49";
            }
            // With a product of 2, a currentCount of 101 reaches 100 (multiple 50) but not 102, so
            // the result is "50".
            if (currentCount >= countPerCraft * craftCount * 50)
            {
                result = "50";
            }
            if (currentCount >= countPerCraft * craftCount * 51)
            {
                result = "51";
            }
            if (currentCount >= countPerCraft * craftCount * 52)
            {
                result = "52";
            }
            if (currentCount >= countPerCraft * craftCount * 53)
            {
                result = "53";
            }
            if (currentCount >= countPerCraft * craftCount * 54)
            {
                result = "54";
            }
            if (currentCount >= countPerCraft * craftCount * 55)
            {
                result = "55";
            }
            if (currentCount >= countPerCraft * craftCount * 56)
            {
                result = "56";
            }
            if (currentCount >= countPerCraft * craftCount * 57)
            {
                result = "57";
            }
            if (currentCount >= countPerCraft * craftCount * 58)
            {
                result = "58";
            }
            if (currentCount >= countPerCraft * craftCount * 59)
            {
                result = "59";
            }
            if (currentCount >= countPerCraft * craftCount * 60)
            {
                result = "60";
            }
            if (currentCount >= countPerCraft * craftCount * 61)
            {
                result = "61";
            }
            if (currentCount >= countPerCraft * craftCount * 62)
            {
                result = "62";
            }
            if (currentCount >= countPerCraft * craftCount * 63)
            {
                result = "63";
            }
            if (currentCount >= countPerCraft * craftCount * 64)
            {
                result = "64";
            }
            if (currentCount >= countPerCraft * craftCount * 65)
            {
                result = "65";
            }
            if (currentCount >= countPerCraft * craftCount * 66)
            {
                result = "66";
            }
            if (currentCount >= countPerCraft * craftCount * 67)
            {
                result = "67";
            }
            if (currentCount >= countPerCraft * craftCount * 68)
            {
                result = "68";
            }
            if (currentCount >= countPerCraft * craftCount * 69)
            {
                result = "69";
            }
            if (currentCount >= countPerCraft * craftCount * 70)
            {
                result = "70";
            }
            // With a product of 7, a currentCount of 500 passes 497 here (multiple 71) and fails
            // 504, so "71" is returned.
            if (currentCount >= countPerCraft * craftCount * 71)
            {
                result = "71";
            }
            if (currentCount >= countPerCraft * craftCount * 72)
            {
                result = "72";
            }
            if (currentCount >= countPerCraft * craftCount * 73)
            {
                result = "73";
            }
            if (currentCount >= countPerCraft * craftCount * 74)
            {
                result = "74";
            }
            if (currentCount >= countPerCraft * craftCount * 75)
            {
                result = "75";
            }
            if (currentCount >= countPerCraft * craftCount * 76)
            {
                result = "76";
            }
            if (currentCount >= countPerCraft * craftCount * 77)
            {
                result = "77";
            }
            if (currentCount >= countPerCraft * craftCount * 78)
            {
                result = "78";
            }
            if (currentCount >= countPerCraft * craftCount * 79)
            {
                result = "79";
            }
            if (currentCount >= countPerCraft * craftCount * 80)
            {
                result = "80";
            }
            if (currentCount >= countPerCraft * craftCount * 81)
            {
                result = "81";
            }
            if (currentCount >= countPerCraft * craftCount * 82)
            {
                result = "82";
            }
            if (currentCount >= countPerCraft * craftCount * 83)
            {
                result = "83";
            }
            if (currentCount >= countPerCraft * craftCount * 84)
            {
                result = "84";
            }
            if (currentCount >= countPerCraft * craftCount * 85)
            {
                result = "85";
            }
            if (currentCount >= countPerCraft * craftCount * 86)
            {
                result = "86";
            }
            if (currentCount >= countPerCraft * craftCount * 87)
            {
                result = "87";
            }
            if (currentCount >= countPerCraft * craftCount * 88)
            {
                result = "88";
            }
            if (currentCount >= countPerCraft * craftCount * 89)
            {
                result = "89";
            }
            // With a product of 10, a currentCount of 905 passes 900 but not 910, giving "90".
            if (currentCount >= countPerCraft * craftCount * 90)
            {
                result = "90";
            }
            if (currentCount >= countPerCraft * craftCount * 91)
            {
                result = "91";
            }
            if (currentCount >= countPerCraft * craftCount * 92)
            {
                result = "92";
            }
            if (currentCount >= countPerCraft * craftCount * 93)
            {
                result = "93";
            }
            if (currentCount >= countPerCraft * craftCount * 94)
            {
                result = "94";
            }
            if (currentCount >= countPerCraft * craftCount * 95)
            {
                result = "95";
            }
            if (currentCount >= countPerCraft * craftCount * 96)
            {
                result = "96";
            }
            if (currentCount >= countPerCraft * craftCount * 97)
            {
                result = "97";
            }
            if (currentCount >= countPerCraft * craftCount * 98)
            {
                result = "98";
            }
            // This is the last numeric label: with a product of 4, a currentCount of 399 reaches
            // 396 but not 400, so "99" is returned.
            if (currentCount >= countPerCraft * craftCount * 99)
            {
                result = "99";
            }
            // At 100 multiples or more the label becomes "++" instead of a number, so a returned
            // label never exceeds two characters; a product of 1 with a currentCount of 250
            // returns "++". When countPerCraft or craftCount is 0 the product is 0, so any
            // currentCount of 0 or more passes every test and "++" is returned.
            if (currentCount >= countPerCraft * craftCount * 100)
            {
                result = "++";
            }
            // The caller uses this text as it is, either alone for onlyrecipecount or inside the
            // xuiReachfor format for onlyhovercount, so a caller doing arithmetic would have to
            // parse it and handle "++" and the empty string separately.
            return result;
        }
    }
}
