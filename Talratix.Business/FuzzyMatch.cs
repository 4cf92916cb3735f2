/*
 * Business-layer subclass of _FuzzyMatch; it adds only an empty default constructor.
 */
namespace Talratix.Business
{
    public class FuzzyMatch : Talratix.Data._FuzzyMatch
    {
        #region Constructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        public FuzzyMatch()
        {
        }
        #endregion Constructors
    }
}
