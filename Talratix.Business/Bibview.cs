/*
 * Bibview extends _Bibview, adding only an empty public constructor.
 */
using Talratix.Utilities;

using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class Bibview : _Bibview
    {
        public Bibview()
        {
        }
    }
}
