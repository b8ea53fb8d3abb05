/*
 * A serializable exception with the three standard constructors, which pass the message and inner
 * exception through to Exception; it adds no state of its own.
 */
using System;

namespace com.caltazo.caltazoException
{
    [Serializable]
    public class HmacVerifyException : Exception
    {
        public HmacVerifyException()
        {

        }

        public HmacVerifyException(string message) : base(message)
        {

        }
        public HmacVerifyException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
