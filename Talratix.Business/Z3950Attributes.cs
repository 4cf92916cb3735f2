/*
 * Z3950Attributes extends _Z3950Attributes, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class Z3950Attributes : _Z3950Attributes
    {
        public Z3950Attributes()
        {
        }
    }
}
