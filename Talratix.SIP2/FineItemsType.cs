/*
 * Variable-length item text tagged AV, stored unchanged via StringValueType.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;
    
    [SIP2VariableLengthField("AV")]
    public class FineItemsType : StringValueType 
    {
        public FineItemsType() : base() { }
        public FineItemsType(string value) : base(value) { }
    }
}
