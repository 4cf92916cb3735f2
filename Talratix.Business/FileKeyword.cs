/*
 * Business-layer subclass of _FileKeyword with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class FileKeyword : _FileKeyword
    {
        public FileKeyword()
        {
        }
    }
}
