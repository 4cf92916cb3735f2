/*
 * Maps the FINANCIALLINKVIEW view on the LOCAL database onto typed properties, which read and
 * write row values by view column name through the base entity's typed accessors. Queries are
 * built through the lazily created Where, Aggregate and Having clauses. Each cached per-column
 * getter asks a tear-off object to create a parameter and register it on the entity's Query, and
 * FlushData drops those caches so the next query starts clean. Static name classes map property
 * names to view column names and back, and reflection over them and over the OLE DB parameter
 * class produces a Table description. For the coded columns CrDb, Location and Type,
 * SetCodeColumns first renames data columns to friendly names, then adds a "Desc" column for each
 * coded column and fills it row by row from the code lookups.
 */
namespace Talratix.Data
{
	/// <summary>
	/// Columns, filter, aggregate and having builders, and code lookups for the FINANCIALLINKVIEW
	/// view. Column names and types are repeated in several nested classes, and reflection relies
	/// on their property names matching.
	/// </summary>
	public abstract class _FinancialLinkView : Talratix.Data.Core.DataEntity
	{
		/// <summary>
		/// The constructor sets the entity's table, view flag, database and code flag before any
		/// derived constructor body runs, so a derived class can still change these settings after
		/// this runs.
		/// </summary>
		public _FinancialLinkView() 
		{
			// This is the same view name that GetTable and GetTableAndCodeValues pass as the
			// physical name, so all three must be changed together if the view is renamed.
			this.Table = "FINANCIALLINKVIEW";
			// The entity is a view, so its rows are read only through queries.
			this.IsView = true;
			// LOCAL matches the database named in GetTable and the "Db" entry of the Location and
			// Type descriptors, and both lookups ask for the LOCAL connection string.
			this.DatabaseValue = Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL;
			// Enables the code handling in GetCodeColumn, GetCodeColumnData and SetCodeColumns.
			// When it is false, those methods return empty results and add no description columns.
			this.CodeColumns = true;
		}
	
		/// <summary>
		/// No typed property stores a value itself. Each one passes its ColumnNames value, here
		/// "CREDITID", to the base accessors, so a property name and its view column name can
		/// differ without callers noticing. The nullable return type means callers must handle a
		/// null result.
		/// </summary>
		public System.Nullable<System.Int32> CreditID
		{
			get
			{
				// GetInt is keyed by the view column name from ColumnNames, not by the property
				// name.
				return base.GetInt(ColumnNames.CreditID);
			}
			
			set
			{
				// The nullable value is handed on unchanged, so assigning null is passed to the
				// base setter as it is.
				base.SetInt(ColumnNames.CreditID, value);
			}
		}
		
		/// <summary>
		/// String columns go through GetString and SetString. The query parameters for this column
		/// allow up to 25 characters.
		/// </summary>
		public System.String BorrowerBarcode
		{
			get
			{
				return base.GetString(ColumnNames.BorrowerBarcode);
			}
			
			set
			{
				base.SetString(ColumnNames.BorrowerBarcode, value);
			}
		}
		
		/// <summary>
		/// The query parameters for BORROWERNAME allow up to 100 characters.
		/// </summary>
		public System.String BorrowerName
		{
			get
			{
				return base.GetString(ColumnNames.BorrowerName);
			}
			
			set
			{
				base.SetString(ColumnNames.BorrowerName, value);
			}
		}
		
		/// <summary>
		/// Like BorrowerName, COMMENTS has a 100-character parameter size on both providers.
		/// </summary>
		public System.String Comments
		{
			get
			{
				return base.GetString(ColumnNames.Comments);
			}
			
			set
			{
				base.SetString(ColumnNames.Comments, value);
			}
		}
		
		/// <summary>
		/// CrDb is a coded column whose fixed lookup lists "CR" and "DB". Its query parameters
		/// allow two characters. With code handling on, SetCodeColumns can add a "CrDbDesc" column
		/// that holds the matching description.
		/// </summary>
		public System.String CrDb
		{
			get
			{
				return base.GetString(ColumnNames.CrDb);
			}
			
			set
			{
				base.SetString(ColumnNames.CrDb, value);
			}
		}
		
		/// <summary>
		/// Date columns use GetDateTime and SetDateTime. Their query parameters are DBTimeStamp for
		/// OLE DB and Date for Oracle.
		/// </summary>
		public System.Nullable<System.DateTime> DateModified
		{
			get
			{
				return base.GetDateTime(ColumnNames.DateModified);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.DateModified, value);
			}
		}
		
		/// <summary>
		/// DebitID is read and written as a nullable 32-bit integer, like CreditID and ID.
		/// </summary>
		public System.Nullable<System.Int32> DebitID
		{
			get
			{
				return base.GetInt(ColumnNames.DebitID);
			}
			
			set
			{
				base.SetInt(ColumnNames.DebitID, value);
			}
		}
		
		/// <summary>
		/// The view column is also named "ID", so ColumnNames.ID and ColumnDBNames.ID both return
		/// the same text, and renaming leaves this column unchanged.
		/// </summary>
		public System.Nullable<System.Int32> ID
		{
			get
			{
				return base.GetInt(ColumnNames.ID);
			}
			
			set
			{
				base.SetInt(ColumnNames.ID, value);
			}
		}
		
