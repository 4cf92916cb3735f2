/*
 * ZOpacOperatorAttributes extends _ZOpacOperatorAttributes, adding only an empty public
 * constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class ZOpacOperatorAttributes : _ZOpacOperatorAttributes
    {
        public ZOpacOperatorAttributes()
        {
        }
    }
}
