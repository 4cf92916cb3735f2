#region

using Talratix.Data;

#endregion

namespace Talratix.Business
{
    public class SruEventActionsView : _SruEventActionsView
    {
        public void Clear()
        {
            Query.FlushAggregateParameters();
            Query.FlushWhereParameters();
            FlushData();
        }

        /// <summary>
        /// Loads the first matching event for a specified target.
        /// </summary>
        /// <param name="targetId">The target Id to retrieve the target event for</param>
        /// <returns>True = if loaded, false = otherwise</returns>
        public bool LoadByTarget(int targetId)
        {
            // All events for the target are loaded, and the first one is current; FindEvent then
            // moves within them.
            Clear();
            Where.SruTargetId.Value = targetId;
            return Query.Load();
        }

        public bool FindEvent(SruEventsType sruEvent)
        {
            // This searches only the rows already loaded, so call LoadByTarget first. The enum is
            // cast to its integer event Id.
            return FindRow(ColumnNames.EventId, (int)sruEvent);
        }
    }
}
