/*
 * Base class for text fields. It stores a string as given and returns it unchanged from both Value
 * and ToString.
 */
namespace Talratix.SIP2
{
    public class StringValueType
    {
        private string value;

        public StringValueType()
        {
        }

        public StringValueType(string value)
        {
            this.value = value;
        }

        public string Value
        {
            get
            {
                return this.value;
            }
            set
            {
                this.value = value;
            }
        }

        /// <summary>
        /// Returns null, not an empty string, when no value was ever supplied.
        /// </summary>
        public override string ToString()
        {
            return this.value;
        }
    }
}
