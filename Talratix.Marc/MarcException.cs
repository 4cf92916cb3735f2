/*
 * Thrown for MARC input these classes reject, such as bad leaders or tags.
 */
using System;

namespace Talratix.Marc
{
    public class MarcException : ApplicationException
    {
        public MarcException(string message) : base(message) { }
    }
}
