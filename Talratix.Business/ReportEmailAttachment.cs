using System;
using Talratix.Data;

namespace Talratix.Business
{
    /// <summary>
    /// This object interacts with the Report Email Attachment table
    /// </summary>   
    [Serializable()]
    public class ReportEmailAttachment : _ReportEmailAttachment
    {
        //-----------------------------------------------------------------
        public ReportEmailAttachment()
        {
        }
    }
}
