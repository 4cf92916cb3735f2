/*
 * Defines a class-level attribute carrying a variable-length field's ID, which is read-only after
 * construction.
 */
using System;

namespace Talratix.SIP2
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class SIP2VariableLengthFieldAttribute : Attribute
	{
        private string id = String.Empty;

        public SIP2VariableLengthFieldAttribute(string id)
        {
            // The ID is trimmed, so " AB " becomes "AB", and a null argument throws
            // NullReferenceException.
            this.id = id.Trim();
		}

        public string ID
        {
            get
            {
                return id;
            }
        }
    }
}
