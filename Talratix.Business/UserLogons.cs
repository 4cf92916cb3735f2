using System;
using Talratix.Data;

namespace Talratix.Business
{
    /// <summary>
    /// This object handles the User Logon entity   
    /// </summary>
    [Serializable()]    
	public class UserLogons : _UserLogons
	{
        //-----------------------------------------------------------------
		public UserLogons()
		{           
		}
    }
}
