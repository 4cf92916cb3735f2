using System.ServiceModel.Dispatcher;
using log4net;

namespace VELTARIX.OPEN.Utilities
{
    public partial class VeltarixMethodCallLogger : IParameterInspector
    {
    }
}
