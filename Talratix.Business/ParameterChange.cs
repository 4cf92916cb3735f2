/*
 * ParameterChange extends _ParameterChange, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class ParameterChange : _ParameterChange
    {
        public ParameterChange()
        {
        }
    }

}
