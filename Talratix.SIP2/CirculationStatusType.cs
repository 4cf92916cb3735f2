/*
 * Two-character field that holds a CirculationStatuses code, parsed from digits and written back
 * as its integer value.
 */
namespace Talratix.SIP2
{
    using System;
	using System.Net.Sockets;
    
    [SIP2FixedLengthField(2)]
    public class CirculationStatusType 
    {
        public CirculationStatuses Value { get; set; }

        public CirculationStatusType() { }
        public CirculationStatusType(string data)
        {
            int val = 0;

            try
            {
                // Non-numeric text throws and maps to Other. Numbers outside the enum are kept as
                // they are by the cast.
                val = Convert.ToInt32(data);
                this.Value = (CirculationStatuses)val;
            }
            catch
            {
                this.Value = CirculationStatuses.Other;
            }
        }

        public override string ToString()
        {
            // No zero padding is added, so "03" parses to 3 and is written as "3".
            return ((int)this.Value).ToString();
        }
    }
}
