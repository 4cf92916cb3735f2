/*
 * Three-character field that holds a Languages code, parsed from digits and written back as an
 * unpadded integer.
 */
namespace Talratix.SIP2
{
    using System;
	using System.Net.Sockets;
    
    [SIP2FixedLengthField(3)]
    public class LanguageType
    {
        public Languages Value { get; set; }

        public LanguageType() { }
        public LanguageType(string data)
        {
            int val = 0;

            try
            {
                // Non-numeric text becomes Unknown. Numbers outside the enum survive the cast.
                val = Convert.ToInt32(data);
                this.Value = (Languages)val;
            }
            catch
            {
                this.Value = Languages.Unknown;
            }
        }

        public override string ToString()
        {
            // Example: "001" parses to 1 and is written as "1", not "001".
            return ((int)this.Value).ToString();
        }
    }
}
