/*
 * One-character field kept as raw text rather than parsed as a flag.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;

    [SIP2FixedLengthField(1)]
    public class ItemPropertiesOkType : StringValueType 
    { 
        public ItemPropertiesOkType() : base() { }
        public ItemPropertiesOkType(string value) : base(value) { }
    }
}
