using System;

namespace Talratix.Data.Core
{
    /// <summary>
    /// custom exception to adhere to APIs
    /// </summary>
    public class TalratixDatabaseLayerException : System.ApplicationException
    {
        public TalratixDatabaseLayerException(string message)
            : base(message)
        {
        }
    }
}
