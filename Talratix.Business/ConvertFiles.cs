/*
 * Business-layer subclass of _ConvertFiles with only an empty public constructor.
 */
#region

using Talratix.Data;
using Talratix.Data.Core;

#endregion

namespace Talratix.Business
{
    public class ConvertFiles : _ConvertFiles
    {
        public ConvertFiles()
        {
        }
    }
}
