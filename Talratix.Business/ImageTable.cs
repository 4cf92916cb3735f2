/*
 * ImageTable extends _ImageTable, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class ImageTable : _ImageTable
    {
        public ImageTable()
        {
        }
    }
}
