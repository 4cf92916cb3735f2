/*
 * Holds an integer parsed from field text, plus a flag telling whether a value was ever parsed or
 * assigned. Unset values are written as empty text.
 */
namespace Talratix.SIP2
{
    using System;
	using System.Net.Sockets;

    public class IntegerValueType
    {
        private bool valueSet;
        private int value;

        public IntegerValueType() { }

        public IntegerValueType(string value)
        {
            // Empty or non-numeric text throws and is caught, which leaves the value unset. A null
            // string converts to 0 without throwing and counts as set.
            try
            {
                this.value = Convert.ToInt32(value);
                this.valueSet = true;
            } 
            catch
            {
                this.value = 0;
            }
            
        }

        public int Value
        {
            get
            {
                return value;
            }
            set
            {
                this.valueSet = true;
                this.value = value;
            }
        }

        public override string ToString()
        {
            if (this.valueSet)
            {
                // No padding is added, so "0012" parses to 12 and is written as "12".
                return this.value.ToString();
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
