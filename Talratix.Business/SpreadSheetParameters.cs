using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    /// <summary>
    /// Adds nothing to the generated _SpreadSheetParameters base; business rules belong here.
    /// </summary>
    public class SpreadSheetParameters : _SpreadSheetParameters
    {
        public SpreadSheetParameters()
        {
        }
    }
}
