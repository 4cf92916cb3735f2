using System;
using Talratix.Data;

namespace Talratix.Business
{
    /// <summary>
    /// This object interacts with the table that stores the OPAC user activity
    /// </summary>  
    [Serializable()]
    public class OpacUserAction : _OpacUserAction
    {
        //-----------------------------------------------------------------
        public OpacUserAction()
        {
        }
    }
}
