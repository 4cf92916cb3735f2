/*
 * Two-character field without an ID that holds a FeeTypes code, parsed from digits and written as
 * a plain integer.
 */
namespace Talratix.SIP2
{
    using System;
    using System.Net.Sockets;

    [SIP2FixedLengthField(2)]
    public class FeeFeeTypeType
    {
        public FeeTypes Value { get; set; }

        public FeeFeeTypeType() { }
        public FeeFeeTypeType(string data)
        {
            int val = 0;

            try
            {
                // Text that is not a number falls back to Other. Out-of-range numbers pass the
                // cast unchecked.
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
            // Written without padding, so a parsed "01" comes back as "1".
            return ((int)this.Value).ToString();
        }
    }
}
