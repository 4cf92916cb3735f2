/*
 * Three-character field tagged CK that holds a MediaTypes code, parsed from digits and written
 * back as an integer.
 */
namespace Talratix.SIP2
{
    using System;
	using System.Net.Sockets;
    
    [SIP2FixedLengthField(3, ID="CK")]
    public class MediaTypeType 
    {
        public MediaTypes Value { get; set; }

        public MediaTypeType() { }
        public MediaTypeType(string data)
        {
            int val = 0;

            try
            {
                // Non-numeric input becomes Other. The cast accepts numbers that are not defined
                // in MediaTypes.
                val = Convert.ToInt32(data);
                this.Value = (MediaTypes)val;
            }
            catch
            {
                this.Value = MediaTypes.Other;
            }
        }

        public override string ToString()
        {
            // Leading zeros are dropped, so "001" is written as "1".
            return ((int)this.Value).ToString(); 
        }
    }
}
