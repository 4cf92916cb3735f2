/*
 * Business-layer subclass of _BorrowerPictureImport with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class BorrowerPictureImport : _BorrowerPictureImport
    {
        public BorrowerPictureImport()
        {
        }
    }
}
