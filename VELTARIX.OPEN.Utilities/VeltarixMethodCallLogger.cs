using System;

namespace VELTARIX.OPEN.Utilities
{
    /// <summary>
    /// Logs each service operation call and how long it took.
    /// </summary>
    public partial class VeltarixMethodCallLogger
    {
        /// <summary>
        /// Returns the start time as correlation state. AfterCall needs that object back unchanged,
        /// or its DateTime cast throws.
        /// </summary>
        public object BeforeCall(string operationName, object[] inputs)
        {
            // A null inputs array is logged as 0.
            VeltarixServiceBase.Log.Debug("BeforeCall " + operationName + ", inputs = " + (inputs == null ? 0 : inputs.Length));
            return DateTime.Now;
        }

        public void AfterCall(string operationName, object[] outputs, object returnValue, object correlationState)
        {
            VeltarixServiceBase.Log.Debug("AfterCall " + operationName + ", duration (ms) = " + (DateTime.Now - (DateTime)correlationState).TotalMilliseconds);
        }
    }
}
