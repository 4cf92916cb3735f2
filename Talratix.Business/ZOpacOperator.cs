/*
 * ZOpacOperator extends _ZOpacOperator, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class ZOpacOperator : _ZOpacOperator
    {
        public ZOpacOperator()
        {
        }
    }
}
