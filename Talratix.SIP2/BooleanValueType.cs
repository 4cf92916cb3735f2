/*
 * Holds a flag together with the two texts used to write it, so a value parsed as "1" or "0" comes
 * back in that same style. Subclasses add only constructors and attributes. Until text is parsed
 * or Value is assigned, ToString yields an empty string rather than either text.
 */
namespace Talratix.SIP2
{
    using System;
	using System.Net.Sockets;

    public class BooleanValueType
    {
        /// <summary>
        /// Separates an unset flag from a false one; the Value setter and the one-string
        /// constructor set it.
        /// </summary>
        private bool valueSet;

        private bool value;

        private string trueValue;

        private string falseValue;

        public bool Value
        {
            get
            {
                return this.value;
            }
            set
            {
                this.valueSet = true;
                this.value = value;
            }
        }

        public BooleanValueType()
        {
            this.trueValue = "Y";
            this.falseValue = "N";
        }

        /// <summary>
        /// value must not be null. Only "Y", "1", "N" and "0" are recognised. Any other string
        /// leaves Value false and both texts unset, yet still marks the value as set.
        /// </summary>
        public BooleanValueType(string value)
        {
            if (value.Equals("Y"))
            {
                this.value = true;

                this.trueValue = value;
                this.falseValue = "N";
            }
            else if (value.Equals("1"))
            {
                this.value = true;

                this.trueValue = value;
                this.falseValue = "0";
            }
            else if (value.Equals("N"))
            {
                this.value = false;

                this.trueValue = "Y";
                this.falseValue = value;
            }
            else if (value.Equals("0"))
            {
                this.value = false;

                this.trueValue = "1";
                this.falseValue = value;
            }

            // mark value as set
            this.valueSet = true;
        }

        /// <summary>
        /// Sets only the output texts; the flag stays unset, so ToString is empty until Value is
        /// assigned.
        /// </summary>
        public BooleanValueType(string trueValue, string falseValue)
        {
            this.trueValue = trueValue;
            this.falseValue = falseValue;
        }

        /// <summary>
        /// Example: after parsing "0", assigning Value = true writes "1", because the true text was
        /// paired with the digit style.
        /// </summary>
        public override string ToString()
        {
            if (this.valueSet)
            {
                return (this.Value) ? this.trueValue : this.falseValue;
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
