using System;
using Talratix.Data;

namespace Talratix.Business
{
    /// <summary>
    /// This object handles the Memo Types entity   
    /// </summary>
    [Serializable()]    
	public class MemoTypes : _MemoTypes
    {
        //------------------------------------------------------
        public MemoTypes()
        {
        }
        //------------------------------------------------------
    }
}
