/*
 * One-character field tagged BY that holds a HoldTypes code, parsed from a digit and written back
 * as an integer.
 */
namespace Talratix.SIP2
{
    using System;
	using System.Net.Sockets;

    [SIP2FixedLengthField(1, ID="BY")]
    public class HoldTypeType 
    {
        public HoldTypes Value { get; set; }

        public HoldTypeType() { }
        public HoldTypeType(string data)
        {
            int val = 0;

            try
            {
                // Non-numeric input becomes Other. The cast keeps any number, whether or not it is
                // defined in HoldTypes.
                val = Convert.ToInt32(data);
                this.Value = (HoldTypes)val;
            }
            catch
            {
                this.Value = HoldTypes.Other;
            }
        }

        public override string ToString()
        {
            // Only codes 0 to 9 fit the one-character width, because no padding or truncation is
            // done here.
            return ((int)this.Value).ToString();
        }
    }
}
