using System;
using System.Runtime.Serialization;

namespace Talratix.Data.Core
{
	/// <summary>
	/// Defines a column and an optional function for results to be aggregated on.
	/// </summary>
	[ DataContract ]
	public class AggregateParameter
	{
		/// <summary>
		/// The DataMember names are what gets serialized, so changing any Name breaks existing
		/// serialized data. The serializer writes these private fields directly and skips the
		/// constructor, so after deserialization the fields hold only what the data supplied.
		/// </summary>
		[ DataMember( Name = "Alias" ) ]
		private String alias = null;
		[ DataMember( Name = "Column" ) ]
		private String column = null;
		[ DataMember( Name = "Function" ) ]
		private FunctionType function;

		/// <summary>
		/// Defines what type of function should be applied to the column on a call to the GenerateOracleString( ) method.
		/// </summary>
		public enum FunctionType
		{
			/// <summary>
			/// "Count( )" - This indicates that the number of records in the column at the conclusion of the query against the database should be returned.
			/// </summary>
			Count,
			/// <summary>
			/// "Max( )" - This indicates that the maximum record in the column at the conclusion of the query against the database should be returned.
			/// </summary>
			Max,
			/// <summary>
			/// "Min( )" - This indicates that the minimum record in the column at the conclusion of the query against the database should be returned.
			/// </summary>
			Min,
			/// <summary>
			/// "Sum( )" - This indicates that the sum of all records in the column at the conclusion of the query against the database should be returned.
			/// </summary>
			Sum,
			/// <summary>
			/// "Avg( )" - This indicates that the average of all records in the column at the conclusion of the query against the database should be returned.
			/// </summary>
			Avg,
		}

		/// <summary>
		/// Initializes an instance.
		/// </summary>
		/// <param name="column">The column that will be operated on.</param>
		public AggregateParameter( String column )
		{
			// The alias starts as the column name so the result always has a name, even if Alias
			// is never set. For example, new AggregateParameter("Total") yields alias "Total".
			this.alias = column;
			this.column = column;
			// Count is the default whenever no function is chosen.
			function = FunctionType.Count;
		}

		/// <summary>
		/// The alias the result is aggregated into.
		/// </summary>
		public String Alias
		{
			get
			{
				return alias;
			}

			set
			{
				// Only values set through here are trimmed, so " Total " becomes "Total", but the
				// constructor's copy keeps any spaces. A null value throws, so Alias cannot be
				// reset to null this way.
				alias = value.Trim( );
			}
		}

		/// <summary>
		/// The column being operated on.  This is a readonly property.
		/// </summary>
		public String Column
		{
			get
			{
				return column;
			}
		}

		/// <summary>
		/// The function that will be applied to the column.
		/// </summary>
		public FunctionType Function
		{
			get
			{
				return function;
			}

			set
			{
				function = value;
			}
		}
	}
}
