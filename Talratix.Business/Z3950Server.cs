/*
 * Z3950Server extends _Z3950Server, adding only an empty public constructor.
 */
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class Z3950Server : _Z3950Server
    {
        public Z3950Server()
        {
        }
    }
}
