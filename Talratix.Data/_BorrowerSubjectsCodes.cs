/*
 * An empty nested class that GetCodeColumn searches by reflection for static per-column code
 * dictionaries.
 */
using Talratix.Data.Core;

namespace Talratix.Data
{
	public partial class _BorrowerSubjects
	{
#region class _BorrowerSubjectsCodes - Class for the lookup codes
		public class _BorrowerSubjectsCodes
		{
			public _BorrowerSubjectsCodes()
			{         
			}
		}
#endregion
	}
}
