/*
 * Static helpers that map text back to enum values by matching GetDescription, and that check
 * whether a string holds only hexadecimal digits.
 */
using System;
using System.Linq;

namespace DocumentFormat.OpenXml.Lite.Helper {
    public class Helpers {
        /// <summary>
        /// Searches the enum's values linearly. With no match it returns default(T), the zero
        /// value, which cannot be told apart from a real member equal to zero.
        /// </summary>
        public static T GetEnumeration<T>(string description) where T : struct, IConvertible {
            if(!typeof(T).IsEnum) {
                throw new ArgumentException("T must be an enum!");
            } else {
                foreach(T val in Enum.GetValues(typeof(T))) {
                    if((val as Enum).GetDescription() == description)
                        return val;
                }
            }

            return default(T);
        }

        /// <summary>
        /// Non-generic form for an enum Type known only at run time. It returns null rather than a
        /// default value when nothing matches.
        /// </summary>
        public static Enum GetEnumeration(string description, Type t) {
            if(!t.IsEnum) {
                throw new ArgumentException("T must be an enum!");
            } else {
                foreach(Object val in Enum.GetValues(t)) {
                    if((val as Enum).GetDescription() == description)
                        return val as Enum;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns true only if every character is 0-9, a-f or A-F, so no 0x prefix is accepted.
        /// "1aF" gives true, "0x1F" gives false, and an empty string gives true because no
        /// character is checked.
        /// </summary>
        public static Boolean ParseHexadecimalValue(String value) {
            char[] chars = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f', 'A', 'B', 'C', 'D', 'E', 'F' };
            char[] valueChars = value.ToCharArray();
            foreach(char c in valueChars) {
                if(!chars.Contains(c)) {
                    return false;
                }
            }

            return true;
        }
    }
}
