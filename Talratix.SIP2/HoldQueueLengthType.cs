/*
 * Queue length tagged CF, variable in width but parsed as an integer.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;
    
    [SIP2VariableLengthField("CF")]
    public class HoldQueueLengthType : IntegerValueType 
    {
        public HoldQueueLengthType() : base() { }
        public HoldQueueLengthType(string value) : base(value) { }
    }
}
