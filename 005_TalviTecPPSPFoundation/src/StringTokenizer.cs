/*
 * Walks the whitespace-separated parts of a string forward; NextToken past the last part throws.
 */
using System;

namespace TalviTec.PPSP.Foundation
{
    public class StringTokenizer
    {
        private String[] strs;
        private int index = -1;

        public StringTokenizer(string text)
        {
            // Split() breaks at each whitespace character, so "a  b" yields a, an empty token, b.
            strs = text.Split();
        }

        public string NextToken()
        {
            return strs[index = index + 1];
        }
        public string CurrentToken()
        {
            return strs[index];
        }
        public bool HasMoreTokens()
        {
            return (index + 1 < strs.Length);
        }
    }
}
