/*
 * Application exception type for CALMEVAN errors; the extra constructor taking a ZYObject copies
 * that object's ToString text into Source, so handlers can see which object raised it.
 */
using System;

namespace CALMEVAN
{
    public class CalmevanException : System.ApplicationException
    {
        public CalmevanException()
        {
        }
        public CalmevanException(string message)
            : base(message)
        {
        }
        public CalmevanException(string message, System.Exception innerException)
            : base(message, innerException)
        {
        }

        public CalmevanException(CALMEVAN.ZYObject thisObject, string message)
            : base(message)
        {
            this.Source = thisObject.ToString();
        }
    }
}
