/*
 * Code table over _ILLLibrary, loaded by CodeCache on the library connection.
 */
namespace Talratix.Business
{
    public class ILLLibrary : Talratix.Data._ILLLibrary
    {
        #region Constructors
        public ILLLibrary()
        {
        }
        #endregion Constructors
    }
}