		/// <summary>
		/// InvDate uses the same date accessors and parameter types as DateModified.
		/// </summary>
		public System.Nullable<System.DateTime> InvDate
		{
			get
			{
				return base.GetDateTime(ColumnNames.InvDate);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.InvDate, value);
			}
		}
		
		/// <summary>
		/// The query parameters for INVNUMBER allow up to 12 characters.
		/// </summary>
		public System.String InvNumber
		{
			get
			{
				return base.GetString(ColumnNames.InvNumber);
			}
			
			set
			{
				base.SetString(ColumnNames.InvNumber, value);
			}
		}
		
		/// <summary>
		/// ITEMBARCODE has the same 25-character parameter size as BORROWERBARCODE.
		/// </summary>
		public System.String ItemBarcode
		{
			get
			{
				return base.GetString(ColumnNames.ItemBarcode);
			}
			
			set
			{
				base.SetString(ColumnNames.ItemBarcode, value);
			}
		}
		
		/// <summary>
		/// ITEMTITLE has the largest text size in this view, 250 characters, on both providers.
		/// </summary>
		public System.String ItemTitle
		{
			get
			{
				return base.GetString(ColumnNames.ItemTitle);
			}
			
			set
			{
				base.SetString(ColumnNames.ItemTitle, value);
			}
		}
		
		/// <summary>
		/// Location is coded. Its descriptions come from LIB_LOCATIONS, keyed by LL_CODE, and its
		/// parameters allow 20 characters.
		/// </summary>
		public System.String Location
		{
			get
			{
				return base.GetString(ColumnNames.Location);
			}
			
			set
			{
				base.SetString(ColumnNames.Location, value);
			}
		}
		
		/// <summary>
		/// The value is stored under the view column "OPERATOR", because ColumnNames.OperatorName
		/// returns that text and not the property name.
		/// </summary>
		public System.String OperatorName
		{
			get
			{
				return base.GetString(ColumnNames.OperatorName);
			}
			
			set
			{
				base.SetString(ColumnNames.OperatorName, value);
			}
		}
		
		/// <summary>
		/// Money and quantity columns use the decimal accessors. Their parameters have precision 10
		/// and scale 2 on both providers.
		/// </summary>
		public System.Nullable<System.Decimal> Paid
		{
			get
			{
				return base.GetDecimal(ColumnNames.Paid);
			}
			
			set
			{
				base.SetDecimal(ColumnNames.Paid, value);
			}
		}
		
		/// <summary>
		/// Qty is a decimal with scale 2 rather than an integer, so fractional quantities such as
		/// 1.50 fit its parameters.
		/// </summary>
		public System.Nullable<System.Decimal> Qty
		{
			get
			{
				return base.GetDecimal(ColumnNames.Qty);
			}
			
			set
			{
				base.SetDecimal(ColumnNames.Qty, value);
			}
		}
		
		/// <summary>
		/// ReceiptNumber is an integer column, with no size in its parameters.
		/// </summary>
		public System.Nullable<System.Int32> ReceiptNumber
		{
			get
			{
				return base.GetInt(ColumnNames.ReceiptNumber);
			}
			
			set
			{
				base.SetInt(ColumnNames.ReceiptNumber, value);
			}
		}
		
		/// <summary>
		/// Type is coded from FIN_TYPES through the FIN_TYPE and FIN_DESC columns, and its
		/// parameters allow 8 characters.
		/// </summary>
		public System.String Type
		{
			get
			{
				return base.GetString(ColumnNames.Type);
			}
			
			set
			{
				base.SetString(ColumnNames.Type, value);
			}
		}
		
		/// <summary>
		/// The view column is "VALUE". Inside this setter, value is the incoming nullable decimal.
		/// </summary>
		public System.Nullable<System.Decimal> Value
		{
			get
			{
				return base.GetDecimal(ColumnNames.Value);
			}
			
			set
			{
				base.SetDecimal(ColumnNames.Value, value);
			}
		}
		
		/// <summary>
		/// The value is stored under the view column "OUTSTANDING", which
		/// ColumnNames.AmountOutstanding returns.
		/// </summary>
		public System.Nullable<System.Decimal> AmountOutstanding
		{
			get
			{
				return base.GetDecimal(ColumnNames.AmountOutstanding);
			}
			
			set
			{
				base.SetDecimal(ColumnNames.AmountOutstanding, value);
			}
		}
		
		/// <summary>
		/// DateEntered uses the same date handling as DateModified and InvDate.
		/// </summary>
		public System.Nullable<System.DateTime> DateEntered
		{
			get
			{
				return base.GetDateTime(ColumnNames.DateEntered);
			}
			
			set
			{
				base.SetDateTime(ColumnNames.DateEntered, value);
			}
		}
		
		/// <summary>
		/// The field stays null until Where is first read, and FlushData sets it back to null.
		/// While it is set, it keeps the per-column cached parameters alive.
		/// </summary>
		private WhereClause whereClause;
		/// <summary>
		/// Created on first use and kept until FlushData, so conditions built through it accumulate
		/// on the current query.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				// The null check makes creation lazy. The new clause is bound to this entity, so
				// every parameter it creates is registered on this entity's Query.
				if(whereClause == null)
				{
					whereClause = new WhereClause(this);
				}
		
				return whereClause;
			}
		}
		    
		/// <summary>
		/// The field follows the same lifetime as whereClause: it is created on the first read of
		/// Aggregate and set back to null by FlushData.
		/// </summary>
		private AggregateClause aggregateClause;
		/// <summary>
		/// Aggregate follows the same pattern as Where. Reading a column through it adds that
		/// column to the entity's aggregate list once for each clause instance.
		/// </summary>
		public AggregateClause Aggregate
		{
			get
			{
				// The clause is bound to this entity, just as the where clause is.
				if(aggregateClause == null)
				{
					aggregateClause = new AggregateClause(this);
				}
		
				return aggregateClause;
			}
		}
		
		/// <summary>
		/// The field is created on the first read of Having and set back to null by FlushData, like
		/// the other two clause fields.
		/// </summary>
		private HavingClause havingClause;
		/// <summary>
		/// Each column read through Having registers a having parameter on this entity's Query on
		/// its first read.
		/// </summary>
		public HavingClause Having
		{
			get
			{
				if(havingClause == null)
				{
					havingClause = new HavingClause(this);
				}
		
				return havingClause;
			}
		}
		
		/// <summary>
		/// FlushData clears only the three fields. Clause objects that were already handed out keep
		/// their own cached parameters, so code should read Where, Aggregate or Having again after
		/// a flush instead of reusing a stored clause.
		/// </summary>
		public override void FlushData()
		{
			// The cached clause objects hold parameters that were registered on the previous
			// query. Clearing them makes the next use of Where, Aggregate or Having create fresh
			// parameters and register them on the flushed query.
			this.whereClause = null;
			// The three assignments are independent, so their order among themselves does not
			// matter. The base call after them does keep its place.
			this.aggregateClause = null;
			this.havingClause = null;
			// The base flush runs last, after the local caches are cleared.
			base.FlushData();
		}
		
		/// <summary>
		/// WhereClause is a per-column cache over one entity. Each getter fetches its parameter
		/// from TearOff once and keeps it, so reading Where.Paid twice gives the same object and
		/// registers one condition.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The stored entity is what the tear-off uses to read the connection string and to
			/// reach the Query that parameters are registered on.
			/// </summary>
			public WhereClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// The field is set once by the constructor, and nothing in this class replaces it.
			/// </summary>
			private Talratix.Data.Core.DataEntity entity;
			/// <summary>
			/// There is one field per column, and each is null until that column's getter is first
			/// read. The 21 fields match the 21 properties of ColumnNames.
			/// </summary>
			private Talratix.Data.Core.WhereParameter creditID;
			private Talratix.Data.Core.WhereParameter borrowerBarcode;
			private Talratix.Data.Core.WhereParameter borrowerName;
			private Talratix.Data.Core.WhereParameter comments;
			private Talratix.Data.Core.WhereParameter crDb;
			private Talratix.Data.Core.WhereParameter dateModified;
			private Talratix.Data.Core.WhereParameter debitID;
			private Talratix.Data.Core.WhereParameter iD;
			private Talratix.Data.Core.WhereParameter invDate;
			private Talratix.Data.Core.WhereParameter invNumber;
			private Talratix.Data.Core.WhereParameter itemBarcode;
			private Talratix.Data.Core.WhereParameter itemTitle;
			private Talratix.Data.Core.WhereParameter location;
			private Talratix.Data.Core.WhereParameter operatorName;
			private Talratix.Data.Core.WhereParameter paid;
			private Talratix.Data.Core.WhereParameter qty;
			private Talratix.Data.Core.WhereParameter receiptNumber;
			private Talratix.Data.Core.WhereParameter type;
			private Talratix.Data.Core.WhereParameter value;
			private Talratix.Data.Core.WhereParameter amountOutstanding;
			private Talratix.Data.Core.WhereParameter dateEntered;
			
			/// <summary>
			/// Cached after the first read, so later reads of Where.CreditID return the same
			/// registered parameter and add no new condition. The other getters in this class
			/// follow the same rule.
			/// </summary>
			public Talratix.Data.Core.WhereParameter CreditID 
			{
				get
				{
					// Only the first read reaches TearOff. Any later read returns the stored
					// parameter even if conditions have since been set on it.
					if(creditID == null)
					{
						creditID = TearOff.CreditID;
					}
					
					return creditID;
				}
			}
			/// <summary>
			/// Because the parameter is cached, two separate conditions on one column need two
			/// parameters, and only TearOff.BorrowerBarcode supplies that.
			/// </summary>
			public Talratix.Data.Core.WhereParameter BorrowerBarcode 
			{
				get
				{
					if(borrowerBarcode == null)
					{
						borrowerBarcode = TearOff.BorrowerBarcode;
					}
					
					return borrowerBarcode;
				}
			}
			public Talratix.Data.Core.WhereParameter BorrowerName 
			{
				get
				{
					if(borrowerName == null)
					{
						borrowerName = TearOff.BorrowerName;
					}
					
					return borrowerName;
				}
			}
			public Talratix.Data.Core.WhereParameter Comments 
			{
				get
				{
					if(comments == null)
					{
						comments = TearOff.Comments;
					}
					
					return comments;
				}
			}
			public Talratix.Data.Core.WhereParameter CrDb 
			{
				get
				{
					if(crDb == null)
					{
						crDb = TearOff.CrDb;
					}
					
					return crDb;
				}
			}
			/// <summary>
			/// To filter a date range with two bounds, read TearOff.DateModified twice. This cached
			/// getter returns one parameter and so supports only one condition.
			/// </summary>
			public Talratix.Data.Core.WhereParameter DateModified 
			{
				get
				{
					if(dateModified == null)
					{
						dateModified = TearOff.DateModified;
					}
					
					return dateModified;
				}
			}
			public Talratix.Data.Core.WhereParameter DebitID 
			{
				get
				{
					if(debitID == null)
					{
						debitID = TearOff.DebitID;
					}
					
					return debitID;
				}
			}
			/// <summary>
			/// The field is named iD so that it differs from the property name ID.
			/// </summary>
			public Talratix.Data.Core.WhereParameter ID 
			{
				get
				{
					if(iD == null)
					{
						iD = TearOff.ID;
					}
					
					return iD;
				}
			}
			public Talratix.Data.Core.WhereParameter InvDate 
			{
				get
				{
					if(invDate == null)
					{
						invDate = TearOff.InvDate;
					}
					
					return invDate;
				}
			}
			public Talratix.Data.Core.WhereParameter InvNumber 
			{
				get
				{
					if(invNumber == null)
					{
						invNumber = TearOff.InvNumber;
					}
					
					return invNumber;
				}
			}
			public Talratix.Data.Core.WhereParameter ItemBarcode 
			{
				get
				{
					if(itemBarcode == null)
					{
						itemBarcode = TearOff.ItemBarcode;
					}
					
					return itemBarcode;
				}
			}
			public Talratix.Data.Core.WhereParameter ItemTitle 
			{
				get
				{
					if(itemTitle == null)
					{
						itemTitle = TearOff.ItemTitle;
					}
					
					return itemTitle;
				}
			}
			/// <summary>
			/// The parameter filters the coded value, such as a location code, and not its
			/// description text.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Location 
			{
				get
				{
					if(location == null)
					{
						location = TearOff.Location;
					}
					
					return location;
				}
			}
			public Talratix.Data.Core.WhereParameter OperatorName 
			{
				get
				{
					if(operatorName == null)
					{
						operatorName = TearOff.OperatorName;
					}
					
					return operatorName;
				}
			}
			/// <summary>
			/// Paid is filtered against a Decimal parameter with scale 2 on both providers.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Paid 
			{
				get
				{
					if(paid == null)
					{
						paid = TearOff.Paid;
					}
					
					return paid;
				}
			}
			public Talratix.Data.Core.WhereParameter Qty 
			{
				get
				{
					if(qty == null)
					{
						qty = TearOff.Qty;
					}
					
					return qty;
				}
			}
			public Talratix.Data.Core.WhereParameter ReceiptNumber 
			{
				get
				{
					if(receiptNumber == null)
					{
						receiptNumber = TearOff.ReceiptNumber;
					}
					
					return receiptNumber;
				}
			}
			public Talratix.Data.Core.WhereParameter Type 
			{
				get
				{
					if(type == null)
					{
						type = TearOff.Type;
					}
					
					return type;
				}
			}
			/// <summary>
			/// The field is named value. Inside a get accessor that is an ordinary identifier and
			/// not the setter keyword.
			/// </summary>
			public Talratix.Data.Core.WhereParameter Value 
			{
				get
				{
					if(value == null)
					{
						value = TearOff.Value;
					}
					
					return value;
				}
			}
			public Talratix.Data.Core.WhereParameter AmountOutstanding 
			{
				get
				{
					if(amountOutstanding == null)
					{
						amountOutstanding = TearOff.AmountOutstanding;
					}
					
					return amountOutstanding;
				}
			}
			public Talratix.Data.Core.WhereParameter DateEntered 
			{
				get
				{
					if(dateEntered == null)
					{
						dateEntered = TearOff.DateEntered;
					}
					
					return dateEntered;
				}
			}
			
			/// <summary>
			/// The tear-off is created on first use and kept for the life of this clause.
			/// </summary>
			private WhereParameterTearOff tearOff;
			
			/// <summary>
			/// TearOff itself is cached, but its column properties are not, so each read of a
			/// column property through it registers a new condition.
			/// </summary>
			public WhereParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new WhereParameterTearOff(this);
					}
			
					return tearOff;
				}
			}

			/// <summary>
			/// WhereParameterTearOff builds where parameters without caching. Each property pairs a
			/// ColumnNames value with a provider-specific typed parameter and registers the result
			/// before returning it.
			/// </summary>
			public class WhereParameterTearOff
			{
				/// <summary>
				/// The back reference gives every property access to the owning clause's entity.
				/// </summary>
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}

		
				public Talratix.Data.Core.WhereParameter CreditID 
				{
					get
					{
						// The variable starts as null, and both branches of the test assign it, so
						// it is never null when it is registered.
						Talratix.Data.Core.WhereParameter parameter = null;
						// The provider is chosen from the connection string text alone: any string
						// containing "CONNECT_DATA=" gets an Oracle parameter, and every other
						// string gets an OLE DB one. Both kinds keep the same "@NAME" parameter
						// name, so only the type object differs. Each of the other column getters
						// below repeats this test and needs the same change if the rule changes.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// The Oracle branch passes an Int32 parameter for this integer column.
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.CreditID, _FinancialLinkView.ParametersOracle.CreditID);
							}
						else
						{
							// The OLE DB branch passes an Integer parameter under the same
							// "@CREDITID" name.
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.CreditID, _FinancialLinkView.Parameters.CreditID);
						}

						// Each read of a TearOff property builds a new parameter and registers it
						// on the entity's query. Reading the same TearOff property twice therefore
						// adds two conditions. The cached getters on WhereClause are what keep
						// repeated use of Where.X down to a single condition.
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.WhereParameter BorrowerBarcode 
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter = null;
						// The entity's connection string must be set before this property is read,
						// because the Contains call runs on it.
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Both branches pass the same column name, so only the provider
							// parameter changes: NVarchar2 or VarWChar, each of size 25.
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.BorrowerBarcode, _FinancialLinkView.ParametersOracle.BorrowerBarcode);
							}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.BorrowerBarcode, _FinancialLinkView.Parameters.BorrowerBarcode);
						}

						// The condition is registered before it is returned, so it joins the query
						// even if the caller never sets a value on it.
						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.WhereParameter BorrowerName 
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.BorrowerName, _FinancialLinkView.ParametersOracle.BorrowerName);
							}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.BorrowerName, _FinancialLinkView.Parameters.BorrowerName);
						}

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.WhereParameter Comments 
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.Comments, _FinancialLinkView.ParametersOracle.Comments);
							}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.Comments, _FinancialLinkView.Parameters.Comments);
						}

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.WhereParameter CrDb 
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.CrDb, _FinancialLinkView.ParametersOracle.CrDb);
							}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.CrDb, _FinancialLinkView.Parameters.CrDb);
						}

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.WhereParameter DateModified 
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// For this date column, the Oracle branch supplies a Date parameter
							// and the OLE DB branch a DBTimeStamp parameter.
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.DateModified, _FinancialLinkView.ParametersOracle.DateModified);
							}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.DateModified, _FinancialLinkView.Parameters.DateModified);
						}

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.WhereParameter DebitID 
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.DebitID, _FinancialLinkView.ParametersOracle.DebitID);
							}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.DebitID, _FinancialLinkView.Parameters.DebitID);
						}

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.WhereParameter ID 
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.ID, _FinancialLinkView.ParametersOracle.ID);
							}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.ID, _FinancialLinkView.Parameters.ID);
						}

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.WhereParameter InvDate 
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.InvDate, _FinancialLinkView.ParametersOracle.InvDate);
							}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.InvDate, _FinancialLinkView.Parameters.InvDate);
						}

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.WhereParameter InvNumber 
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.InvNumber, _FinancialLinkView.ParametersOracle.InvNumber);
							}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.InvNumber, _FinancialLinkView.Parameters.InvNumber);
						}

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.WhereParameter ItemBarcode 
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.ItemBarcode, _FinancialLinkView.ParametersOracle.ItemBarcode);
							}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.ItemBarcode, _FinancialLinkView.Parameters.ItemBarcode);
						}

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.WhereParameter ItemTitle 
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.ItemTitle, _FinancialLinkView.ParametersOracle.ItemTitle);
							}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.ItemTitle, _FinancialLinkView.Parameters.ItemTitle);
						}

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.WhereParameter Location 
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.Location, _FinancialLinkView.ParametersOracle.Location);
							}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.Location, _FinancialLinkView.Parameters.Location);
						}

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.WhereParameter OperatorName 
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// The column name is "OPERATOR" and both parameter names are
							// "@OPERATOR", so the property name OperatorName does not appear in
							// the query.
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.OperatorName, _FinancialLinkView.ParametersOracle.OperatorName);
							}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.OperatorName, _FinancialLinkView.Parameters.OperatorName);
						}

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.WhereParameter Paid 
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Both branches give a Decimal parameter with precision 10 and scale
							// 2, so the filter value for Paid follows the same limits on either
							// provider.
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.Paid, _FinancialLinkView.ParametersOracle.Paid);
							}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.Paid, _FinancialLinkView.Parameters.Paid);
						}

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.WhereParameter Qty 
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.Qty, _FinancialLinkView.ParametersOracle.Qty);
							}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.Qty, _FinancialLinkView.Parameters.Qty);
						}

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.WhereParameter ReceiptNumber 
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.ReceiptNumber, _FinancialLinkView.ParametersOracle.ReceiptNumber);
							}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.ReceiptNumber, _FinancialLinkView.Parameters.ReceiptNumber);
						}

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.WhereParameter Type 
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// Both branches give Type a text parameter of size 8.
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.Type, _FinancialLinkView.ParametersOracle.Type);
							}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.Type, _FinancialLinkView.Parameters.Type);
						}

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.WhereParameter Value 
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.Value, _FinancialLinkView.ParametersOracle.Value);
							}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.Value, _FinancialLinkView.Parameters.Value);
						}

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.WhereParameter AmountOutstanding 
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							// The column used here is "OUTSTANDING", with matching "@OUTSTANDING"
							// parameter names on both providers.
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.AmountOutstanding, _FinancialLinkView.ParametersOracle.AmountOutstanding);
							}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.AmountOutstanding, _FinancialLinkView.Parameters.AmountOutstanding);
						}

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.WhereParameter DateEntered 
				{
					get
					{
						Talratix.Data.Core.WhereParameter parameter = null;
						if(whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.DateEntered, _FinancialLinkView.ParametersOracle.DateEntered);
							}
						else
						{
							parameter = new Talratix.Data.Core.WhereParameter(_FinancialLinkView.ColumnNames.DateEntered, _FinancialLinkView.Parameters.DateEntered);
						}

						this.whereClause.entity.Query.AddWhereParameter(parameter);
						return parameter;
					}
				} 

				/// <summary>
				/// The field is public and set by the constructor. Every property in this class
				/// reads the entity through it, so if it were null every getter would throw a
				/// NullReferenceException.
				/// </summary>
				public WhereClause whereClause;
			}
		}
	
		/// <summary>
		/// AggregateClause uses the same lazy per-column caching as WhereClause, but for aggregate
		/// parameters. The tear-off builds those from the column name alone.
		/// </summary>
		public class AggregateClause
		{
			/// <summary>
			/// The entity reference gives the tear-off access to the Query that aggregates are
			/// added to.
			/// </summary>
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}

			private Talratix.Data.Core.DataEntity entity;
			/// <summary>
			/// Each field is null until its getter is first read. There is one field for each of
			/// the 21 columns.
			/// </summary>
			private Talratix.Data.Core.AggregateParameter creditID;
			private Talratix.Data.Core.AggregateParameter borrowerBarcode;
			private Talratix.Data.Core.AggregateParameter borrowerName;
			private Talratix.Data.Core.AggregateParameter comments;
			private Talratix.Data.Core.AggregateParameter crDb;
			private Talratix.Data.Core.AggregateParameter dateModified;
			private Talratix.Data.Core.AggregateParameter debitID;
			private Talratix.Data.Core.AggregateParameter iD;
			private Talratix.Data.Core.AggregateParameter invDate;
			private Talratix.Data.Core.AggregateParameter invNumber;
			private Talratix.Data.Core.AggregateParameter itemBarcode;
			private Talratix.Data.Core.AggregateParameter itemTitle;
			private Talratix.Data.Core.AggregateParameter location;
			private Talratix.Data.Core.AggregateParameter operatorName;
			private Talratix.Data.Core.AggregateParameter paid;
			private Talratix.Data.Core.AggregateParameter qty;
			private Talratix.Data.Core.AggregateParameter receiptNumber;
			private Talratix.Data.Core.AggregateParameter type;
			private Talratix.Data.Core.AggregateParameter value;
			private Talratix.Data.Core.AggregateParameter amountOutstanding;
			private Talratix.Data.Core.AggregateParameter dateEntered;

			/// <summary>
			/// Cached after the first read, so the column is added to the aggregate list once,
			/// however often it is read. The other aggregate getters behave the same way.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter CreditID 
			{
				get
				{
					// Only the first read creates and registers the aggregate. Later reads return
					// the stored object.
					if(creditID == null)
					{
						creditID = TearOff.CreditID;
					}
					
					return creditID;
				}
			}
			public Talratix.Data.Core.AggregateParameter BorrowerBarcode 
			{
				get
				{
					if(borrowerBarcode == null)
					{
						borrowerBarcode = TearOff.BorrowerBarcode;
					}
					
					return borrowerBarcode;
				}
			}
			public Talratix.Data.Core.AggregateParameter BorrowerName 
			{
				get
				{
					if(borrowerName == null)
					{
						borrowerName = TearOff.BorrowerName;
					}
					
					return borrowerName;
				}
			}
			public Talratix.Data.Core.AggregateParameter Comments 
			{
				get
				{
					if(comments == null)
					{
						comments = TearOff.Comments;
					}
					
					return comments;
				}
			}
			public Talratix.Data.Core.AggregateParameter CrDb 
			{
				get
				{
					if(crDb == null)
					{
						crDb = TearOff.CrDb;
					}
					
					return crDb;
				}
			}
			public Talratix.Data.Core.AggregateParameter DateModified 
			{
				get
				{
					if(dateModified == null)
					{
						dateModified = TearOff.DateModified;
					}
					
					return dateModified;
				}
			}
			public Talratix.Data.Core.AggregateParameter DebitID 
			{
				get
				{
					if(debitID == null)
					{
						debitID = TearOff.DebitID;
					}
					
					return debitID;
				}
			}
			public Talratix.Data.Core.AggregateParameter ID 
			{
				get
				{
					if(iD == null)
					{
						iD = TearOff.ID;
					}
					
					return iD;
				}
			}
			public Talratix.Data.Core.AggregateParameter InvDate 
			{
				get
				{
					if(invDate == null)
					{
						invDate = TearOff.InvDate;
					}
					
					return invDate;
				}
			}
			public Talratix.Data.Core.AggregateParameter InvNumber 
			{
				get
				{
					if(invNumber == null)
					{
						invNumber = TearOff.InvNumber;
					}
					
					return invNumber;
				}
			}
			public Talratix.Data.Core.AggregateParameter ItemBarcode 
			{
				get
				{
					if(itemBarcode == null)
					{
						itemBarcode = TearOff.ItemBarcode;
					}
					
					return itemBarcode;
				}
			}
			public Talratix.Data.Core.AggregateParameter ItemTitle 
			{
				get
				{
					if(itemTitle == null)
					{
						itemTitle = TearOff.ItemTitle;
					}
					
					return itemTitle;
				}
			}
			public Talratix.Data.Core.AggregateParameter Location 
			{
				get
				{
					if(location == null)
					{
						location = TearOff.Location;
					}
					
					return location;
				}
			}
			public Talratix.Data.Core.AggregateParameter OperatorName 
			{
				get
				{
					if(operatorName == null)
					{
						operatorName = TearOff.OperatorName;
					}
					
					return operatorName;
				}
			}
			/// <summary>
			/// Paid, Qty, Value and AmountOutstanding are the decimal columns. The parameter
			/// records only the column name, so nothing here checks that an aggregate function
			/// suits the column's type.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter Paid 
			{
				get
				{
					if(paid == null)
					{
						paid = TearOff.Paid;
					}
					
					return paid;
				}
			}
			public Talratix.Data.Core.AggregateParameter Qty 
			{
				get
				{
					if(qty == null)
					{
						qty = TearOff.Qty;
					}
					
					return qty;
				}
			}
			public Talratix.Data.Core.AggregateParameter ReceiptNumber 
			{
				get
				{
					if(receiptNumber == null)
					{
						receiptNumber = TearOff.ReceiptNumber;
					}
					
					return receiptNumber;
				}
			}
			public Talratix.Data.Core.AggregateParameter Type 
			{
				get
				{
					if(type == null)
					{
						type = TearOff.Type;
					}
					
					return type;
				}
			}
			public Talratix.Data.Core.AggregateParameter Value 
			{
				get
				{
					if(value == null)
					{
						value = TearOff.Value;
					}
					
					return value;
				}
			}
			public Talratix.Data.Core.AggregateParameter AmountOutstanding 
			{
				get
				{
					if(amountOutstanding == null)
					{
						amountOutstanding = TearOff.AmountOutstanding;
					}
					
					return amountOutstanding;
				}
			}
			public Talratix.Data.Core.AggregateParameter DateEntered 
			{
				get
				{
					if(dateEntered == null)
					{
						dateEntered = TearOff.DateEntered;
					}
					
					return dateEntered;
				}
			}
	
			/// <summary>
			/// The field stays null until TearOff is first read, and is then kept for the life of
			/// this clause.
			/// </summary>
			private AggregateParameterTearOff tearOff;
			
			/// <summary>
			/// Reading a column through TearOff adds that column to the aggregate list again on
			/// each read, unlike the cached getters above.
			/// </summary>
			public AggregateParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new AggregateParameterTearOff(this);
					}
			
					return tearOff;
				}
			}

			/// <summary>
			/// AggregateParameterTearOff creates a new aggregate parameter for a column on every
			/// read and adds it to the owning entity's Query.
			/// </summary>
			public class AggregateParameterTearOff
			{
				/// <summary>
				/// The back reference is the only state this class keeps.
				/// </summary>
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}

		
				public Talratix.Data.Core.AggregateParameter CreditID 
				{
					get
					{
						// The aggregate parameter carries only the column name, so the same code
						// serves both providers and no provider test is made.
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_FinancialLinkView.ColumnNames.CreditID);
						// The parameter is added to the query before the caller sees it.
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.AggregateParameter BorrowerBarcode 
				{
					get
					{
						// The column name comes from ColumnNames, so renaming a view column there
						// also changes it here.
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_FinancialLinkView.ColumnNames.BorrowerBarcode);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.AggregateParameter BorrowerName 
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_FinancialLinkView.ColumnNames.BorrowerName);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.AggregateParameter Comments 
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_FinancialLinkView.ColumnNames.Comments);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.AggregateParameter CrDb 
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_FinancialLinkView.ColumnNames.CrDb);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.AggregateParameter DateModified 
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_FinancialLinkView.ColumnNames.DateModified);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.AggregateParameter DebitID 
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_FinancialLinkView.ColumnNames.DebitID);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.AggregateParameter ID 
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_FinancialLinkView.ColumnNames.ID);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.AggregateParameter InvDate 
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_FinancialLinkView.ColumnNames.InvDate);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.AggregateParameter InvNumber 
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_FinancialLinkView.ColumnNames.InvNumber);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.AggregateParameter ItemBarcode 
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_FinancialLinkView.ColumnNames.ItemBarcode);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.AggregateParameter ItemTitle 
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_FinancialLinkView.ColumnNames.ItemTitle);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.AggregateParameter Location 
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_FinancialLinkView.ColumnNames.Location);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.AggregateParameter OperatorName 
				{
					get
					{
						// The aggregate names the view column "OPERATOR", the value that
						// ColumnNames.OperatorName returns.
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_FinancialLinkView.ColumnNames.OperatorName);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.AggregateParameter Paid 
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_FinancialLinkView.ColumnNames.Paid);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.AggregateParameter Qty 
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_FinancialLinkView.ColumnNames.Qty);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.AggregateParameter ReceiptNumber 
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_FinancialLinkView.ColumnNames.ReceiptNumber);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.AggregateParameter Type 
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_FinancialLinkView.ColumnNames.Type);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.AggregateParameter Value 
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_FinancialLinkView.ColumnNames.Value);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.AggregateParameter AmountOutstanding 
				{
					get
					{
						// The aggregate names the view column "OUTSTANDING".
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_FinancialLinkView.ColumnNames.AmountOutstanding);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.AggregateParameter DateEntered 
				{
					get
					{
						Talratix.Data.Core.AggregateParameter parameter = new Talratix.Data.Core.AggregateParameter(_FinancialLinkView.ColumnNames.DateEntered);
						this.aggregateClause.entity.Query.AddAggregateParameter(parameter);
						return parameter;
					}
				} 
		
				/// <summary>
				/// The field is set only in the constructor.
				/// </summary>
				private AggregateClause aggregateClause;
			}
		}
	
		/// <summary>
		/// HavingClause caches having parameters per column, in the same way as WhereClause and
		/// AggregateClause, and registers each on the entity's Query through its tear-off.
		/// </summary>
		public class HavingClause
		{
			/// <summary>
			/// The entity's Query is where every having parameter from this clause is added.
			/// </summary>
			public HavingClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}

			private Talratix.Data.Core.DataEntity entity;
			/// <summary>
			/// Each field stays null until its getter is first read. There are 21 fields, one per
			/// column.
			/// </summary>
			private Talratix.Data.Core.HavingParameter creditID;
			private Talratix.Data.Core.HavingParameter borrowerBarcode;
			private Talratix.Data.Core.HavingParameter borrowerName;
			private Talratix.Data.Core.HavingParameter comments;
			private Talratix.Data.Core.HavingParameter crDb;
			private Talratix.Data.Core.HavingParameter dateModified;
			private Talratix.Data.Core.HavingParameter debitID;
			private Talratix.Data.Core.HavingParameter iD;
			private Talratix.Data.Core.HavingParameter invDate;
			private Talratix.Data.Core.HavingParameter invNumber;
			private Talratix.Data.Core.HavingParameter itemBarcode;
			private Talratix.Data.Core.HavingParameter itemTitle;
			private Talratix.Data.Core.HavingParameter location;
			private Talratix.Data.Core.HavingParameter operatorName;
			private Talratix.Data.Core.HavingParameter paid;
			private Talratix.Data.Core.HavingParameter qty;
			private Talratix.Data.Core.HavingParameter receiptNumber;
			private Talratix.Data.Core.HavingParameter type;
			private Talratix.Data.Core.HavingParameter value;
			private Talratix.Data.Core.HavingParameter amountOutstanding;
			private Talratix.Data.Core.HavingParameter dateEntered;

			/// <summary>
			/// Cached like the other clauses, so a having condition on one column is registered
			/// once for each clause instance.
			/// </summary>
			public Talratix.Data.Core.HavingParameter CreditID 
			{
				get
				{
					// Only the first read reaches TearOff and registers a having parameter.
					if(creditID == null)
					{
						creditID = TearOff.CreditID;
					}
					
					return creditID;
				}
			}
			public Talratix.Data.Core.HavingParameter BorrowerBarcode 
			{
				get
				{
					if(borrowerBarcode == null)
					{
						borrowerBarcode = TearOff.BorrowerBarcode;
					}
					
					return borrowerBarcode;
				}
			}
			public Talratix.Data.Core.HavingParameter BorrowerName 
			{
				get
				{
					if(borrowerName == null)
					{
						borrowerName = TearOff.BorrowerName;
					}
					
					return borrowerName;
				}
			}
			public Talratix.Data.Core.HavingParameter Comments 
			{
				get
				{
					if(comments == null)
					{
						comments = TearOff.Comments;
					}
					
					return comments;
				}
			}
			public Talratix.Data.Core.HavingParameter CrDb 
			{
				get
				{
					if(crDb == null)
					{
						crDb = TearOff.CrDb;
					}
					
					return crDb;
				}
			}
			public Talratix.Data.Core.HavingParameter DateModified 
			{
				get
				{
					if(dateModified == null)
					{
						dateModified = TearOff.DateModified;
					}
					
					return dateModified;
				}
			}
			public Talratix.Data.Core.HavingParameter DebitID 
			{
				get
				{
					if(debitID == null)
					{
						debitID = TearOff.DebitID;
					}
					
					return debitID;
				}
			}
			public Talratix.Data.Core.HavingParameter ID 
			{
				get
				{
					if(iD == null)
					{
						iD = TearOff.ID;
					}
					
					return iD;
				}
			}
			public Talratix.Data.Core.HavingParameter InvDate 
			{
				get
				{
					if(invDate == null)
					{
						invDate = TearOff.InvDate;
					}
					
					return invDate;
				}
			}
			public Talratix.Data.Core.HavingParameter InvNumber 
			{
				get
				{
					if(invNumber == null)
					{
						invNumber = TearOff.InvNumber;
					}
					
					return invNumber;
				}
			}
			public Talratix.Data.Core.HavingParameter ItemBarcode 
			{
				get
				{
					if(itemBarcode == null)
					{
						itemBarcode = TearOff.ItemBarcode;
					}
					
					return itemBarcode;
				}
			}
			public Talratix.Data.Core.HavingParameter ItemTitle 
			{
				get
				{
					if(itemTitle == null)
					{
						itemTitle = TearOff.ItemTitle;
					}
					
					return itemTitle;
				}
			}
			public Talratix.Data.Core.HavingParameter Location 
			{
				get
				{
					if(location == null)
					{
						location = TearOff.Location;
					}
					
					return location;
				}
			}
			public Talratix.Data.Core.HavingParameter OperatorName 
			{
				get
				{
					if(operatorName == null)
					{
						operatorName = TearOff.OperatorName;
					}
					
					return operatorName;
				}
			}
			/// <summary>
			/// A having condition on Paid names the column "PAID". Its parameter carries no type or
			/// scale information.
			/// </summary>
			public Talratix.Data.Core.HavingParameter Paid 
			{
				get
				{
					if(paid == null)
					{
						paid = TearOff.Paid;
					}
					
					return paid;
				}
			}
			public Talratix.Data.Core.HavingParameter Qty 
			{
				get
				{
					if(qty == null)
					{
						qty = TearOff.Qty;
					}
					
					return qty;
				}
			}
			public Talratix.Data.Core.HavingParameter ReceiptNumber 
			{
				get
				{
					if(receiptNumber == null)
					{
						receiptNumber = TearOff.ReceiptNumber;
					}
					
					return receiptNumber;
				}
			}
			public Talratix.Data.Core.HavingParameter Type 
			{
				get
				{
					if(type == null)
					{
						type = TearOff.Type;
					}
					
					return type;
				}
			}
			public Talratix.Data.Core.HavingParameter Value 
			{
				get
				{
					if(value == null)
					{
						value = TearOff.Value;
					}
					
					return value;
				}
			}
			public Talratix.Data.Core.HavingParameter AmountOutstanding 
			{
				get
				{
					if(amountOutstanding == null)
					{
						amountOutstanding = TearOff.AmountOutstanding;
					}
					
					return amountOutstanding;
				}
			}
			public Talratix.Data.Core.HavingParameter DateEntered 
			{
				get
				{
					if(dateEntered == null)
					{
						dateEntered = TearOff.DateEntered;
					}
					
					return dateEntered;
				}
			}
	
			/// <summary>
			/// The tear-off is created on first use and kept with the clause.
			/// </summary>
			private HavingParameterTearOff tearOff;
			
			/// <summary>
			/// Unlike the cached getters above, each column read through this tear-off adds a new
			/// having parameter.
			/// </summary>
			public HavingParameterTearOff TearOff
			{
				get
				{
					if(tearOff == null)
					{
						tearOff = new HavingParameterTearOff(this);
					}
			
					return tearOff;
				}
			}

			/// <summary>
			/// HavingParameterTearOff builds a new having parameter from a column name on every
			/// read and registers it on the owning entity's Query.
			/// </summary>
			public class HavingParameterTearOff
			{
				/// <summary>
				/// The back reference is used by every property to reach the entity.
				/// </summary>
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}

		
				public Talratix.Data.Core.HavingParameter CreditID 
				{
					get
					{
						// The having parameter carries only the column name, so no provider test
						// is made here.
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_FinancialLinkView.ColumnNames.CreditID);
						// The parameter is registered before it is returned, so an unused having
						// parameter still joins the query.
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.HavingParameter BorrowerBarcode 
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_FinancialLinkView.ColumnNames.BorrowerBarcode);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.HavingParameter BorrowerName 
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_FinancialLinkView.ColumnNames.BorrowerName);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.HavingParameter Comments 
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_FinancialLinkView.ColumnNames.Comments);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.HavingParameter CrDb 
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_FinancialLinkView.ColumnNames.CrDb);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.HavingParameter DateModified 
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_FinancialLinkView.ColumnNames.DateModified);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.HavingParameter DebitID 
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_FinancialLinkView.ColumnNames.DebitID);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.HavingParameter ID 
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_FinancialLinkView.ColumnNames.ID);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.HavingParameter InvDate 
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_FinancialLinkView.ColumnNames.InvDate);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.HavingParameter InvNumber 
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_FinancialLinkView.ColumnNames.InvNumber);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.HavingParameter ItemBarcode 
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_FinancialLinkView.ColumnNames.ItemBarcode);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.HavingParameter ItemTitle 
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_FinancialLinkView.ColumnNames.ItemTitle);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.HavingParameter Location 
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_FinancialLinkView.ColumnNames.Location);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.HavingParameter OperatorName 
				{
					get
					{
						// The having parameter names the view column "OPERATOR".
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_FinancialLinkView.ColumnNames.OperatorName);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.HavingParameter Paid 
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_FinancialLinkView.ColumnNames.Paid);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.HavingParameter Qty 
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_FinancialLinkView.ColumnNames.Qty);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.HavingParameter ReceiptNumber 
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_FinancialLinkView.ColumnNames.ReceiptNumber);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.HavingParameter Type 
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_FinancialLinkView.ColumnNames.Type);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.HavingParameter Value 
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_FinancialLinkView.ColumnNames.Value);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.HavingParameter AmountOutstanding 
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_FinancialLinkView.ColumnNames.AmountOutstanding);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				} 

				public Talratix.Data.Core.HavingParameter DateEntered 
				{
					get
					{
						Talratix.Data.Core.HavingParameter parameter = new Talratix.Data.Core.HavingParameter(_FinancialLinkView.ColumnNames.DateEntered);
						this.havingClause.entity.Query.AddHavingParameter(parameter);
						return parameter;
					}
				} 
		
				/// <summary>
				/// The field is set once in the constructor.
				/// </summary>
				private HavingClause havingClause;
			}
		}
	
		/// <summary>
		/// These are the physical view column names used in query conditions. GetColumnDBName also
		/// finds them by property name, so these names must stay aligned with the names in
		/// Parameters.
		/// </summary>
		public class ColumnNames
		{ 
            /// <summary>
            /// These static getters return constants. GetColumnDBName reads them through reflection
            /// with a null target, which works only because they are static.
            /// </summary>
            public static string CreditID 
			{ 
				get 
				{
					// This value is the view column name that every where, aggregate and having
					// parameter uses for CreditID.
					return "CREDITID";
				}
			}

			public static string BorrowerBarcode 
			{ 
				get 
				{
					return "BORROWERBARCODE";
				}
			}

			public static string BorrowerName 
			{ 
				get 
				{
					return "BORROWERNAME";
				}
			}

			public static string Comments 
			{ 
				get 
				{
					return "COMMENTS";
				}
			}

			public static string CrDb 
			{ 
				get 
				{
					return "CRDB";
				}
			}

			public static string DateModified 
			{ 
				get 
				{
					return "DATEMODIFIED";
				}
			}

			public static string DebitID 
			{ 
				get 
				{
					return "DEBITID";
				}
			}

			public static string ID 
			{ 
				get 
				{
					// "ID" is both the property name and the view column name.
					return "ID";
				}
			}

			public static string InvDate 
			{ 
				get 
				{
					return "INVDATE";
				}
			}

			public static string InvNumber 
			{ 
				get 
				{
					return "INVNUMBER";
				}
			}

			public static string ItemBarcode 
			{ 
				get 
				{
					return "ITEMBARCODE";
				}
			}

			public static string ItemTitle 
			{ 
				get 
				{
					return "ITEMTITLE";
				}
			}

			public static string Location 
			{ 
				get 
				{
					return "LOCATION";
				}
			}

			public static string OperatorName 
			{ 
				get 
				{
					// The view column name differs from the property name here. Searches and
					// renaming depend on "OPERATOR", and ColumnDBNames maps it back to
					// "OperatorName".
					return "OPERATOR";
				}
			}

			public static string Paid 
			{ 
				get 
				{
					return "PAID";
				}
			}

			public static string Qty 
			{ 
				get 
				{
					return "QTY";
				}
			}

			public static string ReceiptNumber 
			{ 
				get 
				{
					return "RECEIPTNUMBER";
				}
			}

			public static string Type 
			{ 
				get 
				{
					// This is the physical column used for the coded Type, and it is matched
					// against the FIN_TYPES lookup by code.
					return "TYPE";
				}
			}

			public static string Value 
			{ 
				get 
				{
					// "VALUE" is the view column behind the Value property.
					return "VALUE";
				}
			}

			public static string AmountOutstanding 
			{ 
				get 
				{
					// The view column is "OUTSTANDING" and not the property name.
					// ColumnDBNames.OUTSTANDING maps it back to "AmountOutstanding".
					return "OUTSTANDING";
				}
			}

			public static string DateEntered 
			{ 
				get 
				{
					// The last of the 21 columns. GetTable builds its list from Parameters, so a
					// new column needs a matching property in both classes.
					return "DATEENTERED";
				}
			}
			
		}

		/// <summary>
		/// These properties are named after the view's column names and return the friendly
		/// property names. They are the reverse of ColumnNames. GetColumnFriendlyName finds them by
		/// property name, so renaming a property here changes which data column gets renamed.
		/// </summary>
		public class ColumnDBNames
		{ 
            /// <summary>
            /// These property names are upper case because GetColumnFriendlyName compares them,
            /// case-sensitively, with the column names found in the loaded data table.
            /// </summary>
            public static string CREDITID 
			{ 
				get 
				{
					// The friendly name returned here is what SetCodeColumns assigns as the data
					// table column name.
					return "CreditID";
				}
			}

			public static string BORROWERBARCODE 
			{ 
				get 
				{
					return "BorrowerBarcode";
				}
			}

			public static string BORROWERNAME 
			{ 
				get 
				{
					return "BorrowerName";
				}
			}

			public static string COMMENTS 
			{ 
				get 
				{
					return "Comments";
				}
			}

			public static string CRDB 
			{ 
				get 
				{
					// The data column "CRDB" becomes "CrDb", the name that GetCodeColumn and the
					// code lookup both use.
					return "CrDb";
				}
			}

			public static string DATEMODIFIED 
			{ 
				get 
				{
					return "DateModified";
				}
			}

			public static string DEBITID 
			{ 
				get 
				{
					return "DebitID";
				}
			}

			public static string ID 
			{ 
				get 
				{
					// The value is identical to the property name, so this entry leaves the ID
					// column name unchanged when applied.
					return "ID";
				}
			}

			public static string INVDATE 
			{ 
				get 
				{
					return "InvDate";
				}
			}

			public static string INVNUMBER 
			{ 
				get 
				{
					return "InvNumber";
				}
			}

			public static string ITEMBARCODE 
			{ 
				get 
				{
					return "ItemBarcode";
				}
			}

			public static string ITEMTITLE 
			{ 
				get 
				{
					return "ItemTitle";
				}
			}

			public static string LOCATION 
			{ 
				get 
				{
					// After renaming, "LOCATION" becomes "Location", and a description column for
					// it would be named "LocationDesc".
					return "Location";
				}
			}

			public static string OPERATOR 
			{ 
				get 
				{
					// The property is named after the view column, so that "OPERATOR" in the data
					// table becomes "OperatorName".
					return "OperatorName";
				}
			}

			public static string PAID 
			{ 
				get 
				{
					return "Paid";
				}
			}

			public static string QTY 
			{ 
				get 
				{
					return "Qty";
				}
			}

			public static string RECEIPTNUMBER 
			{ 
				get 
				{
					return "ReceiptNumber";
				}
			}

			public static string TYPE 
			{ 
				get 
				{
					// "TYPE" becomes "Type", which is the name the Type code lookup and the
					// "TypeDesc" column are based on.
					return "Type";
				}
			}

			public static string VALUE 
			{ 
				get 
				{
					return "Value";
				}
			}

			public static string OUTSTANDING 
			{ 
				get 
				{
					// The property is named after the view column "OUTSTANDING", so that column is
					// renamed to "AmountOutstanding".
					return "AmountOutstanding";
				}
			}

			public static string DATEENTERED 
			{ 
				get 
				{
					return "DateEntered";
				}
			}
			
		}
		/// <summary>
		/// This class defines column types for OLE DB. GetTable and GetTableAndCodeValues also read
		/// it by reflection as the master list of columns.
		/// </summary>
		protected class Parameters
		{
		
			/// <summary>
			/// Integer parameters get no size, so GetTable records a maxLength of 0 for them.
			/// </summary>
			public static System.Data.OleDb.OleDbParameter CreditID
			{
				get
				{
					// A new parameter is created on every read, so values set on one do not carry
					// over to another.
					System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@CREDITID", System.Data.OleDb.OleDbType.Integer);
					return parameter;
				}
			}
			
			public static System.Data.OleDb.OleDbParameter BorrowerBarcode
			{
				get
				{
					// The size 25 goes to the OleDbParameter constructor and becomes the maxLength
					// that GetTable records for this column.
					System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@BORROWERBARCODE", System.Data.OleDb.OleDbType.VarWChar, 25);
					return parameter;
				}
			}
			
			public static System.Data.OleDb.OleDbParameter BorrowerName
			{
				get
				{
					System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@BORROWERNAME", System.Data.OleDb.OleDbType.VarWChar, 100);
					return parameter;
				}
			}
			
			public static System.Data.OleDb.OleDbParameter Comments
			{
				get
				{
					System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@COMMENTS", System.Data.OleDb.OleDbType.VarWChar, 100);
					return parameter;
				}
			}
			
			public static System.Data.OleDb.OleDbParameter CrDb
			{
				get
				{
					// The size 2 holds exactly the two-character codes "CR" and "DB".
					System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@CRDB", System.Data.OleDb.OleDbType.VarWChar, 2);
					return parameter;
				}
			}
			
			public static System.Data.OleDb.OleDbParameter DateModified
			{
				get
				{
					// DBTimeStamp gives a DbType of DateTime in the table description.
					System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@DATEMODIFIED", System.Data.OleDb.OleDbType.DBTimeStamp);
					return parameter;
				}
			}
			
			public static System.Data.OleDb.OleDbParameter DebitID
			{
				get
				{
					System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@DEBITID", System.Data.OleDb.OleDbType.Integer);
					return parameter;
				}
			}
			
			public static System.Data.OleDb.OleDbParameter ID
			{
				get
				{
					System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@ID", System.Data.OleDb.OleDbType.Integer);
					return parameter;
				}
			}
			
			public static System.Data.OleDb.OleDbParameter InvDate
			{
				get
				{
					System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@INVDATE", System.Data.OleDb.OleDbType.DBTimeStamp);
					return parameter;
				}
			}
			
			public static System.Data.OleDb.OleDbParameter InvNumber
			{
				get
				{
					// The invoice number is limited to 12 characters on both providers.
					System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@INVNUMBER", System.Data.OleDb.OleDbType.VarWChar, 12);
					return parameter;
				}
			}
			
			public static System.Data.OleDb.OleDbParameter ItemBarcode
			{
				get
				{
					System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@ITEMBARCODE", System.Data.OleDb.OleDbType.VarWChar, 25);
					return parameter;
				}
			}
			
			public static System.Data.OleDb.OleDbParameter ItemTitle
			{
				get
				{
					// The size 250 is the largest text size in this class.
					System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@ITEMTITLE", System.Data.OleDb.OleDbType.VarWChar, 250);
					return parameter;
				}
			}
			
			public static System.Data.OleDb.OleDbParameter Location
			{
				get
				{
					System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@LOCATION", System.Data.OleDb.OleDbType.VarWChar, 20);
					return parameter;
				}
			}
			
			public static System.Data.OleDb.OleDbParameter OperatorName
			{
				get
				{
					// The parameter name follows the view column "OPERATOR", not the property
					// name.
					System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@OPERATOR", System.Data.OleDb.OleDbType.VarWChar, 20);
					return parameter;
				}
			}
			
			public static System.Data.OleDb.OleDbParameter Paid
			{
				get
				{
					// OleDbType.Decimal gives a DbType of Decimal, and the precision and scale set
					// below also reach the table description.
					System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@PAID", System.Data.OleDb.OleDbType.Decimal);
					// Precision 10 with scale 2 allows values up to 99999999.99. A value with more
					// than two decimal places, such as 12.345, exceeds this scale.
					parameter.Precision = 10;
					parameter.Scale = 2;
					return parameter;
				}
			}
			
			public static System.Data.OleDb.OleDbParameter Qty
			{
				get
				{
					System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@QTY", System.Data.OleDb.OleDbType.Decimal);
					// Qty uses the same 10 and 2 as Paid, for example 12345678.50 fits and
					// 123456789.00 does not, since that needs 11 digits.
					parameter.Precision = 10;
					parameter.Scale = 2;
					return parameter;
				}
			}
			
			public static System.Data.OleDb.OleDbParameter ReceiptNumber
			{
				get
				{
					// ReceiptNumber is an integer with no size, precision or scale.
					System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@RECEIPTNUMBER", System.Data.OleDb.OleDbType.Integer);
					return parameter;
				}
			}
			
			public static System.Data.OleDb.OleDbParameter Type
			{
				get
				{
					// Type codes are limited to 8 characters, the same limit as in the Oracle
					// parameter.
					System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@TYPE", System.Data.OleDb.OleDbType.VarWChar, 8);
					return parameter;
				}
			}
			
			public static System.Data.OleDb.OleDbParameter Value
			{
				get
				{
					// The precision and scale for Value match Paid, Qty and AmountOutstanding.
					System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@VALUE", System.Data.OleDb.OleDbType.Decimal);
					parameter.Precision = 10;
					parameter.Scale = 2;
					return parameter;
				}
			}
			
			public static System.Data.OleDb.OleDbParameter AmountOutstanding
			{
				get
				{
					// The parameter name follows the view column "OUTSTANDING".
					System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@OUTSTANDING", System.Data.OleDb.OleDbType.Decimal);
					parameter.Precision = 10;
					parameter.Scale = 2;
					return parameter;
				}
			}
			
			public static System.Data.OleDb.OleDbParameter DateEntered
			{
				get
				{
					// DateEntered uses DBTimeStamp, like the other two date columns.
					System.Data.OleDb.OleDbParameter parameter = new System.Data.OleDb.OleDbParameter("@DATEENTERED", System.Data.OleDb.OleDbType.DBTimeStamp);
					return parameter;
				}
			}
			
		}
			
		/// <summary>
		/// This class mirrors Parameters for the Oracle driver. Sizes and scales should match the
		/// OLE DB definitions so that both providers accept the same values.
		/// </summary>
		protected class ParametersOracle
		{
		
			/// <summary>
			/// These Oracle parameters are used only in the where tear-off's Oracle branch.
			/// GetTable and GetTableAndCodeValues read only the OLE DB class, so sizes changed only
			/// here do not show in the table description.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter CreditID
			{
				get
				{
					// Int32 here corresponds to OleDbType.Integer on the OLE DB side.
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@CREDITID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
					return parameter;
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerBarcode
			{
				get
				{
					// NVarchar2 with size 25 corresponds to the OLE DB VarWChar of size 25.
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@BORROWERBARCODE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
					return parameter;
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerName
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@BORROWERNAME", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100);
					return parameter;
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Comments
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@COMMENTS", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 100);
					return parameter;
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter CrDb
			{
				get
				{
					// The two-character size matches the OLE DB CrDb parameter.
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@CRDB", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 2);
					return parameter;
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter DateModified
			{
				get
				{
					// Dates use the Oracle Date type here, while the OLE DB side uses DBTimeStamp.
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@DATEMODIFIED", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
					return parameter;
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter DebitID
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@DEBITID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
					return parameter;
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter ID
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@ID", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
					return parameter;
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter InvDate
			{
				get
				{
					// InvDate uses the Oracle Date type, like the other date columns in this
					// class.
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@INVDATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
					return parameter;
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter InvNumber
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@INVNUMBER", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 12);
					return parameter;
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter ItemBarcode
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@ITEMBARCODE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
					return parameter;
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter ItemTitle
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@ITEMTITLE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250);
					return parameter;
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Location
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@LOCATION", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
					return parameter;
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter OperatorName
			{
				get
				{
					// The parameter name "@OPERATOR" matches the OLE DB one.
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@OPERATOR", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
					return parameter;
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Paid
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@PAID", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal);
					// The precision and scale are set after construction, as on the OLE DB side.
					parameter.Precision = 10;
					parameter.Scale = 2;
					return parameter;
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Qty
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@QTY", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal);
					parameter.Precision = 10;
					parameter.Scale = 2;
					return parameter;
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter ReceiptNumber
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@RECEIPTNUMBER", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
					return parameter;
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Type
			{
				get
				{
					// The size of 8 matches the OLE DB Type parameter.
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 8);
					return parameter;
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter Value
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@VALUE", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal);
					parameter.Precision = 10;
					parameter.Scale = 2;
					return parameter;
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter AmountOutstanding
			{
				get
				{
					// The parameter name "@OUTSTANDING" follows the view column, as on the OLE DB
					// side.
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@OUTSTANDING", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal);
					parameter.Precision = 10;
					parameter.Scale = 2;
					return parameter;
				}
			}
			
			public static Oracle.ManagedDataAccess.Client.OracleParameter DateEntered
			{
				get
				{
					Oracle.ManagedDataAccess.Client.OracleParameter parameter = new Oracle.ManagedDataAccess.Client.OracleParameter("@DATEENTERED", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
					return parameter;
				}
			}
			
		}
		    
		/// <summary>
		/// This class holds one dictionary per coded column, and GetCodeColumn finds them by
		/// property name, so only CrDb, Location and Type count as coded. Two kinds of dictionary
		/// share the type: CrDb holds literal code pairs, while Location and Type hold descriptors
		/// of where their codes are stored.
		/// </summary>
		public class _FinancialLinkViewCodes 
		{ 

			public static System.Collections.Generic.Dictionary<string, string> CrDb
			{
				get
				{
					// A new dictionary is built on every read, so callers may change the result
					// without affecting later reads.
					System.Collections.Generic.Dictionary<string, string> codes = new System.Collections.Generic.Dictionary<string, string>();
					// CrDb has only these two codes, which fits the two-character size of its
					// parameters.
					codes.Add("CR", "Credit");
					 
					// Keys must be unique. Adding "DB" a second time would make Dictionary.Add
					// throw.
					codes.Add("DB", "Debit");
					 
					// The CrDb values, "Credit" and "Debit", differ from their keys, so
					// SetCodeColumns adds a "CrDbDesc" column when CRDB is selected.
					return codes;
				}
			}

			/// <summary>
			/// The Location descriptor points to the LIB_LOCATIONS table on the LOCAL database.
			/// </summary>
			public static System.Collections.Generic.Dictionary<string, string> Location
			{
				get
				{
					System.Collections.Generic.Dictionary<string, string> codes = new System.Collections.Generic.Dictionary<string, string>();
					// These entries describe where the codes live rather than being codes
					// themselves. "Db" names the connection, the plain keys give entity names, and
					// the keys ending in "Db" give the physical table and columns that the lookup
					// uses.
					codes.Add("Db", "LOCAL");
					codes.Add("Table", "LibraryLocations");
					codes.Add("Column", "Code");
					codes.Add("ColumnDesc", "Name");
					codes.Add("TableDb", "LIB_LOCATIONS");
					// In this document, _FinancialLinkViewCodeValues reads only the ColumnDb and
					// ColumnDescDb entries. The other entries travel with the column description
					// through GetCodeColumn.
					codes.Add("ColumnDb", "LL_CODE");
					codes.Add("ColumnDescDb", "LL_NAME");
					return codes;
				}
			}

			/// <summary>
			/// The Type descriptor has the same seven keys as Location, and it points to FIN_TYPES.
			/// </summary>
			public static System.Collections.Generic.Dictionary<string, string> Type
			{
				get
				{
					System.Collections.Generic.Dictionary<string, string> codes = new System.Collections.Generic.Dictionary<string, string>();
					codes.Add("Db", "LOCAL");
					codes.Add("Table", "FinancialTypes");
					codes.Add("Column", "Code");
					codes.Add("ColumnDesc", "Name");
					codes.Add("TableDb", "FIN_TYPES");
					// Type codes are read from FIN_TYPE and their descriptions from FIN_DESC.
					codes.Add("ColumnDb", "FIN_TYPE");
					codes.Add("ColumnDescDb", "FIN_DESC");
					return codes;
				}
			}

		}

		/// <summary>
		/// Builds code-to-description dictionaries for the coded columns. Each property queries or
		/// builds its dictionary once and then serves it from a field for the life of this
		/// instance.
		/// </summary>
		public class _FinancialLinkViewCodeValues :  Talratix.Data.Core.DataEntityCodes
		{
			/// <summary>
			/// The field is null until CrDb is first read. Because only null triggers a build, an
			/// empty dictionary counts as built and is not built again.
			/// </summary>
			private System.Collections.Generic.Dictionary<object, object> crDbValues;

			/// <summary>
			/// The field caches the Location lookup result for the life of this instance, with the
			/// same null-only rule.
			/// </summary>
			private System.Collections.Generic.Dictionary<object, object> locationValues;

			/// <summary>
			/// The field caches the Type lookup result for the life of this instance.
			/// </summary>
			private System.Collections.Generic.Dictionary<object, object> typeValues;

			private string db = string.Empty;

			/// <summary>
			/// CrDb works after this constructor because it needs no connection.
			/// </summary>
			public _FinancialLinkViewCodeValues()
			{
				this.db = string.Empty;
			}

			/// <summary>
			/// GetCodeColumnData creates this class through reflection with exactly these four
			/// string arguments.
			/// </summary>
			public _FinancialLinkViewCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				this.db = string.Empty;
				// Location and Type both ask GetConnectString for "LOCAL". The CAT, LIB and STATS
				// strings are stored, but no property in this class asks for them.
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}

			/// <summary>
			/// GetCodeColumnData reaches this property by reflection, using the column name "CrDb".
			/// </summary>
			public System.Collections.Generic.Dictionary<object, object> CrDb
			{
				get
				{
					if(this.crDbValues == null)
					{
						// The fixed CR and DB pairs are turned into the lookup without any
						// database access. The result is cached for the life of this instance.
						this.crDbValues = this.GetStaticLookup(_FinancialLinkView._FinancialLinkViewCodes.CrDb);
					}

					return this.crDbValues;
				}
			}

			/// <summary>
			/// Location builds its dictionary from the LL_CODE and LL_NAME entries of the Location
			/// descriptor.
			/// </summary>
			public System.Collections.Generic.Dictionary<object, object> Location
			{
				get
				{
					if(this.locationValues == null)
					{
						// Location descriptions are read through the LOCAL connection, using the
						// LL_CODE column as the key and LL_NAME as the text. The result is cached
						// on this instance, so the query runs at most once per instance.
						_FinancialLinkView_CodesLookup locationLookup = new _FinancialLinkView_CodesLookup("LIB_LOCATIONS");
						// This depends on the constructor that takes connection strings. An
						// instance made with the parameterless constructor has no LOCAL connection
						// string set here.
						this.locationValues = locationLookup.GetLookup(this.GetConnectString("LOCAL"), 
                         _FinancialLinkView._FinancialLinkViewCodes.Location["ColumnDb"], 
                         _FinancialLinkView._FinancialLinkViewCodes.Location["ColumnDescDb"]);
					}
		
					return this.locationValues;
				}
			}
			/// <summary>
			/// Type is reached by reflection under the column name "Type" and follows the same
			/// pattern as Location.
			/// </summary>
			public System.Collections.Generic.Dictionary<object, object> Type
			{
				get
				{
					if(this.typeValues == null)
					{
						// Type descriptions are read the same way, from FIN_TYPE and FIN_DESC
						// through the LOCAL connection, and are cached per instance.
						_FinancialLinkView_CodesLookup typeLookup = new _FinancialLinkView_CodesLookup("FIN_TYPES");
						// The key and description columns are read from the Type descriptor, so
						// editing FIN_TYPE or FIN_DESC there changes this query.
						this.typeValues = typeLookup.GetLookup(this.GetConnectString("LOCAL"), 
                         _FinancialLinkView._FinancialLinkViewCodes.Type["ColumnDb"], 
                         _FinancialLinkView._FinancialLinkViewCodes.Type["ColumnDescDb"]);
					}
		
					return this.typeValues;
				}
			}
		}
        	
		/// <summary>
		/// Each call scans every property of ColumnDBNames, which makes it a linear search. For
		/// example, "OUTSTANDING" gives "AmountOutstanding", while "AmountOutstanding" gives an
		/// empty string, so applying the rename twice leaves the names unchanged.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
        {
			// The match is exact and case-sensitive, against names such as "OPERATOR". An unknown
			// name returns an empty string, which SetCodeColumns takes to mean "leave the column
			// as it is".
			foreach(System.Reflection.PropertyInfo pi in typeof(ColumnDBNames).GetProperties())
			{
				// Property names are compared with ==, which is ordinal and case-sensitive, so
				// "operator" does not match.
				if (pi.Name == colName)
                    return (string)pi.GetValue(null, null);
			}
			// An empty string is the signal that the name is not a view column listed in
			// ColumnDBNames.
			return string.Empty;
		}

		/// <summary>
		/// This is the reverse of GetColumnFriendlyName and works by the same reflection scan, this
		/// time over ColumnNames.
		/// </summary>
		public string GetColumnDBName(string colName)
        {
			// Returns the view column name for a property name, for example "AmountOutstanding"
			// gives "OUTSTANDING". An unknown name returns an empty string.
			foreach(System.Reflection.PropertyInfo pi in typeof(ColumnNames).GetProperties())
			{
				// For example, "OperatorName" matches and returns "OPERATOR", while "OPERATOR"
				// matches no property and returns an empty string.
				if (pi.Name == colName)
                    return (string)pi.GetValue(null, null);
			}
			// GetTable passes the empty string on as the column's database name when a Parameters
			// property has no partner in ColumnNames.
			return string.Empty;
		}

		/// <summary>
		/// The method returns the dictionary from _FinancialLinkViewCodes whose property name
		/// equals colName, so it expects a property name such as "Location" and not a view column
		/// name.
		/// </summary>
		public System.Collections.Generic.Dictionary<string, string> GetCodeColumn(string colName)
        {
			// The empty dictionary is the result for every path that finds no match.
			System.Collections.Generic.Dictionary<string, string> codes = new System.Collections.Generic.Dictionary<string,string>();
			// When code handling is off, the result is always an empty dictionary. A column with
			// no matching property also yields an empty dictionary. Callers treat an empty
			// dictionary as meaning the column is not coded.
			if(this.CodeColumns)
			{
				// Each matched property builds a new dictionary, so the caller owns the result.
				foreach(System.Reflection.PropertyInfo pi in typeof(_FinancialLinkViewCodes).GetProperties())
				{
					if (pi.Name == colName)
					{
						// For CrDb this returns the code-to-description pairs themselves. For
						// Location and Type it returns descriptors naming the lookup table and
						// columns, not the values. Both come back non-empty and count as coded.
						codes = (System.Collections.Generic.Dictionary<string, string>)pi.GetValue(null, null);
						// Property names are unique, so the loop can stop at the first match.
						break;
					}
				}
			}
			return codes;
		}

		/// <summary>
		/// GetTable describes the view's columns from the OLE DB parameter definitions without
		/// touching the database. SetCodeColumns uses the richer GetTableAndCodeValues instead when
		/// it builds its own table.
		/// </summary>
		public Talratix.Data.Core.Table GetTable()
		{
			System.Collections.Generic.List<Talratix.Data.Core.Column> columns = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
			// The columns are listed from the OLE DB Parameters class, so a column missing from
			// that class does not appear in the table description. Their order follows reflection,
			// and .NET does not promise any particular order for GetProperties.
			System.Reflection.PropertyInfo[] properties = typeof(_FinancialLinkView.Parameters).GetProperties();

			// The check only guards the loop. With no properties, the table is built with an empty
			// column list.
			if(properties.Length > 0)
			{
				for(int i = 0; i < properties.Length; i++)
				{
					// The property name, such as "OperatorName", becomes the column's friendly
					// name.
					string name = properties[i].Name;
					// The Parameters property names must match ColumnNames property names. If they
					// do not match, the database name comes back empty.
					string dbName = this.GetColumnDBName(name);
					
					// GetValue with a null target works because the properties are static. Each
					// call creates a new parameter just to read its settings.
					System.Data.OleDb.OleDbParameter nativeParameter = (System.Data.OleDb.OleDbParameter)properties[i].GetValue(null, null);
					// The DbType is taken from the OLE DB type. VarWChar gives String, Integer
					// gives Int32, DBTimeStamp gives DateTime, and Decimal gives Decimal.
					string dataType = System.Convert.ToString(nativeParameter.DbType);
					// Size is non-zero only for the text parameters, for example 25 for the
					// barcodes. It is 0 for numbers and dates.
					int maxLength = nativeParameter.Size;
					// Precision and scale are 10 and 2 for the four decimal columns, and 0 for the
					// others because their parameters never set them.
					int precision = nativeParameter.Precision;
					int scale = nativeParameter.Scale;
					// For the three coded columns this is non-empty. For example, "CrDb" gives the
					// CR and DB pairs.
					System.Collections.Generic.Dictionary<string, string> codes = this.GetCodeColumn(name);
					// This version performs no lookup, so every column has empty code values and
					// the call never touches the database.
					Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();
					
					// The Column receives both names. SetCodeColumns later compares its
					// FriendlyName with the renamed data table columns.
					Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(dbName, name, dataType, maxLength, precision, scale, codes, codeValues);
					columns.Add(column);
				}
			}
			
			// The table is described with its entity name, view name and database, and the true
			// argument marks it as a view, as in the constructor.
			Talratix.Data.Core.Table entityTable = new Talratix.Data.Core.Table("FinancialLinkView", "FINANCIALLINKVIEW", Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL.ToString(),  true, columns);
			return entityTable;

		}

		/// <summary>
		/// The method builds the same column list as GetTable, in the same reflection order, and
		/// also fills each column's code values through GetCodeColumnData using the four connection
		/// strings.
		/// </summary>
		public Talratix.Data.Core.Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			System.Collections.Generic.List<Talratix.Data.Core.Column> columns = new System.Collections.Generic.List<Talratix.Data.Core.Column>();
			// Like GetTable, the column list comes only from the OLE DB Parameters class.
			System.Reflection.PropertyInfo[] properties = typeof(_FinancialLinkView.Parameters).GetProperties();

			if(properties.Length > 0)
			{
				for(int i = 0; i < properties.Length; i++)
				{
					string name = properties[i].Name;
					// The database name comes from ColumnNames, so "AmountOutstanding" is recorded
					// with "OUTSTANDING".
					string dbName = this.GetColumnDBName(name);
					
					System.Data.OleDb.OleDbParameter nativeParameter = (System.Data.OleDb.OleDbParameter)properties[i].GetValue(null, null);
					string dataType = System.Convert.ToString(nativeParameter.DbType);
					int maxLength = nativeParameter.Size;
					int precision = nativeParameter.Precision;
					int scale = nativeParameter.Scale;
					// An empty result here makes GetCodeColumnData skip the column entirely.
					System.Collections.Generic.Dictionary<string, string> codes = this.GetCodeColumn(name);
					// Unlike GetTable, this version fills the code values, which may mean one
					// database query for each coded column.
					Talratix.Data.Core.CodeValues codeValues = this.GetCodeColumnData(name, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
					
					Talratix.Data.Core.Column column = new Talratix.Data.Core.Column(dbName, name, dataType, maxLength, precision, scale, codes, codeValues);
					columns.Add(column);
				}
			}
			
			// The table arguments are the same as in GetTable, so the two descriptions differ only
			// in their code values.
			Talratix.Data.Core.Table entityTable = new Talratix.Data.Core.Table("FinancialLinkView", "FINANCIALLINKVIEW", Talratix.Data.Core.DataEntity.TalratixDatabase.LOCAL.ToString(),  true, columns);
			return entityTable;

		}
        
		/// <summary>
		/// The method turns a column's descriptor into actual code values by calling the matching
		/// _FinancialLinkViewCodeValues property through reflection. The result holds at most one
		/// entry, keyed by colName.
		/// </summary>
		public Talratix.Data.Core.CodeValues GetCodeColumnData(string colName, System.Collections.Generic.Dictionary<string, string> codes, 
                                                               string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();
			// A lookup is attempted only when code handling is enabled and the column has a code
			// descriptor. Every other column gets an empty CodeValues, so no database work happens
			// for it.
			if(this.CodeColumns && codes.Count > 0)
			{
				// The nested class is found by its name in text, so renaming
				// _FinancialLinkViewCodeValues would make GetNestedType return null here.
				System.Type parentClass = typeof(_FinancialLinkView);
				// GetNestedType with only a name finds public nested types, and the class is
				// public.
				System.Type nestedClass = parentClass.GetNestedType("_FinancialLinkViewCodeValues");
				
				// The array order must follow the constructor's parameter order: CAT, LIB, LOCAL,
				// STATS.
				object[] constructorParameters = new object[4];
				constructorParameters[0] = connectionStringCAT;
				constructorParameters[1] = connectionStringLIB;
				constructorParameters[2] = connectionStringLOCAL;
				constructorParameters[3] = connectionStringSTATS;

				// The argument types select the four-string constructor over the parameterless
				// one.
				System.Type[] argTypes = new System.Type[] {typeof(string), typeof(string), typeof(string), typeof(string)};
				
				// A new instance is created on every call, so the lookups cached inside it last
				// only for this one call. The four-string constructor must keep this exact
				// signature, or GetConstructor returns null here.
				object instance = nestedClass.GetConstructor(argTypes).Invoke(constructorParameters);
				
				// The column name must match a property on _FinancialLinkViewCodeValues: CrDb,
				// Location or Type. Only those columns have non-empty descriptors in
				// _FinancialLinkViewCodes, which is what lets them get this far.
				System.Reflection.PropertyInfo nestedClassProperty = nestedClass.GetProperty(colName);
				
				// Reading the property runs the lookup. CrDb only converts its fixed pairs, while
				// Location and Type query the LOCAL connection. A colName with no such property
				// would leave GetProperty returning null, and this call would then throw.
				System.Collections.Generic.Dictionary<object, object> CodesTable = (System.Collections.Generic.Dictionary<object, object>)nestedClassProperty.GetValue(instance, null);
				
				// An empty lookup result is not added, so a coded column whose lookup table has no
				// rows is treated like an uncoded one.
				if(CodesTable.Count > 0)
				{
					// The lookup is stored under the column's property name, such as "Type".
					codeValues.Add(colName, CodesTable);
				}
			}
			
			// An uncoded column gets an empty CodeValues object, never null.
			return codeValues;
		}

		/// <summary>
		/// SetCodeColumns renames the loaded columns and, if asked, adds and fills description
		/// columns for coded columns. With addCodes false, it only renames. The data table must
		/// already be loaded before this is called.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Talratix.Data.Core.Table seletedTable)
		{
			// The variable is reused for every column and overwritten on each pass.
			string friendlyColName = string.Empty;
			// Columns are renamed to their friendly names before any code lookup. This order
			// matters because the check below looks for the column by FriendlyName. For example,
			// the view column "OPERATOR" becomes "OperatorName" here. Without this step, no
			// description column would ever be added for it.
			for(int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				// The name is matched against ColumnDBNames property names, and that match is
				// case-sensitive. A returned column that is not spelled exactly like one of those
				// properties keeps its name and is passed over by the code handling below.
				friendlyColName = GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);
				// An empty result means the column is not one of the view's own columns, so its
				// current name is kept.
				if(!string.IsNullOrEmpty(friendlyColName))
				{
					this.DataTable.Columns[i].ColumnName = friendlyColName;
				}
			}
			// With CodeColumns off, the method stops after renaming and returns the row count.
			if(this.CodeColumns)
			{
				if(addCodes)
				{
					// When the caller supplies no table description, one is built here together
					// with its code lookups. That build may query the LOCAL database once for each
					// coded column. Passing in a table prepared earlier avoids those queries.
					if(seletedTable == null)
					{
						seletedTable = this.GetTableAndCodeValues(connectionStringCAT,
                                  connectionStringLIB,
                                  connectionStringLOCAL,
                                  connectionStringSTATS);
					}
					
					// The list collects one CodeValues entry per added description column, and the
					// row loop searches it.
					System.Collections.Generic.List<Talratix.Data.Core.CodeValues> codesList = new System.Collections.Generic.List<Talratix.Data.Core.CodeValues>();
					// The loop runs over the table description's columns and not over the data
					// table's, so only described columns can gain a description.
					for(int i = 0; i < seletedTable.Columns.Count; i++)
					{
						// codeColumn and seletedTable.Columns[i] refer to the same column object
						// in this loop.
						Talratix.Data.Core.Column codeColumn = seletedTable.Columns[i];
						// The flag is reset for each column, so one column's result does not carry
						// over to the next.
						bool codesDiffer = false;
						// A column gets a description only if its lookup returned at least one
						// entry and the renamed data table actually holds that column. Columns
						// that were not selected, or whose lookup came back empty, are left alone.
						if(codeColumn.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
						{
							codesDiffer = false;
							// The flag ends up true when at least one code differs from its
							// description. If every key equals its value, as when codes are
							// already readable text, no "Desc" column is added, because it would
							// only repeat the code.
							foreach(System.Collections.Generic.KeyValuePair<string, string> pair in codeColumn.CodeValues.Codes)
							{
								// Equals is case-sensitive, so a code "cr" described as "CR"
								// counts as different.
								if(!pair.Key.Equals(pair.Value))
								{
									codesDiffer = true;
									break;
								}
							}

							if(codesDiffer)
							{
								// The description column is named after the friendly name with
								// "Desc" appended, for example "Location" becomes "LocationDesc".
								// The row loop below depends on that four-character suffix to find
								// the source column again.
								System.Data.DataColumn col = new System.Data.DataColumn(codeColumn.FriendlyName + "Desc", System.Type.GetType("System.String"));
								// The data table must not already hold a column with this name,
								// because DataColumnCollection.Add throws a DuplicateNameException
								// otherwise. Call this with addCodes once per loaded table.
								this.DataTable.Columns.Add(col);
							
								// A new CodeValues object is made for each description column, so
								// the entries in codesList share no state.
								Talratix.Data.Core.CodeValues codeValues = new Talratix.Data.Core.CodeValues();
								// The lookup is stored under the description column's name rather
								// than under the code column's name. The row loop searches the
								// list by description column name.
								codeValues.Add(codeColumn.FriendlyName + "Desc", codeColumn.CodeValues.Codes);
								// The lookup itself is shared by reference with the column
								// description, not copied.
								codesList.Add(codeValues);
							}
						}
					}
					// When no description column was added, the row pass is skipped entirely.
					if(codesList.Count > 0)
					{
						// Each row is visited once, and inside it every column, so the cost grows
						// with rows times columns.
						foreach(System.Data.DataRow row in this.DataTable.Rows)
                        {
                            string descColName = string.Empty;
                            string valueColName = string.Empty;
							// These values are reset for each row but overwritten before they are
							// read.
							string codedValue = string.Empty;

							// The loop goes over the data table's columns, including the
							// description columns just added.
							for(int ic = 0; ic < this.DataTable.Columns.Count; ic++)
							{
								descColName = this.DataTable.Columns[ic].ColumnName;
								// Every column whose name ends in "Desc" is examined, including
								// any column that already had such a name. Only columns with a
								// matching entry in codesList are filled, and the comparison
								// ignores case.
								if(descColName.EndsWith("Desc"))
								{
									// Find returns null when no entry matches. The comparison
									// converts both names to upper case, so "locationdesc" would
									// match "LocationDesc".
									Talratix.Data.Core.CodeValues descCodes = codesList.Find(delegate(Talratix.Data.Core.CodeValues c) {return c.CodeColumn.ToUpper().Equals(descColName.ToUpper());});

									if(descCodes != null)
									{
										// Removing the last four characters recovers the code
										// column, for example "TypeDesc" becomes "Type".
										valueColName = descColName.Remove(descColName.Length - 4);
										
										// For example, a Location cell holding code A, with the
										// lookup pair A to B, gets B in LocationDesc.
										try
										{
											// The cast throws when the cell is DBNull or not a
											// string, and the indexer throws when the code is
											// missing from the lookup. In either case the catch
											// below copies the raw value, so an unknown code
											// appears as itself instead of failing the whole
											// table.
											codedValue = (string)row[valueColName];
											// Codes is indexed by the exact cell text, so a code
											// with a different case or added spaces misses the
											// lookup and falls through to the catch.
											row[descColName] = descCodes.Codes[codedValue];
										}
										catch
										{
											// The raw value is copied as it is, so a DBNull cell
											// leaves DBNull in the description column.
											row[descColName] = row[valueColName];
										}
									}
								}
							}
						}
					}
				}
			}
			// The return value is the number of rows, whether or not any descriptions were filled.
			return this.DataTable.Rows.Count;
		}
	} // end class
} // end namespace
