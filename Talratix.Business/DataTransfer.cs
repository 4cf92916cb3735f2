/*
 * DataTransfer extends _DataTransfer, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class DataTransfer : _DataTransfer
    {
        public DataTransfer()
        {
        }
    }
}
