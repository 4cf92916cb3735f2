/*
 * Business-layer subclass of _FileSetNames with only a default constructor.
 */
namespace Talratix.Business
{
    public class FileSetNames : Talratix.Data._FileSetNames
    {
        public FileSetNames()
        {
        }
    }
}
