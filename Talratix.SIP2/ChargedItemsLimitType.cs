/*
 * Four-character limit field tagged CB, parsed and written by IntegerValueType.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;

    [SIP2FixedLengthField(4, ID="CB")]
    public class ChargedItemsLimitType : IntegerValueType 
    { 
        public ChargedItemsLimitType() : base() { }
        public ChargedItemsLimitType(string value) : base(value) { }
    }
}
