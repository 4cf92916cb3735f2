/*
 * Defines the property-level marker holding a required flag, fixed at construction. AllowMultiple
 * stays at its default of false, so each property can carry only one such marker.
 */
using System;

namespace Talratix.SIP2
{
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class SIP2FieldAttribute : Attribute
	{
        private bool required;

        public bool Required
        {
            get
            {
                return required;
            }
        }

        public SIP2FieldAttribute(bool required)
        {
            this.required = required;
		}
	}
}
