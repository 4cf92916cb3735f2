/*
 * SruTargetParameters extends _SruTargetParameters, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class SruTargetParameters : _SruTargetParameters
    {
        public SruTargetParameters()
        {
        }
    }
}
