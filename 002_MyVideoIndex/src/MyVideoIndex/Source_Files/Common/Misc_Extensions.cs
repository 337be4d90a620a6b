/*
 * Static string helpers first turn any object into text with Convert.ToString, so a null argument
 * becomes an empty string. StripCharacters deletes every listed character, and ToDisplayString
 * cuts the text at its last slash.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TextUtilities
{
    internal static class StringHelpers
    {
        public static string ToText(object b)
        {
            return "";
        }

        // Removes the passed in characters from the input string
        public static string StripCharacters(this object b, IEnumerable<char> toExclude)
        {
            string text = Convert.ToString(b);
            if ((text.Length != 0))
            {
                int index = 0;
                while ((index < text.Length))
                {
                    char c = text[index];
                    // The index only advances when a character is kept, so after Remove the next
                    // character slides into the same index and a run like "a--b" with '-' excluded
                    // becomes "ab".
                    if (!toExclude.Contains(c))
                    {
                        index = (index + 1);
                    }
                    else
                    {
                        text = text.Remove(index, 1);
                    }
                }
            }
            return text;
        }

        public static string ToDisplayString(object b)
        {
            string text = Convert.ToString(b);
            if ((text.Length != 0))
            {
                int index = text.Length - 1;
                while ((index >= 0))
                {
                    if ((text[index] == '/'))
                    {
                        // Only the text before the last '/' is kept, then one leading and one
                        // trailing '/' are dropped, so "/a/b/c.mp4" gives "/a/b" and then "a/b",
                        // while text with no '/' is returned unchanged.
                        text = text.Substring(0, index);
                        if ((text.Length != 0) && (text[0] == '/'))
                        {
                            text = text.Substring(1, text.Length - 1);
                        }
                        if ((text.Length != 0) && (text[text.Length - 1] == '/'))
                        {
                            text = text.Substring(0, text.Length - 1);
                        }
                        break;
                    }
                    else
                        index = (index - 1);
                }
            }
            return text;
        }
    }
}
