/*
 * Business-layer subclass of _FileWhere with only a default constructor.
 */
namespace Talratix.Business
{
    public class FileWhere : Talratix.Data._FileWhere
    {
        #region Constructors
        public FileWhere()
        {
        }
        #endregion Constructors
    }
}
