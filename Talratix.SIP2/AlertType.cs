/*
 * Yes/no flag field that takes all its behaviour from BooleanValueType.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;
    
    [SIP2FixedLengthField(1)]
    public class AlertType : BooleanValueType 
    { 
        public AlertType() : base() { }
        public AlertType(string value) : base(value) { }
    }
}
