/*
 * Variable-length item text tagged AT, held unchanged by StringValueType.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;
    
    [SIP2VariableLengthField("AT")]
    public class OverdueItemsType : StringValueType 
    {
        public OverdueItemsType() : base() { }
        public OverdueItemsType(string value) : base(value) { }
    }
}
