/*
 * Business-layer subclass of _FileSetData with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class FileSetData : _FileSetData
    {
        public FileSetData()
        {
        }
    }
}
