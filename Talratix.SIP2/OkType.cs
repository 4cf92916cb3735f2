/*
 * Success flag whose default constructor writes "1"/"0" instead of "Y"/"N".
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;
    
    [SIP2FixedLengthField(1)]
    public class OkType : BooleanValueType 
    { 
        public OkType() : base("1", "0") { }
        public OkType(string value) : base(value) { }
    }
}
