/*
 * Business-layer subclass of _BorrowerSubjects with only a default constructor.
 */
namespace Talratix.Business
{
    public class BorrowerSubjects : Talratix.Data._BorrowerSubjects
    {
        #region Constructors
        public BorrowerSubjects()
        {
        }
        #endregion Constructors
    }
}
