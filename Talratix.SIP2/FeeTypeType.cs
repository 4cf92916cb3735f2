/*
 * Two-character field tagged BT that holds a FeeTypes code, parsed from digits and written back as
 * an integer.
 */
namespace Talratix.SIP2
{
    using System;
	using System.Net.Sockets;
    
    [SIP2FixedLengthField(2, ID="BT")]
    public class FeeTypeType 
    {
        public FeeTypes Value { get; set; }

        public FeeTypeType() { }
        public FeeTypeType(string data)
        {
            int val = 0;

            try
            {
                // Non-numeric input maps to Other. An undefined number is kept, because the enum
                // cast does not validate it.
                val = Convert.ToInt32(data);
                this.Value = (FeeTypes)val;
            }
            catch
            {
                this.Value = FeeTypes.Other;
            }
        }

        public override string ToString()
        {
            // No zero padding is added, so "02" parses to 2 and is written as "2".
            return ((int)this.Value).ToString();
        }
    }
}
