/*
 * Business-layer subclass of _SmartPhoneVerifyParameters that adds no members of its own.
 */
using Talratix.Data;

namespace Talratix.Business
{
    public class SmartPhoneVerifyParameters : _SmartPhoneVerifyParameters
    {
    }
}
