/*
 * BorrowerArea extends _BorrowerArea, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class BorrowerArea : _BorrowerArea
    {
        public BorrowerArea()
        {
        }
    }
}
