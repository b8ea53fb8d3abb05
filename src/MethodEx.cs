namespace com.caltazo
{
    /// <summary>
    /// 用来存放扩展方法
    /// </summary>
    public static class MethodEx
    {
        /// <summary>
        /// 返回字符串首字符的编码
        /// </summary>
        /// <param name="str">string</param>
        /// <returns>Int()</returns>
        public static int GetAnsi(this string str)
        {
            // Null or empty gives 0.
            if (string.IsNullOrEmpty(str) || str.Length == 0)
            {
                return 0;
            }

            // Returns a UTF-16 code unit, not a code-page byte.
            return str[0];
        }
    }
    

}
