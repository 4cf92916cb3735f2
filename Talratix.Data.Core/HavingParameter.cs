using System;
using System.Runtime.Serialization;

namespace Talratix.Data.Core
{
	/// <summary>
	/// Defines a column, a function, an operator, and a value for a having clause.
	/// </summary>
	[ DataContract ]
	public class HavingParameter
	{
		/// <summary>
		/// Both bounds start at 0, and nothing checks that the start is not above the end. The
		/// documented use is only with OperatorType.Between, where they take the place of Value.
		/// </summary>
		[ DataMember( Name = "BetweenStartValue" ) ]
		private Int32 betweenStartValue = 0;
		[ DataMember( Name = "BetweenEndValue" ) ]
		private Int32 betweenEndValue = 0;
		[ DataMember( Name = "Column" ) ]
		private String column = null;
		[ DataMember( Name = "Conjunction" ) ]
		private ConjunctionType conjunction;
		/// <summary>
		/// This enum is a separate type from AggregateParameter.FunctionType, though both list the
		/// same members in the same order. Casting one to the other through the underlying number
		/// only works while that order stays matched. Enum members are serialized by name, so
		/// renaming one breaks stored data.
		/// </summary>
		[ DataMember( Name = "Function" ) ]
		private FunctionType function;
		[ DataMember( Name = "Operator" ) ]
		private OperatorType oper;
		/// <summary>
		/// Value and both bounds are Int32, so a condition can only compare against whole numbers.
		/// </summary>
		[ DataMember( Name = "Value" ) ]
		private Int32 value;

		/// <summary>
		/// Defines which conjunction will be used.
		/// </summary>
		public enum ConjunctionType
		{
			/// <summary>
			/// Generates ( << left >> AND << right >> ).
			/// </summary>
			And,
			/// <summary>
			/// Generates ( <<left>> OR << right >> ).
			/// </summary>
			Or,
		}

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
		/// Defines which type of operator will be used.
		/// </summary>
		public enum OperatorType
		{
			/// <summary>
			/// Generates the left parameter followed by "=" followed by the right parameter.
			/// </summary>
			Equal,
			/// <summary>
			/// Generates the left parameter followed by "!=" followed by the right parameter.
			/// </summary>
			NotEqual,
			/// <summary>
			/// Generates the left parameter followed by ">" followed by the right parameter.
			/// </summary>
			GreaterThan,
			/// <summary>
			/// Generates the left parameter followed by ">=" followed by the right parameter.
			/// </summary>
			GreaterThanOrEqualTo,
			/// <summary>
			/// Generates the left parameter followed by "<" followed by the right parameter.
			/// </summary>
			LessThan,
			/// <summary>
			/// Generates the left parameter followed by "<=" followed by the right parameter.
			/// </summary>
			LessThanOrEqualTo,
			/// <summary>
			/// Generates the left parameter followed by "BETWEEN" followed by the right parameter.
			/// </summary>
			Between,
		}

		/// <summary>
		/// Initializes an instance.
		/// </summary>
		/// <param name="column">The column that will be operated on.</param>
		public HavingParameter( String column )
		{
			// With these defaults, new HavingParameter("Id") describes Count equal to 0 joined by
			// And until changed. Column has no setter, so it stays fixed once constructed. It is
			// neither checked nor trimmed, and null is accepted.
			this.column = column;
			conjunction = ConjunctionType.And;
			function = FunctionType.Count;
			oper = OperatorType.Equal;
		}

		/// <summary>
		/// The value to be used for the lower range of the BETWEEN operation.
		/// </summary>
		/// <remarks>
		/// If Operator is not set to Between, then property is ignored.
		/// </remarks>
		/// <seealso cref="Talratix.Data.Core.HavingParameter.OperatorType.Between"/>
		/// <seealso cref="Talratix.Data.Core.HavingParameter.BetweenEndValue"/>
		public Int32 BetweenStartValue
		{
			get
			{
				return betweenStartValue;
			}

			set
			{
				betweenStartValue = value;
			}
		}
		/// <summary>
		/// The value to be used for the upper range of the BETWEEN operation.
		/// </summary>
		/// <remarks>
		/// If Operator is not set to Between, then property is ignored.
		/// </remarks>
		/// <seealso cref="Talratix.Data.Core.HavingParameter.OperatorType.Between"/>
		/// <seealso cref="Talratix.Data.Core.HavingParameter.BetweenStartValue"/>
		public Int32 BetweenEndValue
		{
			get
			{
				return betweenEndValue;
			}

			set
			{
				betweenEndValue = value;
			}
		}
		/// <summary>
		/// The column that is having its "having" clause built.
		/// </summary>
		public String Column
		{
			get
			{
				return column;
			}
		}
		/// <summary>
		/// The conjunction to be used when rendering this collection of "having" clauses.
		/// </summary>
		/// <remarks>
		/// Conjunction clause will use the conjunctions in the contained clauses to be used in the final "having" clause.
		/// The conjunction in the clause at the end of the list is ignored.
		/// </remarks>
		public ConjunctionType Conjunction
		{
			get
			{
				return conjunction;
			}

			// The conjunction links this clause to the one after it, which is why the last
			// clause's value goes unused.
			set
			{
				conjunction = value;
			}
		}
		/// <summary>
		/// The function(if any) to be applied to the column.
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
		/// <summary>
		/// The type of operation to be applied to the column specified.
		/// </summary>
		public OperatorType Operator
		{
			get
			{
				return oper;
			}

			set
			{
				oper = value;
			}
		}
		/// <summary>
		/// The value to be applied in the condition.
		/// </summary>
		public Int32 Value
		{
			get
			{
				return value;
			}

			set
			{
				this.value = value;
			}
		}
	}
}
