/*
 * One-character Y/N flag wrapper; all parsing and formatting come from BooleanValueType.
 */
namespace Talratix.SIP2
{
	using System.Net.Sockets;
    
    [SIP2FixedLengthField(1)]
    public class ACSRenewalPolicyType : BooleanValueType 
    { 
        public ACSRenewalPolicyType() : base() { }
        public ACSRenewalPolicyType(string value) : base(value) { }
    }
}
