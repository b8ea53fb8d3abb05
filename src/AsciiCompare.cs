/*
 * Orders strings by raw UTF-16 code unit values through ordinal comparison, so "B" sorts before
 * "a".
 */
using System.Collections.Generic;
using System.Collections;

namespace com.caltazo
{
    /// <summary>
    /// 用来比较Ascii码的大小
    /// </summary>
    public class AsciiCompare : IComparer<string>
    {
        public int Compare(string x, string y)
        {
            return string.CompareOrdinal(x, y);
        }
    }

}
