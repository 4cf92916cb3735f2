/*
 * Variable-length properties text tagged CH, held unchanged by StringValueType.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;

    [SIP2VariableLengthField("CH")]
    public class ItemPropertiesType : StringValueType 
    {
        public ItemPropertiesType() : base() { }
        public ItemPropertiesType(string value) : base(value) { }
    }
}
