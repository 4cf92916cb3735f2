using System;
using Talratix.Data;

namespace Talratix.Business
{
    /// <summary>
    /// This object deals with the Report Type Definition table
    /// </summary> 
    [Serializable()]
    public class ReportTypeDefinition : _ReportTypeDefinition
    {
        //-----------------------------------------------------------------
        public ReportTypeDefinition()
        {
        }
    }
}
