/*
 * Two-character field tagged CV that holds an AlertTypes code, parsed from digits and written back
 * as a plain integer.
 */
namespace Talratix.SIP2
{
    using System;
	using System.Net.Sockets;
    
    [SIP2FixedLengthField(2, ID="CV")]
    public class AlertTypeType 
    {
        public AlertTypes Value { get; set; }

        public AlertTypeType() { }
        public AlertTypeType(string data)
        {
            int val = 0;

            try
            {
                // The cast does not check that the number is a defined AlertTypes member.
                // Non-numeric text throws and falls back to Unknown.
                val = Convert.ToInt32(data);
                this.Value = (AlertTypes)val;
            }
            catch
            {
                this.Value = AlertTypes.Unknown;
            }
        }

        public override string ToString()
        {
            // No zero padding is added, so a parsed "05" is written as "5".
            return ((int)this.Value).ToString(); 
        }
    }
}
