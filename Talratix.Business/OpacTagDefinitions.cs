/*
 * OpacTagDefinitions extends _OpacTagDefinitions, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class OpacTagDefinitions : _OpacTagDefinitions
    {
        public OpacTagDefinitions()
        {
        }
    }
}
