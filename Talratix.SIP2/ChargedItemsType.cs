/*
 * Variable-length item text tagged AU, held verbatim in a StringValueType.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;
    
    [SIP2VariableLengthField("AU")]
    public class ChargedItemsType : StringValueType 
    {
        public ChargedItemsType() : base() { }
        public ChargedItemsType(string value) : base(value) { }
    }
}
