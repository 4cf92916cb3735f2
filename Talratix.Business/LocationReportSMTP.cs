using System;
using Talratix.Data;

namespace Talratix.Business
{
    /// <summary>
    /// This object interacts with the table dealing with reports
    /// </summary> 
    [Serializable()]
    public class LocationReportSMTP : _LocationReportSMTP
    {
        //-----------------------------------------------------------------
        public LocationReportSMTP()
        {
        }
    }
}
