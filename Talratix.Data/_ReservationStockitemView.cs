/*
 * Wraps the ReservationStockitemView view of the LIB database as a data entity with typed column
 * properties, fluent where, aggregate and having builders, two opposite column-name maps, and
 * code-to-description decoding. The typed properties read and write the base class's row storage,
 * keyed by the database names in ColumnNames. Where, Aggregate and Having each lazily build a
 * clause object. The clause's per-column getters register parameters on the entity's Query, either
 * once and cached or, through a tear-off, once per read. GetTable and GetTableAndCodeValues
 * describe the columns by reflecting over Parameters, and the second also fills lookup values
 * through _ReservationstockitemviewCodeValues. SetCodeColumns renames a loaded DataTable to
 * friendly names and can append Desc columns decoded from those lookups, and FlushData drops the
 * cached clauses so a new query starts with empty caches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using Talratix.Data.Core;

namespace Talratix.Data
{
	/// <summary>
	/// Encapsulates the 'ReservationStockitemView' table
	/// </summary>
	
	public abstract class _Reservationstockitemview : DataEntity
	{
		/// <summary>
		/// The entity maps to a view in the LIBRARY database. Setting CodeColumns to true is what
		/// enables GetCodeColumn, GetCodeColumnData and the description handling in SetCodeColumns.
		/// </summary>
		public _Reservationstockitemview()
		{
			// Table holds the view's database name, the same string GetTable and
			// GetTableAndCodeValues pass as the second argument when they build a Table, so
			// changing one place without the others leaves the entity and its column description
			// naming different objects.
			this.Table = "ReservationStockitemView";
			// The entity is marked as a view.
			this.IsView = true;
			// DatabaseValue picks LIB as the database this entity works against. GetTable and
			// GetTableAndCodeValues separately report TalratixDatabase.LIB.ToString() as the
			// table's database, so both places must change together if the view is moved.
			this.DatabaseValue = TalratixDatabase.LIB;
			// With CodeColumns left false, GetCodeColumn would return empty dictionaries and
			// GetCodeColumnData empty CodeValues. SetCodeColumns would then only rename columns
			// and add no Desc column, even when addCodes is true.
			this.CodeColumns = true;
		}
		
		#region Public Properties
		
		/// <summary>
		/// Each entity property below reads and writes through the base class's typed accessors,
		/// keyed by the database column name from ColumnNames, here RES_BOR_NO. Because the Where,
		/// Aggregate and Having builders use the same ColumnNames values, a renamed column needs
		/// changing in one place only.
		/// </summary>
		public string BorrowerBarcode 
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
		/// The nullable int lets this property carry no value as well as a number. Its OLE DB
		/// parameter is OleDbType.Integer and its Oracle parameter Int32, so conditions on
		/// RES_NUMBER are bound as 32-bit integers on either provider.
		/// </summary>
		public int? ReservationId 
		{
			get
			{
				return base.GetInt(ColumnNames.ReservationId);
			}
			set
			{
				base.SetInt(ColumnNames.ReservationId, value);
			}
		}
		
		/// <summary>
		/// ItemFormCode holds the raw STK_FORM code, declared three characters wide. Its
		/// description is not exposed through this property. SetCodeColumns puts it in a separate
		/// ItemFormCodeDesc column of the DataTable, looked up in STK_FORMS.
		/// </summary>
		public string ItemFormCode 
		{
			get
			{
				return base.GetString(ColumnNames.ItemFormCode);
			}
			set
			{
				base.SetString(ColumnNames.ItemFormCode, value);
			}
		}
		
		/// <summary>
		/// ItemBarcode maps to STK_ITEM_NO and is declared 25 characters wide in both parameter
		/// classes, the same width as BorrowerBarcode.
		/// </summary>
		public string ItemBarcode 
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
		/// ItemLoanType stores the view's STK_LOAN_TYPE code. Its lookup table STK_LOAN_TYPES calls
		/// the matching code column STL_LOAN_TYPE, so the two names differ and only the Codes
		/// dictionary ties them together.
		/// </summary>
		public string ItemLoanType 
		{
			get
			{
				return base.GetString(ColumnNames.ItemLoanType);
			}
			set
			{
				base.SetString(ColumnNames.ItemLoanType, value);
			}
		}
		
		/// <summary>
		/// The permanent and temporary locations, and also CollectLocation and
		/// ReservationPlacedLocation, hold 20-character location codes that decode through the same
		/// LIB_LOCATIONS table.
		/// </summary>
		public string ItemPermanentLocation 
		{
			get
			{
				return base.GetString(ColumnNames.ItemPermanentLocation);
			}
			set
			{
				base.SetString(ColumnNames.ItemPermanentLocation, value);
			}
		}
		
		/// <summary>
		/// ItemTemporaryLocation is read and written on its own, and no step here copies it from or
		/// compares it with ItemPermanentLocation.
		/// </summary>
		public string ItemTemporaryLocation 
		{
			get
			{
				return base.GetString(ColumnNames.ItemTemporaryLocation);
			}
			set
			{
				base.SetString(ColumnNames.ItemTemporaryLocation, value);
			}
		}
		
		/// <summary>
		/// ItemStatsCode maps to STK_STATS_CODE, declared six characters wide. It decodes through
		/// STK_CODES, where the code column is named STK_CODE.
		/// </summary>
		public string ItemStatsCode 
		{
			get
			{
				return base.GetString(ColumnNames.ItemStatsCode);
			}
			set
			{
				base.SetString(ColumnNames.ItemStatsCode, value);
			}
		}
		
		/// <summary>
		/// CollectLocation maps to RES_COLL_LOC, a 20-character location code decoded through
		/// LIB_LOCATIONS like the item locations.
		/// </summary>
		public string CollectLocation 
		{
			get
			{
				return base.GetString(ColumnNames.CollectLocation);
			}
			set
			{
				base.SetString(ColumnNames.CollectLocation, value);
			}
		}
		
		/// <summary>
		/// ReservationStatus takes the fixed values listed in _ReservationstockitemviewCodes, such
		/// as READY or ON LOAN. Its parameters allow 15 characters, and the longest listed value,
		/// TRANSFER, uses eight.
		/// </summary>
		public string ReservationStatus 
		{
			get
			{
				return base.GetString(ColumnNames.ReservationStatus);
			}
			set
			{
				base.SetString(ColumnNames.ReservationStatus, value);
			}
		}
		
		/// <summary>
		/// ReservationAllOrFirst is a one-character code, declared one character wide in both
		/// parameter classes. Its fixed list decodes A as All items and F as First item.
		/// </summary>
		public string ReservationAllOrFirst 
		{
			get
			{
				return base.GetString(ColumnNames.ReservationAllOrFirst);
			}
			set
			{
				base.SetString(ColumnNames.ReservationAllOrFirst, value);
			}
		}
		
		/// <summary>
		/// The three reservation dates and ItemDateDue are nullable DateTime values. Their OLE DB
		/// parameters use DBTimeStamp and their Oracle ones Date, so a where condition on a date is
		/// bound with a different database type depending on the provider.
		/// </summary>
		public DateTime? ReservationPlacedDate 
		{
			get
			{
				return base.GetDateTime(ColumnNames.ReservationPlacedDate);
			}
			set
			{
				base.SetDateTime(ColumnNames.ReservationPlacedDate, value);
			}
		}
		
		/// <summary>
		/// ReservationExpiryDate maps to RES_EXPIRY. Nothing here enforces any order between it and
		/// the placed date.
		/// </summary>
		public DateTime? ReservationExpiryDate 
		{
			get
			{
				return base.GetDateTime(ColumnNames.ReservationExpiryDate);
			}
			set
			{
				base.SetDateTime(ColumnNames.ReservationExpiryDate, value);
			}
		}
		
		/// <summary>
		/// ReservationNotifyDate maps to RES_NOTIFY_DATE, and the nullable type lets it stay empty
		/// for rows that carry no date.
		/// </summary>
		public DateTime? ReservationNotifyDate 
		{
			get
			{
				return base.GetDateTime(ColumnNames.ReservationNotifyDate);
			}
			set
			{
				base.SetDateTime(ColumnNames.ReservationNotifyDate, value);
			}
		}
		
		/// <summary>
		/// ReservationPlacedLocation maps to RES_PLACED_LOC, a 20-character code decoded through
		/// LIB_LOCATIONS like the other three location columns.
		/// </summary>
		public string ReservationPlacedLocation 
		{
			get
			{
				return base.GetString(ColumnNames.ReservationPlacedLocation);
			}
			set
			{
				base.SetString(ColumnNames.ReservationPlacedLocation, value);
			}
		}
		
		/// <summary>
		/// CatalogueReferenceNumber maps to STK_CAT_REF as a nullable 32-bit integer, matching
		/// Integer for OLE DB and Int32 for Oracle.
		/// </summary>
		public int? CatalogueReferenceNumber 
		{
			get
			{
				return base.GetInt(ColumnNames.CatalogueReferenceNumber);
			}
			set
			{
				base.SetInt(ColumnNames.CatalogueReferenceNumber, value);
			}
		}
		
		/// <summary>
		/// ItemDateDue comes from the stock side of the view, STK_DATE_DUE, while the other three
		/// dates come from RES_ columns.
		/// </summary>
		public DateTime? ItemDateDue 
		{
			get
			{
				return base.GetDateTime(ColumnNames.ItemDateDue);
			}
			set
			{
				base.SetDateTime(ColumnNames.ItemDateDue, value);
			}
		}
		
		/// <summary>
		/// ItemLine1 through ItemLine6 map to STK_LINE1 through STK_LINE6. Each is declared as a
		/// 250-character string in both parameter classes, and none of them has a code lookup.
		/// </summary>
		public string ItemLine1 
		{
			get
			{
				return base.GetString(ColumnNames.ItemLine1);
			}
			set
			{
				base.SetString(ColumnNames.ItemLine1, value);
			}
		}
		
		public string ItemLine2 
		{
			get
			{
				return base.GetString(ColumnNames.ItemLine2);
			}
			set
			{
				base.SetString(ColumnNames.ItemLine2, value);
			}
		}
		
		public string ItemLine3 
		{
			get
			{
				return base.GetString(ColumnNames.ItemLine3);
			}
			set
			{
				base.SetString(ColumnNames.ItemLine3, value);
			}
		}
		
		public string ItemLine4 
		{
			get
			{
				return base.GetString(ColumnNames.ItemLine4);
			}
			set
			{
				base.SetString(ColumnNames.ItemLine4, value);
			}
		}
		
		public string ItemLine5 
		{
			get
			{
				return base.GetString(ColumnNames.ItemLine5);
			}
			set
			{
				base.SetString(ColumnNames.ItemLine5, value);
			}
		}
		
		public string ItemLine6 
		{
			get
			{
				return base.GetString(ColumnNames.ItemLine6);
			}
			set
			{
				base.SetString(ColumnNames.ItemLine6, value);
			}
		}
		
		/// <summary>
		/// Priority maps to RES_PRIORITY as a nullable integer, and nothing here limits its range.
		/// </summary>
		public int? Priority 
		{
			get
			{
				return base.GetInt(ColumnNames.Priority);
			}
			set
			{
				base.SetInt(ColumnNames.Priority, value);
			}
		}
		
		/// <summary>
		/// ItemEdition maps to STK_EDITION and is declared as an eight-character string.
		/// </summary>
		public string ItemEdition 
		{
			get
			{
				return base.GetString(ColumnNames.ItemEdition);
			}
			set
			{
				base.SetString(ColumnNames.ItemEdition, value);
			}
		}
		
		/// <summary>
		/// ItemKey1 through ItemKey6 map to STK_KEY1 through STK_KEY6. Each is declared as a
		/// 200-character string with no code lookup.
		/// </summary>
		public string ItemKey1 
		{
			get
			{
				return base.GetString(ColumnNames.ItemKey1);
			}
			set
			{
				base.SetString(ColumnNames.ItemKey1, value);
			}
		}
		
		public string ItemKey2 
		{
			get
			{
				return base.GetString(ColumnNames.ItemKey2);
			}
			set
			{
				base.SetString(ColumnNames.ItemKey2, value);
			}
		}
		
		public string ItemKey3 
		{
			get
			{
				return base.GetString(ColumnNames.ItemKey3);
			}
			set
			{
				base.SetString(ColumnNames.ItemKey3, value);
			}
		}
		
		public string ItemKey4 
		{
			get
			{
				return base.GetString(ColumnNames.ItemKey4);
			}
			set
			{
				base.SetString(ColumnNames.ItemKey4, value);
			}
		}
		
		public string ItemKey5 
		{
			get
			{
				return base.GetString(ColumnNames.ItemKey5);
			}
			set
			{
				base.SetString(ColumnNames.ItemKey5, value);
			}
		}
		
		public string ItemKey6 
		{
			get
			{
				return base.GetString(ColumnNames.ItemKey6);
			}
			set
			{
				base.SetString(ColumnNames.ItemKey6, value);
			}
		}
		
		#endregion
		
		#region Where Clause
		/// <summary>
		/// Keeping the clause on the entity is what makes the per-column caching work. A fresh
		/// WhereClause would start with empty caches and register new conditions on its first
		/// reads.
		/// </summary>
		private WhereClause whereClause;
	
		/// <summary>
		/// The clause is created on first use and kept until FlushData clears it.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(whereClause == null)
				{
					whereClause = new WhereClause(this);
				}
				
				return whereClause;
			}
		}

		/// <summary>
		/// WhereClause pairs each column with at most one cached WhereParameter, while its TearOff
		/// builds a new one on every read. Parameters built either way go to the same Query of the
		/// owning entity, so they all end up in one where list.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The entity passed in is the owning view entity. WhereParameterTearOff later reads
			/// its ConnectionString to pick the provider's parameter type and its Query to register
			/// each condition.
			/// </summary>
			public WhereClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// This field is assigned only in the constructor, so every parameter this clause
			/// creates is registered with the same entity.
			/// </summary>
			private DataEntity entity;
			
			/// <summary>
			/// There is one cache slot per column. Each slot stays null until its property is first
			/// read and then keeps that parameter until FlushData drops the whole WhereClause. No
			/// member clears a single slot.
			/// </summary>
			private WhereParameter borrowerBarcode;
			private WhereParameter reservationId;
			private WhereParameter itemFormCode;
			private WhereParameter itemBarcode;
			private WhereParameter itemLoanType;
			private WhereParameter itemPermanentLocation;
			private WhereParameter itemTemporaryLocation;
			private WhereParameter itemStatsCode;
			private WhereParameter collectLocation;
			private WhereParameter reservationStatus;
			private WhereParameter reservationAllOrFirst;
			private WhereParameter reservationPlacedDate;
			private WhereParameter reservationExpiryDate;
			private WhereParameter reservationNotifyDate;
			private WhereParameter reservationPlacedLocation;
			private WhereParameter catalogueReferenceNumber;
			private WhereParameter itemDateDue;
			private WhereParameter itemLine1;
			private WhereParameter itemLine2;
			private WhereParameter itemLine3;
			private WhereParameter itemLine4;
			private WhereParameter itemLine5;
			private WhereParameter itemLine6;
			private WhereParameter priority;
			private WhereParameter itemEdition;
			private WhereParameter itemKey1;
			private WhereParameter itemKey2;
			private WhereParameter itemKey3;
			private WhereParameter itemKey4;
			private WhereParameter itemKey5;
			private WhereParameter itemKey6;
			
			/// <summary>
			/// The tear-off is created on first use by TearOff and then reused, because it keeps no
			/// per-column state of its own.
			/// </summary>
			private WhereParameterTearOff tearOff;
			
			public WhereParameter BorrowerBarcode
			{
				get
				{
					// Only the first read creates and registers a condition. Later reads return
					// that same object, so repeated Where.BorrowerBarcode calls never add
					// duplicates.
					if(borrowerBarcode == null)
					{
						borrowerBarcode = TearOff.BorrowerBarcode;
					}
					return borrowerBarcode;
				}
			} 
			
			/// <summary>
			/// Same pattern as BorrowerBarcode. The first read goes through TearOff, which builds
			/// and registers the parameter, and the result is stored so that later reads never go
			/// through TearOff again for this column.
			/// </summary>
			public WhereParameter ReservationId
			{
				get
				{
					if(reservationId == null)
					{
						reservationId = TearOff.ReservationId;
					}
					return reservationId;
				}
			} 
			
			public WhereParameter ItemFormCode
			{
				get
				{
					if(itemFormCode == null)
					{
						itemFormCode = TearOff.ItemFormCode;
					}
					return itemFormCode;
				}
			} 
			
			public WhereParameter ItemBarcode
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
			
			public WhereParameter ItemLoanType
			{
				get
				{
					if(itemLoanType == null)
					{
						itemLoanType = TearOff.ItemLoanType;
					}
					return itemLoanType;
				}
			} 
			
			public WhereParameter ItemPermanentLocation
			{
				get
				{
					if(itemPermanentLocation == null)
					{
						itemPermanentLocation = TearOff.ItemPermanentLocation;
					}
					return itemPermanentLocation;
				}
			} 
			
			public WhereParameter ItemTemporaryLocation
			{
				get
				{
					if(itemTemporaryLocation == null)
					{
						itemTemporaryLocation = TearOff.ItemTemporaryLocation;
					}
					return itemTemporaryLocation;
				}
			} 
			
			public WhereParameter ItemStatsCode
			{
				get
				{
					if(itemStatsCode == null)
					{
						itemStatsCode = TearOff.ItemStatsCode;
					}
					return itemStatsCode;
				}
			} 
			
			public WhereParameter CollectLocation
			{
				get
				{
					if(collectLocation == null)
					{
						collectLocation = TearOff.CollectLocation;
					}
					return collectLocation;
				}
			} 
			
			public WhereParameter ReservationStatus
			{
				get
				{
					if(reservationStatus == null)
					{
						reservationStatus = TearOff.ReservationStatus;
					}
					return reservationStatus;
				}
			} 
			
			public WhereParameter ReservationAllOrFirst
			{
				get
				{
					if(reservationAllOrFirst == null)
					{
						reservationAllOrFirst = TearOff.ReservationAllOrFirst;
					}
					return reservationAllOrFirst;
				}
			} 
			
			/// <summary>
			/// Where.ReservationPlacedDate yields one condition only, so a lower and an upper bound
			/// on the placed date need a second parameter read from TearOff.ReservationPlacedDate.
			/// </summary>
			public WhereParameter ReservationPlacedDate
			{
				get
				{
					if(reservationPlacedDate == null)
					{
						reservationPlacedDate = TearOff.ReservationPlacedDate;
					}
					return reservationPlacedDate;
				}
			} 
			
			public WhereParameter ReservationExpiryDate
			{
				get
				{
					if(reservationExpiryDate == null)
					{
						reservationExpiryDate = TearOff.ReservationExpiryDate;
					}
					return reservationExpiryDate;
				}
			} 
			
			public WhereParameter ReservationNotifyDate
			{
				get
				{
					if(reservationNotifyDate == null)
					{
						reservationNotifyDate = TearOff.ReservationNotifyDate;
					}
					return reservationNotifyDate;
				}
			} 
			
			public WhereParameter ReservationPlacedLocation
			{
				get
				{
					if(reservationPlacedLocation == null)
					{
						reservationPlacedLocation = TearOff.ReservationPlacedLocation;
					}
					return reservationPlacedLocation;
				}
			} 
			
			public WhereParameter CatalogueReferenceNumber
			{
				get
				{
					if(catalogueReferenceNumber == null)
					{
						catalogueReferenceNumber = TearOff.CatalogueReferenceNumber;
					}
					return catalogueReferenceNumber;
				}
			} 
			
			public WhereParameter ItemDateDue
			{
				get
				{
					if(itemDateDue == null)
					{
						itemDateDue = TearOff.ItemDateDue;
					}
					return itemDateDue;
				}
			} 
			
			public WhereParameter ItemLine1
			{
				get
				{
					if(itemLine1 == null)
					{
						itemLine1 = TearOff.ItemLine1;
					}
					return itemLine1;
				}
			} 
			
			public WhereParameter ItemLine2
			{
				get
				{
					if(itemLine2 == null)
					{
						itemLine2 = TearOff.ItemLine2;
					}
					return itemLine2;
				}
			} 
			
			public WhereParameter ItemLine3
			{
				get
				{
					if(itemLine3 == null)
					{
						itemLine3 = TearOff.ItemLine3;
					}
					return itemLine3;
				}
			} 
			
			public WhereParameter ItemLine4
			{
				get
				{
					if(itemLine4 == null)
					{
						itemLine4 = TearOff.ItemLine4;
					}
					return itemLine4;
				}
			} 
			
			public WhereParameter ItemLine5
			{
				get
				{
					if(itemLine5 == null)
					{
						itemLine5 = TearOff.ItemLine5;
					}
					return itemLine5;
				}
			} 
			
			public WhereParameter ItemLine6
			{
				get
				{
					if(itemLine6 == null)
					{
						itemLine6 = TearOff.ItemLine6;
					}
					return itemLine6;
				}
			} 
			
			public WhereParameter Priority
			{
				get
				{
					if(priority == null)
					{
						priority = TearOff.Priority;
					}
					return priority;
				}
			} 
			
			public WhereParameter ItemEdition
			{
				get
				{
					if(itemEdition == null)
					{
						itemEdition = TearOff.ItemEdition;
					}
					return itemEdition;
				}
			} 
			
			public WhereParameter ItemKey1
			{
				get
				{
					if(itemKey1 == null)
					{
						itemKey1 = TearOff.ItemKey1;
					}
					return itemKey1;
				}
			} 
			
			public WhereParameter ItemKey2
			{
				get
				{
					if(itemKey2 == null)
					{
						itemKey2 = TearOff.ItemKey2;
					}
					return itemKey2;
				}
			} 
			
			public WhereParameter ItemKey3
			{
				get
				{
					if(itemKey3 == null)
					{
						itemKey3 = TearOff.ItemKey3;
					}
					return itemKey3;
				}
			} 
			
			public WhereParameter ItemKey4
			{
				get
				{
					if(itemKey4 == null)
					{
						itemKey4 = TearOff.ItemKey4;
					}
					return itemKey4;
				}
			} 
			
			public WhereParameter ItemKey5
			{
				get
				{
					if(itemKey5 == null)
					{
						itemKey5 = TearOff.ItemKey5;
					}
					return itemKey5;
				}
			} 
			
			public WhereParameter ItemKey6
			{
				get
				{
					if(itemKey6 == null)
					{
						itemKey6 = TearOff.ItemKey6;
					}
					return itemKey6;
				}
			} 
			
			/// <summary>
			/// Reading TearOff adds nothing to the query by itself, and only reading one of its
			/// column properties does. Each cached WhereClause property goes through here on its
			/// first access.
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
			/// Each property returns a newly built and registered where parameter. Use the
			/// WhereClause properties for a single condition per column.
			/// </summary>
			public class WhereParameterTearOff
			{
				/// <summary>
				/// The WhereClause passed in supplies the entity whose connection string and Query
				/// every getter of this tear-off uses.
				/// </summary>
				public WhereParameterTearOff(WhereClause whereClause)
				{
					this.whereClause = whereClause;
				}
				
				/// <summary>
				/// Through this field the getters reach whereClause.entity, which is private to
				/// WhereClause but visible here because a nested type can access the private
				/// members of its enclosing type.
				/// </summary>
				public WhereClause whereClause;
				
				public WhereParameter BorrowerBarcode
				{
					get
					{
						WhereParameter where = null;
						// A connection string containing "CONNECT_DATA=" is treated as Oracle. Any
						// other string gets the OLE DB parameter.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							//oracle
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.BorrowerBarcode, _Reservationstockitemview.ParametersOracle.BorrowerBarcode);
						}
						else
						{
							//access or sql
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.BorrowerBarcode, _Reservationstockitemview.Parameters.BorrowerBarcode);
						}
						// Every read of a TearOff property creates a new condition and adds it to
						// the query. Reading TearOff.BorrowerBarcode twice adds two conditions on
						// the same column, which is how more than one condition on a column is
						// built, such as a range.
						whereClause.entity.Query.AddWhereParameter(where);
						// The returned parameter is the same instance that was passed to
						// AddWhereParameter, and the caller sets the comparison value and operator
						// on it.
						return where;
					}
				} 
				
				public WhereParameter ReservationId
				{
					get
					{
						WhereParameter where = null;
						// The provider check runs when the parameter is built, so a connection
						// string changed later does not alter conditions already added to the
						// query.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							//oracle
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ReservationId, _Reservationstockitemview.ParametersOracle.ReservationId);
						}
						else
						{
							//access or sql
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ReservationId, _Reservationstockitemview.Parameters.ReservationId);
						}
						// Registration happens on every read, which is why
						// WhereClause.ReservationId stores its first result instead of reading
						// this property again.
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter ItemFormCode
				{
					get
					{
						WhereParameter where = null;
						// For ItemFormCode both branches declare a three-character Unicode string,
						// VarWChar on OLE DB and NVarchar2 on Oracle, so the choice changes the
						// parameter class but not the width.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							//oracle
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemFormCode, _Reservationstockitemview.ParametersOracle.ItemFormCode);
						}
						else
						{
							//access or sql
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemFormCode, _Reservationstockitemview.Parameters.ItemFormCode);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter ItemBarcode
				{
					get
					{
						WhereParameter where = null;
						// Barcode conditions use 25-character string parameters with the name
						// @STK_ITEM_NO on either provider.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							//oracle
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemBarcode, _Reservationstockitemview.ParametersOracle.ItemBarcode);
						}
						else
						{
							//access or sql
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemBarcode, _Reservationstockitemview.Parameters.ItemBarcode);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter ItemLoanType
				{
					get
					{
						WhereParameter where = null;
						// The parameter name is @STK_LOAN_TYPE in both branches, so the provider
						// choice does not change which column the condition targets.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							//oracle
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemLoanType, _Reservationstockitemview.ParametersOracle.ItemLoanType);
						}
						else
						{
							//access or sql
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemLoanType, _Reservationstockitemview.Parameters.ItemLoanType);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter ItemPermanentLocation
				{
					get
					{
						WhereParameter where = null;
						// Location conditions are 20-character strings on both providers. This
						// holds for the permanent, temporary, collect and placed locations alike.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							//oracle
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemPermanentLocation, _Reservationstockitemview.ParametersOracle.ItemPermanentLocation);
						}
						else
						{
							//access or sql
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemPermanentLocation, _Reservationstockitemview.Parameters.ItemPermanentLocation);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter ItemTemporaryLocation
				{
					get
					{
						WhereParameter where = null;
						// The temporary location condition is built separately from the permanent
						// one, so conditions on both columns are two independent entries in the
						// query.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							//oracle
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemTemporaryLocation, _Reservationstockitemview.ParametersOracle.ItemTemporaryLocation);
						}
						else
						{
							//access or sql
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemTemporaryLocation, _Reservationstockitemview.Parameters.ItemTemporaryLocation);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter ItemStatsCode
				{
					get
					{
						WhereParameter where = null;
						// Conditions on STK_STATS_CODE are six characters wide, the same width on
						// both providers.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							//oracle
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemStatsCode, _Reservationstockitemview.ParametersOracle.ItemStatsCode);
						}
						else
						{
							//access or sql
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemStatsCode, _Reservationstockitemview.Parameters.ItemStatsCode);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter CollectLocation
				{
					get
					{
						WhereParameter where = null;
						// RES_COLL_LOC conditions share the 20-character width of the other
						// location columns.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							//oracle
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.CollectLocation, _Reservationstockitemview.ParametersOracle.CollectLocation);
						}
						else
						{
							//access or sql
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.CollectLocation, _Reservationstockitemview.Parameters.CollectLocation);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter ReservationStatus
				{
					get
					{
						WhereParameter where = null;
						// The Oracle branch yields an OracleParameter and the other branch an
						// OleDbParameter, and WhereParameter receives either one together with the
						// same column name, RES_STATUS.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							//oracle
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ReservationStatus, _Reservationstockitemview.ParametersOracle.ReservationStatus);
						}
						else
						{
							//access or sql
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ReservationStatus, _Reservationstockitemview.Parameters.ReservationStatus);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter ReservationAllOrFirst
				{
					get
					{
						WhereParameter where = null;
						// A condition on RES_ALL_OR_FIRST compares a single character, which is A
						// or F by the fixed list.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							//oracle
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ReservationAllOrFirst, _Reservationstockitemview.ParametersOracle.ReservationAllOrFirst);
						}
						else
						{
							//access or sql
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ReservationAllOrFirst, _Reservationstockitemview.Parameters.ReservationAllOrFirst);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter ReservationPlacedDate
				{
					get
					{
						WhereParameter where = null;
						// Date conditions differ by provider: Oracle gets OracleDbType.Date and
						// the other branch gets OleDbType.DBTimeStamp, so the same DateTime value
						// is bound with a different database type.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							//oracle
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ReservationPlacedDate, _Reservationstockitemview.ParametersOracle.ReservationPlacedDate);
						}
						else
						{
							//access or sql
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ReservationPlacedDate, _Reservationstockitemview.Parameters.ReservationPlacedDate);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter ReservationExpiryDate
				{
					get
					{
						WhereParameter where = null;
						// The expiry date uses the same provider split as the placed date, Date
						// for Oracle and DBTimeStamp otherwise.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							//oracle
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ReservationExpiryDate, _Reservationstockitemview.ParametersOracle.ReservationExpiryDate);
						}
						else
						{
							//access or sql
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ReservationExpiryDate, _Reservationstockitemview.Parameters.ReservationExpiryDate);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter ReservationNotifyDate
				{
					get
					{
						WhereParameter where = null;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							//oracle
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ReservationNotifyDate, _Reservationstockitemview.ParametersOracle.ReservationNotifyDate);
						}
						else
						{
							//access or sql
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ReservationNotifyDate, _Reservationstockitemview.Parameters.ReservationNotifyDate);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter ReservationPlacedLocation
				{
					get
					{
						WhereParameter where = null;
						// The placed location parameter is 20 characters wide, like the other
						// location conditions.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							//oracle
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ReservationPlacedLocation, _Reservationstockitemview.ParametersOracle.ReservationPlacedLocation);
						}
						else
						{
							//access or sql
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ReservationPlacedLocation, _Reservationstockitemview.Parameters.ReservationPlacedLocation);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter CatalogueReferenceNumber
				{
					get
					{
						WhereParameter where = null;
						// Integer columns get OracleDbType.Int32 or OleDbType.Integer. Both are
						// 32-bit, so a condition value outside the int range fits neither.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							//oracle
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.CatalogueReferenceNumber, _Reservationstockitemview.ParametersOracle.CatalogueReferenceNumber);
						}
						else
						{
							//access or sql
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.CatalogueReferenceNumber, _Reservationstockitemview.Parameters.CatalogueReferenceNumber);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter ItemDateDue
				{
					get
					{
						WhereParameter where = null;
						// ItemDateDue follows the same date typing as the reservation dates, even
						// though it comes from the stock part of the view.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							//oracle
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemDateDue, _Reservationstockitemview.ParametersOracle.ItemDateDue);
						}
						else
						{
							//access or sql
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemDateDue, _Reservationstockitemview.Parameters.ItemDateDue);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter ItemLine1
				{
					get
					{
						WhereParameter where = null;
						// The six ItemLine conditions use 250-character strings. The width comes
						// from the Parameters or ParametersOracle entry, not from the value being
						// compared.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							//oracle
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemLine1, _Reservationstockitemview.ParametersOracle.ItemLine1);
						}
						else
						{
							//access or sql
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemLine1, _Reservationstockitemview.Parameters.ItemLine1);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter ItemLine2
				{
					get
					{
						WhereParameter where = null;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							//oracle
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemLine2, _Reservationstockitemview.ParametersOracle.ItemLine2);
						}
						else
						{
							//access or sql
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemLine2, _Reservationstockitemview.Parameters.ItemLine2);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter ItemLine3
				{
					get
					{
						WhereParameter where = null;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							//oracle
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemLine3, _Reservationstockitemview.ParametersOracle.ItemLine3);
						}
						else
						{
							//access or sql
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemLine3, _Reservationstockitemview.Parameters.ItemLine3);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter ItemLine4
				{
					get
					{
						WhereParameter where = null;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							//oracle
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemLine4, _Reservationstockitemview.ParametersOracle.ItemLine4);
						}
						else
						{
							//access or sql
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemLine4, _Reservationstockitemview.Parameters.ItemLine4);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter ItemLine5
				{
					get
					{
						WhereParameter where = null;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							//oracle
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemLine5, _Reservationstockitemview.ParametersOracle.ItemLine5);
						}
						else
						{
							//access or sql
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemLine5, _Reservationstockitemview.Parameters.ItemLine5);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter ItemLine6
				{
					get
					{
						WhereParameter where = null;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							//oracle
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemLine6, _Reservationstockitemview.ParametersOracle.ItemLine6);
						}
						else
						{
							//access or sql
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemLine6, _Reservationstockitemview.Parameters.ItemLine6);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter Priority
				{
					get
					{
						WhereParameter where = null;
						// Priority conditions are integers, bound as Int32 on Oracle and Integer
						// on OLE DB.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							//oracle
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.Priority, _Reservationstockitemview.ParametersOracle.Priority);
						}
						else
						{
							//access or sql
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.Priority, _Reservationstockitemview.Parameters.Priority);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter ItemEdition
				{
					get
					{
						WhereParameter where = null;
						// Edition conditions are eight-character strings on both providers.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							//oracle
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemEdition, _Reservationstockitemview.ParametersOracle.ItemEdition);
						}
						else
						{
							//access or sql
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemEdition, _Reservationstockitemview.Parameters.ItemEdition);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter ItemKey1
				{
					get
					{
						WhereParameter where = null;
						// The six ItemKey conditions use 200-character strings on both providers.
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							//oracle
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemKey1, _Reservationstockitemview.ParametersOracle.ItemKey1);
						}
						else
						{
							//access or sql
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemKey1, _Reservationstockitemview.Parameters.ItemKey1);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter ItemKey2
				{
					get
					{
						WhereParameter where = null;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							//oracle
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemKey2, _Reservationstockitemview.ParametersOracle.ItemKey2);
						}
						else
						{
							//access or sql
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemKey2, _Reservationstockitemview.Parameters.ItemKey2);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter ItemKey3
				{
					get
					{
						WhereParameter where = null;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							//oracle
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemKey3, _Reservationstockitemview.ParametersOracle.ItemKey3);
						}
						else
						{
							//access or sql
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemKey3, _Reservationstockitemview.Parameters.ItemKey3);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter ItemKey4
				{
					get
					{
						WhereParameter where = null;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							//oracle
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemKey4, _Reservationstockitemview.ParametersOracle.ItemKey4);
						}
						else
						{
							//access or sql
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemKey4, _Reservationstockitemview.Parameters.ItemKey4);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter ItemKey5
				{
					get
					{
						WhereParameter where = null;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							//oracle
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemKey5, _Reservationstockitemview.ParametersOracle.ItemKey5);
						}
						else
						{
							//access or sql
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemKey5, _Reservationstockitemview.Parameters.ItemKey5);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
				
				public WhereParameter ItemKey6
				{
					get
					{
						WhereParameter where = null;
						if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
						{
							//oracle
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemKey6, _Reservationstockitemview.ParametersOracle.ItemKey6);
						}
						else
						{
							//access or sql
							where = new WhereParameter(_Reservationstockitemview.ColumnNames.ItemKey6, _Reservationstockitemview.Parameters.ItemKey6);
						}
						whereClause.entity.Query.AddWhereParameter(where);
						return where;
					}
				} 
			}
		}
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// While this field holds a clause, Aggregate.X for a given column returns the one
		/// AggregateParameter already registered, so reading those properties never adds a
		/// duplicate aggregate.
		/// </summary>
		private AggregateClause aggregateClause = null;
	
		/// <summary>
		/// The clause is created on first use and kept until FlushData clears it.
		/// </summary>
		public AggregateClause Aggregate
		{
			get
			{	
				if(aggregateClause == null)
				{
					aggregateClause = new AggregateClause(this);
				}
				
				return aggregateClause;
			}
		}
		
		/// <summary>
		/// AggregateClause mirrors WhereClause, but its parameters are built from the column name
		/// alone. No provider parameter is needed, so adding an aggregate never checks the
		/// connection string.
		/// </summary>
		public class AggregateClause
		{
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// This is the owning entity, and its Query collects every aggregate that this clause's
			/// tear-off creates.
			/// </summary>
			private DataEntity entity;
			
			/// <summary>
			/// There is one cached aggregate per column. Each slot is null until its property is
			/// first read and is kept until FlushData discards the clause.
			/// </summary>
			private AggregateParameter borrowerBarcode;
			private AggregateParameter reservationId;
			private AggregateParameter itemFormCode;
			private AggregateParameter itemBarcode;
			private AggregateParameter itemLoanType;
			private AggregateParameter itemPermanentLocation;
			private AggregateParameter itemTemporaryLocation;
			private AggregateParameter itemStatsCode;
			private AggregateParameter collectLocation;
			private AggregateParameter reservationStatus;
			private AggregateParameter reservationAllOrFirst;
			private AggregateParameter reservationPlacedDate;
			private AggregateParameter reservationExpiryDate;
			private AggregateParameter reservationNotifyDate;
			private AggregateParameter reservationPlacedLocation;
			private AggregateParameter catalogueReferenceNumber;
			private AggregateParameter itemDateDue;
			private AggregateParameter itemLine1;
			private AggregateParameter itemLine2;
			private AggregateParameter itemLine3;
			private AggregateParameter itemLine4;
			private AggregateParameter itemLine5;
			private AggregateParameter itemLine6;
			private AggregateParameter priority;
			private AggregateParameter itemEdition;
			private AggregateParameter itemKey1;
			private AggregateParameter itemKey2;
			private AggregateParameter itemKey3;
			private AggregateParameter itemKey4;
			private AggregateParameter itemKey5;
			private AggregateParameter itemKey6;
			
			/// <summary>
			/// The tear-off is created lazily by TearOff and reused for every read that the
			/// per-column cache does not cover.
			/// </summary>
			private AggregateParameterTearOff tearOff;
			
			public AggregateParameter BorrowerBarcode
			{
				get
				{
					// Only the first read creates and registers an aggregate. Later reads return
					// the same object.
					if(borrowerBarcode == null)
					{
						borrowerBarcode = TearOff.BorrowerBarcode;
					}
					return borrowerBarcode;
				}
			} 
			
			/// <summary>
			/// The first read registers an aggregate on RES_NUMBER through TearOff, and later reads
			/// return it without registering it again.
			/// </summary>
			public AggregateParameter ReservationId
			{
				get
				{
					if(reservationId == null)
					{
						reservationId = TearOff.ReservationId;
					}
					return reservationId;
				}
			} 
			
			public AggregateParameter ItemFormCode
			{
				get
				{
					if(itemFormCode == null)
					{
						itemFormCode = TearOff.ItemFormCode;
					}
					return itemFormCode;
				}
			} 
			
			public AggregateParameter ItemBarcode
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
			
			public AggregateParameter ItemLoanType
			{
				get
				{
					if(itemLoanType == null)
					{
						itemLoanType = TearOff.ItemLoanType;
					}
					return itemLoanType;
				}
			} 
			
			public AggregateParameter ItemPermanentLocation
			{
				get
				{
					if(itemPermanentLocation == null)
					{
						itemPermanentLocation = TearOff.ItemPermanentLocation;
					}
					return itemPermanentLocation;
				}
			} 
			
			public AggregateParameter ItemTemporaryLocation
			{
				get
				{
					if(itemTemporaryLocation == null)
					{
						itemTemporaryLocation = TearOff.ItemTemporaryLocation;
					}
					return itemTemporaryLocation;
				}
			} 
			
			public AggregateParameter ItemStatsCode
			{
				get
				{
					if(itemStatsCode == null)
					{
						itemStatsCode = TearOff.ItemStatsCode;
					}
					return itemStatsCode;
				}
			} 
			
			public AggregateParameter CollectLocation
			{
				get
				{
					if(collectLocation == null)
					{
						collectLocation = TearOff.CollectLocation;
					}
					return collectLocation;
				}
			} 
			
			public AggregateParameter ReservationStatus
			{
				get
				{
					if(reservationStatus == null)
					{
						reservationStatus = TearOff.ReservationStatus;
					}
					return reservationStatus;
				}
			} 
			
			public AggregateParameter ReservationAllOrFirst
			{
				get
				{
					if(reservationAllOrFirst == null)
					{
						reservationAllOrFirst = TearOff.ReservationAllOrFirst;
					}
					return reservationAllOrFirst;
				}
			} 
			
			public AggregateParameter ReservationPlacedDate
			{
				get
				{
					if(reservationPlacedDate == null)
					{
						reservationPlacedDate = TearOff.ReservationPlacedDate;
					}
					return reservationPlacedDate;
				}
			} 
			
			public AggregateParameter ReservationExpiryDate
			{
				get
				{
					if(reservationExpiryDate == null)
					{
						reservationExpiryDate = TearOff.ReservationExpiryDate;
					}
					return reservationExpiryDate;
				}
			} 
			
			public AggregateParameter ReservationNotifyDate
			{
				get
				{
					if(reservationNotifyDate == null)
					{
						reservationNotifyDate = TearOff.ReservationNotifyDate;
					}
					return reservationNotifyDate;
				}
			} 
			
			public AggregateParameter ReservationPlacedLocation
			{
				get
				{
					if(reservationPlacedLocation == null)
					{
						reservationPlacedLocation = TearOff.ReservationPlacedLocation;
					}
					return reservationPlacedLocation;
				}
			} 
			
			public AggregateParameter CatalogueReferenceNumber
			{
				get
				{
					if(catalogueReferenceNumber == null)
					{
						catalogueReferenceNumber = TearOff.CatalogueReferenceNumber;
					}
					return catalogueReferenceNumber;
				}
			} 
			
			public AggregateParameter ItemDateDue
			{
				get
				{
					if(itemDateDue == null)
					{
						itemDateDue = TearOff.ItemDateDue;
					}
					return itemDateDue;
				}
			} 
			
			public AggregateParameter ItemLine1
			{
				get
				{
					if(itemLine1 == null)
					{
						itemLine1 = TearOff.ItemLine1;
					}
					return itemLine1;
				}
			} 
			
			public AggregateParameter ItemLine2
			{
				get
				{
					if(itemLine2 == null)
					{
						itemLine2 = TearOff.ItemLine2;
					}
					return itemLine2;
				}
			} 
			
			public AggregateParameter ItemLine3
			{
				get
				{
					if(itemLine3 == null)
					{
						itemLine3 = TearOff.ItemLine3;
					}
					return itemLine3;
				}
			} 
			
			public AggregateParameter ItemLine4
			{
				get
				{
					if(itemLine4 == null)
					{
						itemLine4 = TearOff.ItemLine4;
					}
					return itemLine4;
				}
			} 
			
			public AggregateParameter ItemLine5
			{
				get
				{
					if(itemLine5 == null)
					{
						itemLine5 = TearOff.ItemLine5;
					}
					return itemLine5;
				}
			} 
			
			public AggregateParameter ItemLine6
			{
				get
				{
					if(itemLine6 == null)
					{
						itemLine6 = TearOff.ItemLine6;
					}
					return itemLine6;
				}
			} 
			
			public AggregateParameter Priority
			{
				get
				{
					if(priority == null)
					{
						priority = TearOff.Priority;
					}
					return priority;
				}
			} 
			
			public AggregateParameter ItemEdition
			{
				get
				{
					if(itemEdition == null)
					{
						itemEdition = TearOff.ItemEdition;
					}
					return itemEdition;
				}
			} 
			
			public AggregateParameter ItemKey1
			{
				get
				{
					if(itemKey1 == null)
					{
						itemKey1 = TearOff.ItemKey1;
					}
					return itemKey1;
				}
			} 
			
			public AggregateParameter ItemKey2
			{
				get
				{
					if(itemKey2 == null)
					{
						itemKey2 = TearOff.ItemKey2;
					}
					return itemKey2;
				}
			} 
			
			public AggregateParameter ItemKey3
			{
				get
				{
					if(itemKey3 == null)
					{
						itemKey3 = TearOff.ItemKey3;
					}
					return itemKey3;
				}
			} 
			
			public AggregateParameter ItemKey4
			{
				get
				{
					if(itemKey4 == null)
					{
						itemKey4 = TearOff.ItemKey4;
					}
					return itemKey4;
				}
			} 
			
			public AggregateParameter ItemKey5
			{
				get
				{
					if(itemKey5 == null)
					{
						itemKey5 = TearOff.ItemKey5;
					}
					return itemKey5;
				}
			} 
			
			public AggregateParameter ItemKey6
			{
				get
				{
					if(itemKey6 == null)
					{
						itemKey6 = TearOff.ItemKey6;
					}
					return itemKey6;
				}
			} 
			
			/// <summary>
			/// Reading this property alone adds nothing to the query, while each read of one of its
			/// column properties adds a new aggregate.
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
			/// Unlike the where tear-off, these getters build the parameter from ColumnNames only
			/// and never look at the connection string, so aggregates are the same for Oracle and
			/// OLE DB connections.
			/// </summary>
			public class AggregateParameterTearOff
			{
				/// <summary>
				/// The clause supplies the entity whose Query receives the aggregates.
				/// </summary>
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				
				/// <summary>
				/// This field is private, unlike the public field on WhereParameterTearOff. The
				/// getters still reach aggregateClause.entity because nested types can see their
				/// enclosing type's private members.
				/// </summary>
				private AggregateClause aggregateClause;
				
				public AggregateParameter BorrowerBarcode
				{
					get
					{
						// Each read adds another aggregate on this column to the query. The
						// AggregateClause properties cache the first one instead.
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.BorrowerBarcode);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter ReservationId
				{
					get
					{
						// The column name comes from ColumnNames, so an aggregate on ReservationId
						// targets RES_NUMBER.
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ReservationId);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter ItemFormCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ItemFormCode);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter ItemBarcode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ItemBarcode);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter ItemLoanType
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ItemLoanType);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter ItemPermanentLocation
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ItemPermanentLocation);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter ItemTemporaryLocation
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ItemTemporaryLocation);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter ItemStatsCode
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ItemStatsCode);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter CollectLocation
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.CollectLocation);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter ReservationStatus
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ReservationStatus);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter ReservationAllOrFirst
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ReservationAllOrFirst);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter ReservationPlacedDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ReservationPlacedDate);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter ReservationExpiryDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ReservationExpiryDate);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter ReservationNotifyDate
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ReservationNotifyDate);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter ReservationPlacedLocation
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ReservationPlacedLocation);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter CatalogueReferenceNumber
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.CatalogueReferenceNumber);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter ItemDateDue
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ItemDateDue);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter ItemLine1
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ItemLine1);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter ItemLine2
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ItemLine2);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter ItemLine3
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ItemLine3);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter ItemLine4
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ItemLine4);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter ItemLine5
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ItemLine5);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter ItemLine6
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ItemLine6);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter Priority
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Priority);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter ItemEdition
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ItemEdition);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter ItemKey1
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ItemKey1);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter ItemKey2
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ItemKey2);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter ItemKey3
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ItemKey3);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter ItemKey4
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ItemKey4);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter ItemKey5
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ItemKey5);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
				
				public AggregateParameter ItemKey6
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.ItemKey6);
						aggregateClause.entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				} 
			}
		}
		#endregion
		
		#region Having Clause
		/// <summary>
		/// This field has the same lifetime as the where and aggregate clauses. Once it is set,
		/// each Having.X property returns its one registered HavingParameter.
		/// </summary>
		private HavingClause havingClause = null;
	
		/// <summary>
		/// The clause is created on first use and kept until FlushData clears it.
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
		/// HavingClause follows the AggregateClause pattern: each HavingParameter is built from the
		/// column name only and added through AddHavingParameter.
		/// </summary>
		public class HavingClause
		{
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// This is the owning entity, whose Query receives every having condition made by this
			/// clause.
			/// </summary>
			private DataEntity entity;
			
			/// <summary>
			/// There is one cached having condition per column, null until first read and kept
			/// until FlushData discards the clause.
			/// </summary>
			private HavingParameter borrowerBarcode;
			private HavingParameter reservationId;
			private HavingParameter itemFormCode;
			private HavingParameter itemBarcode;
			private HavingParameter itemLoanType;
			private HavingParameter itemPermanentLocation;
			private HavingParameter itemTemporaryLocation;
			private HavingParameter itemStatsCode;
			private HavingParameter collectLocation;
			private HavingParameter reservationStatus;
			private HavingParameter reservationAllOrFirst;
			private HavingParameter reservationPlacedDate;
			private HavingParameter reservationExpiryDate;
			private HavingParameter reservationNotifyDate;
			private HavingParameter reservationPlacedLocation;
			private HavingParameter catalogueReferenceNumber;
			private HavingParameter itemDateDue;
			private HavingParameter itemLine1;
			private HavingParameter itemLine2;
			private HavingParameter itemLine3;
			private HavingParameter itemLine4;
			private HavingParameter itemLine5;
			private HavingParameter itemLine6;
			private HavingParameter priority;
			private HavingParameter itemEdition;
			private HavingParameter itemKey1;
			private HavingParameter itemKey2;
			private HavingParameter itemKey3;
			private HavingParameter itemKey4;
			private HavingParameter itemKey5;
			private HavingParameter itemKey6;
			
			/// <summary>
			/// The tear-off is built on first use and reused, and each of its column getters adds a
			/// new condition per read.
			/// </summary>
			private HavingParameterTearOff tearOff;
			
			public HavingParameter BorrowerBarcode
			{
				get
				{
					// Only the first read creates and registers a having condition. Later reads
					// return the same object.
					if(borrowerBarcode == null)
					{
						borrowerBarcode = TearOff.BorrowerBarcode;
					}
					return borrowerBarcode;
				}
			} 
			
			/// <summary>
			/// The first read registers a having condition on RES_NUMBER, and later reads reuse
			/// that same condition.
			/// </summary>
			public HavingParameter ReservationId
			{
				get
				{
					if(reservationId == null)
					{
						reservationId = TearOff.ReservationId;
					}
					return reservationId;
				}
			} 
			
			public HavingParameter ItemFormCode
			{
				get
				{
					if(itemFormCode == null)
					{
						itemFormCode = TearOff.ItemFormCode;
					}
					return itemFormCode;
				}
			} 
			
			public HavingParameter ItemBarcode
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
			
			public HavingParameter ItemLoanType
			{
				get
				{
					if(itemLoanType == null)
					{
						itemLoanType = TearOff.ItemLoanType;
					}
					return itemLoanType;
				}
			} 
			
			public HavingParameter ItemPermanentLocation
			{
				get
				{
					if(itemPermanentLocation == null)
					{
						itemPermanentLocation = TearOff.ItemPermanentLocation;
					}
					return itemPermanentLocation;
				}
			} 
			
			public HavingParameter ItemTemporaryLocation
			{
				get
				{
					if(itemTemporaryLocation == null)
					{
						itemTemporaryLocation = TearOff.ItemTemporaryLocation;
					}
					return itemTemporaryLocation;
				}
			} 
			
			public HavingParameter ItemStatsCode
			{
				get
				{
					if(itemStatsCode == null)
					{
						itemStatsCode = TearOff.ItemStatsCode;
					}
					return itemStatsCode;
				}
			} 
			
			public HavingParameter CollectLocation
			{
				get
				{
					if(collectLocation == null)
					{
						collectLocation = TearOff.CollectLocation;
					}
					return collectLocation;
				}
			} 
			
			public HavingParameter ReservationStatus
			{
				get
				{
					if(reservationStatus == null)
					{
						reservationStatus = TearOff.ReservationStatus;
					}
					return reservationStatus;
				}
			} 
			
			public HavingParameter ReservationAllOrFirst
			{
				get
				{
					if(reservationAllOrFirst == null)
					{
						reservationAllOrFirst = TearOff.ReservationAllOrFirst;
					}
					return reservationAllOrFirst;
				}
			} 
			
			public HavingParameter ReservationPlacedDate
			{
				get
				{
					if(reservationPlacedDate == null)
					{
						reservationPlacedDate = TearOff.ReservationPlacedDate;
					}
					return reservationPlacedDate;
				}
			} 
			
			public HavingParameter ReservationExpiryDate
			{
				get
				{
					if(reservationExpiryDate == null)
					{
						reservationExpiryDate = TearOff.ReservationExpiryDate;
					}
					return reservationExpiryDate;
				}
			} 
			
			public HavingParameter ReservationNotifyDate
			{
				get
				{
					if(reservationNotifyDate == null)
					{
						reservationNotifyDate = TearOff.ReservationNotifyDate;
					}
					return reservationNotifyDate;
				}
			} 
			
			public HavingParameter ReservationPlacedLocation
			{
				get
				{
					if(reservationPlacedLocation == null)
					{
						reservationPlacedLocation = TearOff.ReservationPlacedLocation;
					}
					return reservationPlacedLocation;
				}
			} 
			
			public HavingParameter CatalogueReferenceNumber
			{
				get
				{
					if(catalogueReferenceNumber == null)
					{
						catalogueReferenceNumber = TearOff.CatalogueReferenceNumber;
					}
					return catalogueReferenceNumber;
				}
			} 
			
			public HavingParameter ItemDateDue
			{
				get
				{
					if(itemDateDue == null)
					{
						itemDateDue = TearOff.ItemDateDue;
					}
					return itemDateDue;
				}
			} 
			
			public HavingParameter ItemLine1
			{
				get
				{
					if(itemLine1 == null)
					{
						itemLine1 = TearOff.ItemLine1;
					}
					return itemLine1;
				}
			} 
			
			public HavingParameter ItemLine2
			{
				get
				{
					if(itemLine2 == null)
					{
						itemLine2 = TearOff.ItemLine2;
					}
					return itemLine2;
				}
			} 
			
			public HavingParameter ItemLine3
			{
				get
				{
					if(itemLine3 == null)
					{
						itemLine3 = TearOff.ItemLine3;
					}
					return itemLine3;
				}
			} 
			
			public HavingParameter ItemLine4
			{
				get
				{
					if(itemLine4 == null)
					{
						itemLine4 = TearOff.ItemLine4;
					}
					return itemLine4;
				}
			} 
			
			public HavingParameter ItemLine5
			{
				get
				{
					if(itemLine5 == null)
					{
						itemLine5 = TearOff.ItemLine5;
					}
					return itemLine5;
				}
			} 
			
			public HavingParameter ItemLine6
			{
				get
				{
					if(itemLine6 == null)
					{
						itemLine6 = TearOff.ItemLine6;
					}
					return itemLine6;
				}
			} 
			
			public HavingParameter Priority
			{
				get
				{
					if(priority == null)
					{
						priority = TearOff.Priority;
					}
					return priority;
				}
			} 
			
			public HavingParameter ItemEdition
			{
				get
				{
					if(itemEdition == null)
					{
						itemEdition = TearOff.ItemEdition;
					}
					return itemEdition;
				}
			} 
			
			public HavingParameter ItemKey1
			{
				get
				{
					if(itemKey1 == null)
					{
						itemKey1 = TearOff.ItemKey1;
					}
					return itemKey1;
				}
			} 
			
			public HavingParameter ItemKey2
			{
				get
				{
					if(itemKey2 == null)
					{
						itemKey2 = TearOff.ItemKey2;
					}
					return itemKey2;
				}
			} 
			
			public HavingParameter ItemKey3
			{
				get
				{
					if(itemKey3 == null)
					{
						itemKey3 = TearOff.ItemKey3;
					}
					return itemKey3;
				}
			} 
			
			public HavingParameter ItemKey4
			{
				get
				{
					if(itemKey4 == null)
					{
						itemKey4 = TearOff.ItemKey4;
					}
					return itemKey4;
				}
			} 
			
			public HavingParameter ItemKey5
			{
				get
				{
					if(itemKey5 == null)
					{
						itemKey5 = TearOff.ItemKey5;
					}
					return itemKey5;
				}
			} 
			
			public HavingParameter ItemKey6
			{
				get
				{
					if(itemKey6 == null)
					{
						itemKey6 = TearOff.ItemKey6;
					}
					return itemKey6;
				}
			} 
			
			/// <summary>
			/// Reading TearOff itself adds nothing, and only its column properties register having
			/// conditions.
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
			/// Each getter adds a new HavingParameter per read, built from the ColumnNames value
			/// alone, with no provider check.
			/// </summary>
			public class HavingParameterTearOff
			{
				/// <summary>
				/// The HavingClause that owns this tear-off.
				/// </summary>
				public HavingParameterTearOff(HavingClause havingClause)
				{
					// The stored clause gives the getters access to its private entity field and
					// through it to the Query.
					this.havingClause = havingClause;
				}
				
				private HavingClause havingClause;
				
				public HavingParameter BorrowerBarcode
				{
					get
					{
						// Each read adds another having condition on this column to the query. The
						// HavingClause properties cache the first one instead.
						HavingParameter having = new HavingParameter(ColumnNames.BorrowerBarcode);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				public HavingParameter ReservationId
				{
					get
					{
						// As with the other tear-off getters, every read of ReservationId here
						// adds one more having condition on RES_NUMBER.
						HavingParameter having = new HavingParameter(ColumnNames.ReservationId);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				public HavingParameter ItemFormCode
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.ItemFormCode);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				public HavingParameter ItemBarcode
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.ItemBarcode);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				public HavingParameter ItemLoanType
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.ItemLoanType);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				public HavingParameter ItemPermanentLocation
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.ItemPermanentLocation);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				public HavingParameter ItemTemporaryLocation
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.ItemTemporaryLocation);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				public HavingParameter ItemStatsCode
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.ItemStatsCode);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				public HavingParameter CollectLocation
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.CollectLocation);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				public HavingParameter ReservationStatus
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.ReservationStatus);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				public HavingParameter ReservationAllOrFirst
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.ReservationAllOrFirst);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				public HavingParameter ReservationPlacedDate
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.ReservationPlacedDate);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				public HavingParameter ReservationExpiryDate
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.ReservationExpiryDate);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				public HavingParameter ReservationNotifyDate
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.ReservationNotifyDate);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				public HavingParameter ReservationPlacedLocation
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.ReservationPlacedLocation);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				public HavingParameter CatalogueReferenceNumber
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.CatalogueReferenceNumber);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				public HavingParameter ItemDateDue
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.ItemDateDue);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				public HavingParameter ItemLine1
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.ItemLine1);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				public HavingParameter ItemLine2
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.ItemLine2);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				public HavingParameter ItemLine3
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.ItemLine3);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				public HavingParameter ItemLine4
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.ItemLine4);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				public HavingParameter ItemLine5
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.ItemLine5);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				public HavingParameter ItemLine6
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.ItemLine6);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				public HavingParameter Priority
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.Priority);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				public HavingParameter ItemEdition
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.ItemEdition);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				public HavingParameter ItemKey1
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.ItemKey1);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				public HavingParameter ItemKey2
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.ItemKey2);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				public HavingParameter ItemKey3
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.ItemKey3);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				public HavingParameter ItemKey4
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.ItemKey4);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				public HavingParameter ItemKey5
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.ItemKey5);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
				
				public HavingParameter ItemKey6
				{
					get
					{
						HavingParameter having = new HavingParameter(ColumnNames.ItemKey6);
						havingClause.entity.Query.AddHavingParameter(having);
						return having;
					}
				} 
			}
		}
		#endregion
	
		/// <summary>
		/// The cached clause objects are dropped so that the next Where, Aggregate or Having access
		/// builds new ones. Otherwise the cached parameters would be handed back without being
		/// added to the query again, because the lazy getters only add a parameter when they create
		/// it.
		/// </summary>
		public override void FlushData()
		{
			// Dropping the where clause also drops its tear-off and every cached WhereParameter,
			// since they can be reached only through it.
			this.whereClause = null;
			// The same applies to aggregates: the next Aggregate read builds a fresh clause with
			// empty caches.
			this.aggregateClause = null;
			// Having conditions are reset the same way, so all three builders start over together.
			this.havingClause = null;
			// The base class's own FlushData runs last, after the three clause caches have been
			// cleared.
			base.FlushData();
		}
		
		#region Column name lookups
		/// <summary>
		/// This maps a database column name to its friendly name. For example, "RES_BOR_NO" becomes
		/// "BorrowerBarcode". The property lookup is case-sensitive, and an unknown name returns an
		/// empty string rather than null.
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			// Type.GetProperty with only a name searches public static and instance properties. A
			// null colName makes it throw ArgumentNullException instead of returning an empty
			// string.
			PropertyInfo prop = typeof(ColumnDBNames).GetProperty(colName);
			if (prop == null)
			{
				return string.Empty;
			}
			// GetValue is given a null target because every ColumnDBNames property is static, and
			// each one returns a string, so the cast holds. For STK_FORM the result is
			// ItemFormCode.
			return (string)prop.GetValue(null, null);
		}
		
		/// <summary>
		/// This maps a friendly property name to its database column name. An unknown name returns
		/// an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			// Here a friendly name such as ItemBarcode returns STK_ITEM_NO. A database name such
			// as STK_ITEM_NO is not a property of ColumnNames and yields an empty string.
			PropertyInfo prop = typeof(ColumnNames).GetProperty(colName);
			if (prop == null)
			{
				return string.Empty;
			}
			// GetTable calls this for every Parameters property name, so a Parameters name with no
			// twin in ColumnNames would give that column an empty database name.
			return (string)prop.GetValue(null, null);
		}
		#endregion
		
		#region ColumnNames
	
		/// <summary>
		/// These are the database column names behind each property. They are used by reflection in
		/// GetColumnDBName, so each property name must match the entity property it serves.
		/// </summary>
		public class ColumnNames
        { 
			/// <summary>
			/// The names are returned by getters rather than held in fields because GetColumnDBName
			/// finds them with GetProperty, which does not return fields.
			/// </summary>
			public static string BorrowerBarcode { get { return @"RES_BOR_NO"; } }
			
			public static string ReservationId { get { return @"RES_NUMBER"; } }
			
			public static string ItemFormCode { get { return @"STK_FORM"; } }
			
			public static string ItemBarcode { get { return @"STK_ITEM_NO"; } }
			
			public static string ItemLoanType { get { return @"STK_LOAN_TYPE"; } }
			
			public static string ItemPermanentLocation { get { return @"STK_LOC_PERM"; } }
			
			public static string ItemTemporaryLocation { get { return @"STK_LOC_TEMP"; } }
			
			public static string ItemStatsCode { get { return @"STK_STATS_CODE"; } }
			
			public static string CollectLocation { get { return @"RES_COLL_LOC"; } }
			
			public static string ReservationStatus { get { return @"RES_STATUS"; } }
			
			public static string ReservationAllOrFirst { get { return @"RES_ALL_OR_FIRST"; } }
			
			/// <summary>
			/// ReservationPlacedDate maps to RES_DATE, and ColumnDBNames carries the reverse entry
			/// from RES_DATE back to ReservationPlacedDate.
			/// </summary>
			public static string ReservationPlacedDate { get { return @"RES_DATE"; } }
			
			public static string ReservationExpiryDate { get { return @"RES_EXPIRY"; } }
			
			public static string ReservationNotifyDate { get { return @"RES_NOTIFY_DATE"; } }
			
			public static string ReservationPlacedLocation { get { return @"RES_PLACED_LOC"; } }
			
			public static string CatalogueReferenceNumber { get { return @"STK_CAT_REF"; } }
			
			public static string ItemDateDue { get { return @"STK_DATE_DUE"; } }
			
			public static string ItemLine1 { get { return @"STK_LINE1"; } }
			
			public static string ItemLine2 { get { return @"STK_LINE2"; } }
			
			public static string ItemLine3 { get { return @"STK_LINE3"; } }
			
			public static string ItemLine4 { get { return @"STK_LINE4"; } }
			
			public static string ItemLine5 { get { return @"STK_LINE5"; } }
			
			public static string ItemLine6 { get { return @"STK_LINE6"; } }
			
			public static string Priority { get { return @"RES_PRIORITY"; } }
			
			public static string ItemEdition { get { return @"STK_EDITION"; } }
			
			public static string ItemKey1 { get { return @"STK_KEY1"; } }
			
			public static string ItemKey2 { get { return @"STK_KEY2"; } }
			
			public static string ItemKey3 { get { return @"STK_KEY3"; } }
			
			public static string ItemKey4 { get { return @"STK_KEY4"; } }
			
			public static string ItemKey5 { get { return @"STK_KEY5"; } }
			
			public static string ItemKey6 { get { return @"STK_KEY6"; } }
		}
		#endregion
		
		#region ColumnDBNames
		
		/// <summary>
		/// This is the reverse of ColumnNames and is read by reflection in GetColumnFriendlyName.
		/// Every entry here must invert the one in ColumnNames, or SetCodeColumns will rename
		/// columns to the wrong name.
		/// </summary>
		public class ColumnDBNames
		{
			/// <summary>
			/// The property names here are the raw database column names. This is why
			/// SetCodeColumns can pass a DataTable column name straight to GetColumnFriendlyName.
			/// </summary>
			public static string RES_BOR_NO { get { return @"BorrowerBarcode"; } }
			
			public static string RES_NUMBER { get { return @"ReservationId"; } }
			
			public static string STK_FORM { get { return @"ItemFormCode"; } }
			
			public static string STK_ITEM_NO { get { return @"ItemBarcode"; } }
			
			public static string STK_LOAN_TYPE { get { return @"ItemLoanType"; } }
			
			public static string STK_LOC_PERM { get { return @"ItemPermanentLocation"; } }
			
			public static string STK_LOC_TEMP { get { return @"ItemTemporaryLocation"; } }
			
			public static string STK_STATS_CODE { get { return @"ItemStatsCode"; } }
			
			public static string RES_COLL_LOC { get { return @"CollectLocation"; } }
			
			public static string RES_STATUS { get { return @"ReservationStatus"; } }
			
			public static string RES_ALL_OR_FIRST { get { return @"ReservationAllOrFirst"; } }
			
			/// <summary>
			/// RES_DATE maps back to ReservationPlacedDate, the reverse of the ColumnNames entry
			/// that has no PLACED in its database name.
			/// </summary>
			public static string RES_DATE { get { return @"ReservationPlacedDate"; } }
			
			public static string RES_EXPIRY { get { return @"ReservationExpiryDate"; } }
			
			public static string RES_NOTIFY_DATE { get { return @"ReservationNotifyDate"; } }
			
			public static string RES_PLACED_LOC { get { return @"ReservationPlacedLocation"; } }
			
			public static string STK_CAT_REF { get { return @"CatalogueReferenceNumber"; } }
			
			public static string STK_DATE_DUE { get { return @"ItemDateDue"; } }
			
			public static string STK_LINE1 { get { return @"ItemLine1"; } }
			
			public static string STK_LINE2 { get { return @"ItemLine2"; } }
			
			public static string STK_LINE3 { get { return @"ItemLine3"; } }
			
			public static string STK_LINE4 { get { return @"ItemLine4"; } }
			
			public static string STK_LINE5 { get { return @"ItemLine5"; } }
			
			public static string STK_LINE6 { get { return @"ItemLine6"; } }
			
			public static string RES_PRIORITY { get { return @"Priority"; } }
			
			public static string STK_EDITION { get { return @"ItemEdition"; } }
			
			public static string STK_KEY1 { get { return @"ItemKey1"; } }
			
			public static string STK_KEY2 { get { return @"ItemKey2"; } }
			
			public static string STK_KEY3 { get { return @"ItemKey3"; } }
			
			public static string STK_KEY4 { get { return @"ItemKey4"; } }
			
			public static string STK_KEY5 { get { return @"ItemKey5"; } }
			
			public static string STK_KEY6 { get { return @"ItemKey6"; } }
		}
		#endregion

	    #region Parameters

	    /// <summary>
	    /// Each getter returns a new parameter, so a parameter used in one query is never shared
	    /// with another. The names carry the database column names. GetTable reads these properties
	    /// by reflection, so their names must match those in ColumnNames.
	    /// </summary>
	    protected class Parameters
	    {
            /// <summary>
            /// Parameters is protected, so code outside this class and its subclasses cannot reach
            /// it. GetTable reads it through typeof, not through an instance.
            /// </summary>
            public static OleDbParameter BorrowerBarcode
            {
                get
                {
                    // The size is the maximum length in characters, and it must match the Oracle
                    // parameter below.
                    return new OleDbParameter("@RES_BOR_NO", OleDbType.VarWChar, 25);
                }
            }
            
            public static OleDbParameter ReservationId
            {
                get
                {
                    // Fixed-size types such as Integer take no size argument. Size stays at its
                    // default of 0, and GetTable reports 0 as this column's size.
                    return new OleDbParameter("@RES_NUMBER", OleDbType.Integer);
                }
            }
            
            public static OleDbParameter ItemFormCode
            {
                get
                {
                    // The size 3 is also what GetTable reports as the column size for
                    // ItemFormCode.
                    return new OleDbParameter("@STK_FORM", OleDbType.VarWChar, 3);
                }
            }
            
            public static OleDbParameter ItemBarcode
            {
                get
                {
                    return new OleDbParameter("@STK_ITEM_NO", OleDbType.VarWChar, 25);
                }
            }
            
            public static OleDbParameter ItemLoanType
            {
                get
                {
                    return new OleDbParameter("@STK_LOAN_TYPE", OleDbType.VarWChar, 3);
                }
            }
            
            public static OleDbParameter ItemPermanentLocation
            {
                get
                {
                    return new OleDbParameter("@STK_LOC_PERM", OleDbType.VarWChar, 20);
                }
            }
            
            public static OleDbParameter ItemTemporaryLocation
            {
                get
                {
                    return new OleDbParameter("@STK_LOC_TEMP", OleDbType.VarWChar, 20);
                }
            }
            
            public static OleDbParameter ItemStatsCode
            {
                get
                {
                    return new OleDbParameter("@STK_STATS_CODE", OleDbType.VarWChar, 6);
                }
            }
            
            public static OleDbParameter CollectLocation
            {
                get
                {
                    return new OleDbParameter("@RES_COLL_LOC", OleDbType.VarWChar, 20);
                }
            }
            
            public static OleDbParameter ReservationStatus
            {
                get
                {
                    // The 15-character width leaves room beyond the longest fixed status value,
                    // TRANSFER, which has eight characters.
                    return new OleDbParameter("@RES_STATUS", OleDbType.VarWChar, 15);
                }
            }
            
            public static OleDbParameter ReservationAllOrFirst
            {
                get
                {
                    // This column holds a single character, either "A" or "F", per
                    // _ReservationstockitemviewCodes.
                    return new OleDbParameter("@RES_ALL_OR_FIRST", OleDbType.VarWChar, 1);
                }
            }
            
            public static OleDbParameter ReservationPlacedDate
            {
                get
                {
                    // DBTimeStamp corresponds to DbType.DateTime, which is the type name GetTable
                    // reports for every date column.
                    return new OleDbParameter("@RES_DATE", OleDbType.DBTimeStamp);
                }
            }
            
            public static OleDbParameter ReservationExpiryDate
            {
                get
                {
                    return new OleDbParameter("@RES_EXPIRY", OleDbType.DBTimeStamp);
                }
            }
            
            public static OleDbParameter ReservationNotifyDate
            {
                get
                {
                    return new OleDbParameter("@RES_NOTIFY_DATE", OleDbType.DBTimeStamp);
                }
            }
            
            public static OleDbParameter ReservationPlacedLocation
            {
                get
                {
                    return new OleDbParameter("@RES_PLACED_LOC", OleDbType.VarWChar, 20);
                }
            }
            
            public static OleDbParameter CatalogueReferenceNumber
            {
                get
                {
                    return new OleDbParameter("@STK_CAT_REF", OleDbType.Integer);
                }
            }
            
            public static OleDbParameter ItemDateDue
            {
                get
                {
                    return new OleDbParameter("@STK_DATE_DUE", OleDbType.DBTimeStamp);
                }
            }
            
            public static OleDbParameter ItemLine1
            {
                get
                {
                    // 250 characters is the widest declared size of any column here, and all six
                    // ItemLine parameters share it.
                    return new OleDbParameter("@STK_LINE1", OleDbType.VarWChar, 250);
                }
            }
            
            public static OleDbParameter ItemLine2
            {
                get
                {
                    return new OleDbParameter("@STK_LINE2", OleDbType.VarWChar, 250);
                }
            }
            
            public static OleDbParameter ItemLine3
            {
                get
                {
                    return new OleDbParameter("@STK_LINE3", OleDbType.VarWChar, 250);
                }
            }
            
            public static OleDbParameter ItemLine4
            {
                get
                {
                    return new OleDbParameter("@STK_LINE4", OleDbType.VarWChar, 250);
                }
            }
            
            public static OleDbParameter ItemLine5
            {
                get
                {
                    return new OleDbParameter("@STK_LINE5", OleDbType.VarWChar, 250);
                }
            }
            
            public static OleDbParameter ItemLine6
            {
                get
                {
                    return new OleDbParameter("@STK_LINE6", OleDbType.VarWChar, 250);
                }
            }
            
            public static OleDbParameter Priority
            {
                get
                {
                    return new OleDbParameter("@RES_PRIORITY", OleDbType.Integer);
                }
            }
            
            public static OleDbParameter ItemEdition
            {
                get
                {
                    return new OleDbParameter("@STK_EDITION", OleDbType.VarWChar, 8);
                }
            }
            
            public static OleDbParameter ItemKey1
            {
                get
                {
                    // The six ItemKey parameters share a width of 200 characters.
                    return new OleDbParameter("@STK_KEY1", OleDbType.VarWChar, 200);
                }
            }
            
            public static OleDbParameter ItemKey2
            {
                get
                {
                    return new OleDbParameter("@STK_KEY2", OleDbType.VarWChar, 200);
                }
            }
            
            public static OleDbParameter ItemKey3
            {
                get
                {
                    return new OleDbParameter("@STK_KEY3", OleDbType.VarWChar, 200);
                }
            }
            
            public static OleDbParameter ItemKey4
            {
                get
                {
                    return new OleDbParameter("@STK_KEY4", OleDbType.VarWChar, 200);
                }
            }
            
            public static OleDbParameter ItemKey5
            {
                get
                {
                    return new OleDbParameter("@STK_KEY5", OleDbType.VarWChar, 200);
                }
            }
            
            public static OleDbParameter ItemKey6
            {
                get
                {
                    return new OleDbParameter("@STK_KEY6", OleDbType.VarWChar, 200);
                }
            }
		}
        #endregion
        
        #region ParametersOracle
	
	    /// <summary>
	    /// This mirrors Parameters for Oracle connections, with the same names and sizes. Keep the
	    /// two classes in step when a column changes.
	    /// </summary>
	    protected class ParametersOracle
	    {
	        /// <summary>
	        /// Only the Where tear-off reads these Oracle parameters, and aggregates, having
	        /// conditions and GetTable never do. The names keep the same @ prefix as the OLE DB
	        /// ones.
	        /// </summary>
	        public static Oracle.ManagedDataAccess.Client.OracleParameter BorrowerBarcode
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@RES_BOR_NO", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
                }
            }
            
            public static Oracle.ManagedDataAccess.Client.OracleParameter ReservationId
            {
                get
                {
                    // Int32 here matches OleDbType.Integer in Parameters, and neither takes a
                    // size.
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@RES_NUMBER", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
                }
            }
            
            public static Oracle.ManagedDataAccess.Client.OracleParameter ItemFormCode
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_FORM", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 3);
                }
            }
            
            public static Oracle.ManagedDataAccess.Client.OracleParameter ItemBarcode
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_ITEM_NO", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 25);
                }
            }
            
            public static Oracle.ManagedDataAccess.Client.OracleParameter ItemLoanType
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LOAN_TYPE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 3);
                }
            }
            
            public static Oracle.ManagedDataAccess.Client.OracleParameter ItemPermanentLocation
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LOC_PERM", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
                }
            }
            
            public static Oracle.ManagedDataAccess.Client.OracleParameter ItemTemporaryLocation
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LOC_TEMP", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
                }
            }
            
            public static Oracle.ManagedDataAccess.Client.OracleParameter ItemStatsCode
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_STATS_CODE", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 6);
                }
            }
            
            public static Oracle.ManagedDataAccess.Client.OracleParameter CollectLocation
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@RES_COLL_LOC", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
                }
            }
            
            public static Oracle.ManagedDataAccess.Client.OracleParameter ReservationStatus
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@RES_STATUS", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 15);
                }
            }
            
            public static Oracle.ManagedDataAccess.Client.OracleParameter ReservationAllOrFirst
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@RES_ALL_OR_FIRST", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 1);
                }
            }
            
            public static Oracle.ManagedDataAccess.Client.OracleParameter ReservationPlacedDate
            {
                get
                {
                    // OracleDbType.Date takes the place of DBTimeStamp here, so the two classes
                    // agree on column and name but not on the exact date type.
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@RES_DATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
                }
            }
            
            public static Oracle.ManagedDataAccess.Client.OracleParameter ReservationExpiryDate
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@RES_EXPIRY", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
                }
            }
            
            public static Oracle.ManagedDataAccess.Client.OracleParameter ReservationNotifyDate
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@RES_NOTIFY_DATE", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
                }
            }
            
            public static Oracle.ManagedDataAccess.Client.OracleParameter ReservationPlacedLocation
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@RES_PLACED_LOC", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 20);
                }
            }
            
            public static Oracle.ManagedDataAccess.Client.OracleParameter CatalogueReferenceNumber
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_CAT_REF", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
                }
            }
            
            public static Oracle.ManagedDataAccess.Client.OracleParameter ItemDateDue
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_DATE_DUE", Oracle.ManagedDataAccess.Client.OracleDbType.Date);
                }
            }
            
            public static Oracle.ManagedDataAccess.Client.OracleParameter ItemLine1
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LINE1", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250);
                }
            }
            
            public static Oracle.ManagedDataAccess.Client.OracleParameter ItemLine2
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LINE2", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250);
                }
            }
            
            public static Oracle.ManagedDataAccess.Client.OracleParameter ItemLine3
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LINE3", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250);
                }
            }
            
            public static Oracle.ManagedDataAccess.Client.OracleParameter ItemLine4
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LINE4", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250);
                }
            }
            
            public static Oracle.ManagedDataAccess.Client.OracleParameter ItemLine5
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LINE5", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250);
                }
            }
            
            public static Oracle.ManagedDataAccess.Client.OracleParameter ItemLine6
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_LINE6", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 250);
                }
            }
            
            public static Oracle.ManagedDataAccess.Client.OracleParameter Priority
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@RES_PRIORITY", Oracle.ManagedDataAccess.Client.OracleDbType.Int32);
                }
            }
            
            public static Oracle.ManagedDataAccess.Client.OracleParameter ItemEdition
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_EDITION", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 8);
                }
            }
            
            public static Oracle.ManagedDataAccess.Client.OracleParameter ItemKey1
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_KEY1", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 200);
                }
            }
            
            public static Oracle.ManagedDataAccess.Client.OracleParameter ItemKey2
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_KEY2", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 200);
                }
            }
            
            public static Oracle.ManagedDataAccess.Client.OracleParameter ItemKey3
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_KEY3", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 200);
                }
            }
            
            public static Oracle.ManagedDataAccess.Client.OracleParameter ItemKey4
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_KEY4", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 200);
                }
            }
            
            public static Oracle.ManagedDataAccess.Client.OracleParameter ItemKey5
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_KEY5", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 200);
                }
            }
            
            public static Oracle.ManagedDataAccess.Client.OracleParameter ItemKey6
            {
                get
                {
                    return new Oracle.ManagedDataAccess.Client.OracleParameter("@STK_KEY6", Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2, 200);
                }
            }
	    }
        #endregion

        #region _ReservationstockitemviewCodes
            
        /// <summary>
        /// Each property here describes how to decode one code column, and the shape of its
        /// dictionary decides how it is used. Lookup-backed columns carry the keys Db, Table,
        /// Column, ColumnDesc, TableDb, ColumnDb and ColumnDescDb. Fixed lists map each code
        /// directly to its description, as in "A" to "All items". A property name here must match
        /// the column's property name on the entity, because it is found by reflection.
        /// </summary>
        public class _ReservationstockitemviewCodes
        {
	        /// <summary>
	        /// Of the seven keys, the lookups in _ReservationstockitemviewCodeValues read only
	        /// ColumnDb and ColumnDescDb. The whole dictionary also goes into each Column that
	        /// GetTable and GetTableAndCodeValues build, where all seven keys are available.
	        /// </summary>
	        public static Dictionary<string, string> ItemFormCode
            {
                get 
                {
                    // A new dictionary is built on every read, so callers can change the result
                    // freely. Dictionary.Add throws on a repeated key, so each key appears at most
                    // once.
                    var dictionary = new Dictionary<string,string>();
                    dictionary.Add("Db", @"LOCAL");
                    dictionary.Add("Table", @"StockitemForms");
                    dictionary.Add("Column", @"Code");
                    dictionary.Add("ColumnDesc", @"Name");
                    dictionary.Add("TableDb", @"STK_FORMS");
                    dictionary.Add("ColumnDb", @"STK_FORM");
                    dictionary.Add("ColumnDescDb", @"STK_FORM_DESC");
                    return dictionary;
                }
            }
            
            public static Dictionary<string, string> ItemLoanType
            {
                get 
                {
                    var dictionary = new Dictionary<string,string>();
                    dictionary.Add("Db", @"LOCAL");
                    dictionary.Add("Table", @"StockitemLoanTypes");
                    dictionary.Add("Column", @"Code");
                    dictionary.Add("ColumnDesc", @"Name");
                    dictionary.Add("TableDb", @"STK_LOAN_TYPES");
                    // STL_LOAN_TYPE, with STL rather than STK, is the code column of
                    // STK_LOAN_TYPES, and STL_LOAN_DESC is its description. These are the names
                    // that GetLookup receives.
                    dictionary.Add("ColumnDb", @"STL_LOAN_TYPE");
                    dictionary.Add("ColumnDescDb", @"STL_LOAN_DESC");
                    return dictionary;
                }
            }
            
            public static Dictionary<string, string> ItemPermanentLocation
            {
                get 
                {
                    var dictionary = new Dictionary<string,string>();
                    dictionary.Add("Db", @"LOCAL");
                    dictionary.Add("Table", @"LibraryLocations");
                    dictionary.Add("Column", @"Code");
                    dictionary.Add("ColumnDesc", @"Name");
                    dictionary.Add("TableDb", @"LIB_LOCATIONS");
                    // LL_CODE and LL_NAME are the code and name columns of LIB_LOCATIONS used for
                    // all four location columns.
                    dictionary.Add("ColumnDb", @"LL_CODE");
                    dictionary.Add("ColumnDescDb", @"LL_NAME");
                    return dictionary;
                }
            }
            
            public static Dictionary<string, string> ItemTemporaryLocation
            {
                get 
                {
                    var dictionary = new Dictionary<string,string>();
                    // The permanent, temporary, collect and placed locations all decode through
                    // the same LIB_LOCATIONS table and columns.
                    dictionary.Add("Db", @"LOCAL");
                    dictionary.Add("Table", @"LibraryLocations");
                    dictionary.Add("Column", @"Code");
                    dictionary.Add("ColumnDesc", @"Name");
                    dictionary.Add("TableDb", @"LIB_LOCATIONS");
                    dictionary.Add("ColumnDb", @"LL_CODE");
                    dictionary.Add("ColumnDescDb", @"LL_NAME");
                    return dictionary;
                }
            }
            
            public static Dictionary<string, string> ItemStatsCode
            {
                get 
                {
                    var dictionary = new Dictionary<string,string>();
                    dictionary.Add("Db", @"LOCAL");
                    dictionary.Add("Table", @"StockitemStatsCodes");
                    dictionary.Add("Column", @"Code");
                    dictionary.Add("ColumnDesc", @"Name");
                    dictionary.Add("TableDb", @"STK_CODES");
                    // STK_CODE is the code column in STK_CODES and differs from the view's
                    // STK_STATS_CODE.
                    dictionary.Add("ColumnDb", @"STK_CODE");
                    dictionary.Add("ColumnDescDb", @"STK_CODE_DESC");
                    return dictionary;
                }
            }
            
            public static Dictionary<string, string> CollectLocation
            {
                get 
                {
                    var dictionary = new Dictionary<string,string>();
                    dictionary.Add("Db", @"LOCAL");
                    dictionary.Add("Table", @"LibraryLocations");
                    dictionary.Add("Column", @"Code");
                    dictionary.Add("ColumnDesc", @"Name");
                    dictionary.Add("TableDb", @"LIB_LOCATIONS");
                    dictionary.Add("ColumnDb", @"LL_CODE");
                    dictionary.Add("ColumnDescDb", @"LL_NAME");
                    return dictionary;
                }
            }
            
            public static Dictionary<string, string> ReservationStatus
            {
                get 
                {
                    var dictionary = new Dictionary<string,string>();
                    // Every status maps to itself, so SetCodeColumns never adds a Desc column for
                    // ReservationStatus.
                    dictionary.Add("ILLS", @"ILLS");
                    dictionary.Add("ISSUE", @"ISSUE");
                    dictionary.Add("ON LOAN", @"ON LOAN");
                    dictionary.Add("ORDER", @"ORDER");
                    dictionary.Add("PRINTED", @"PRINTED");
                    dictionary.Add("READY", @"READY");
                    dictionary.Add("RETURN", @"RETURN");
                    dictionary.Add("SHELF", @"SHELF");
                    dictionary.Add("TRANSFER", @"TRANSFER");
                    return dictionary;
                }
            }
            
            public static Dictionary<string, string> ReservationAllOrFirst
            {
                get 
                {
                    var dictionary = new Dictionary<string,string>();
                    // The fixed lists carry no Db or Table keys, and GetStaticLookup turns their
                    // code-to-description pairs into the lookup directly. Here the code A has the
                    // description All items.
                    dictionary.Add("A", @"All items");
                    dictionary.Add("F", @"First item");
                    return dictionary;
                }
            }
            
            public static Dictionary<string, string> ReservationPlacedLocation
            {
                get 
                {
                    var dictionary = new Dictionary<string,string>();
                    dictionary.Add("Db", @"LOCAL");
                    dictionary.Add("Table", @"LibraryLocations");
                    dictionary.Add("Column", @"Code");
                    dictionary.Add("ColumnDesc", @"Name");
                    dictionary.Add("TableDb", @"LIB_LOCATIONS");
                    dictionary.Add("ColumnDb", @"LL_CODE");
                    dictionary.Add("ColumnDescDb", @"LL_NAME");
                    return dictionary;
                }
            }
        }
        #endregion
        
        #region ColumnDictionary
	    /// <summary>
	    /// This returns the lookup description for a column from _ReservationstockitemviewCodes.
	    /// The result is empty when CodeColumns is false or the column has no entry. Each call
	    /// builds a new dictionary, so changing the result does not affect later calls.
	    /// </summary>
	    public Dictionary<string, string> GetCodeColumn(string colName)
        {
            // Starting from an empty dictionary means callers always get a dictionary, never null,
            // whether code columns are off or the column has no code entry.
            var dictionary = new Dictionary<string, string>();
            
            // With CodeColumns false, the reflection below is skipped entirely.
            if(base.CodeColumns == true)
            {
		        // Nine columns have entries: ItemFormCode, ItemLoanType, ItemStatsCode,
		        // ReservationStatus, ReservationAllOrFirst and the four location columns. Any
		        // other name, such as BorrowerBarcode, leaves the empty dictionary in place.
		        PropertyInfo prop = typeof(_ReservationstockitemviewCodes).GetProperty(colName);
                if (prop != null)
                {
                    dictionary = (Dictionary<string, string>)prop.GetValue(null, null);
                }
            }
            
            return dictionary;
        }
        #endregion
        
        #region GetTable
        /// <summary>
        /// This describes the view's columns without querying any lookup data. The column set and
        /// order come from the properties of Parameters, so a column missing there is missing from
        /// the table.
        /// </summary>
        public Table GetTable()
        {
            // One Column is collected for each Parameters property, in the order that
            // GetProperties returns them.
            var colList = new List<Column>(); 
        
		    // GetProperties returns the public static properties declared on Parameters, so only
		    // these become columns.
		    PropertyInfo[] propInfo = typeof(Parameters).GetProperties();
		    // The length check only guards the loop. With no properties the table is still built,
		    // with an empty column list.
		    if(propInfo.Length > 0)
		    {
		        for(int i = 0; i < propInfo.Length; i++)
		        {
		            // The property name is the friendly name, such as ItemFormCode. It serves both
		            // as the Column's friendly name and as the key into the code dictionaries.
		            var colName = propInfo[i].Name;
		            // GetColumnDBName maps the property name to the database column name. For
		            // example, BorrowerBarcode becomes RES_BOR_NO.
		            var dbName = GetColumnDBName(colName);
		            // The OLE DB parameter is used for type, size, precision and scale even when
		            // the connection is Oracle. The two parameter classes must agree on sizes for
		            // this description to hold for both.
		            var colParam = (System.Data.OleDb.OleDbParameter)propInfo[i].GetValue(null, null);
		            // DbType is derived from the OleDbType, so VarWChar reports String, Integer
		            // reports Int32 and DBTimeStamp reports DateTime. The Column stores that name
		            // as text.
		            var colType = colParam.DbType.ToString();
		            // Size is the length passed to the constructor, for instance 25 for
		            // BorrowerBarcode and 250 for ItemLine1. It is 0 for the integer and date
		            // columns, which were given no size.
		            var colSize = colParam.Size;
		            // Precision and Scale are never set in Parameters, so both stay 0 for every
		            // column.
		            var colPrecision = colParam.Precision;
		            var colScale = colParam.Scale;
		            // For a coded column such as ItemStatsCode this is the seven-key lookup
		            // description, and for every other column it is empty.
		            var codes = GetCodeColumn(colName);
		            // An empty CodeValues is passed here. GetTableAndCodeValues is the variant
		            // that fills it.
		            var codeValues = new CodeValues();
		            
		            // Column takes the database name first and the friendly name second, for
		            // example STK_STATS_CODE and then ItemStatsCode.
		            var col = new Column(dbName, colName, colType, colSize, colPrecision, colScale, codes, codeValues);
		            colList.Add(col);
		        }
            }
            
            // The final true is passed alongside the view name, in line with IsView being set in
            // the constructor.
            var table = new Table("Reservationstockitemview", "ReservationStockitemView", TalratixDatabase.LIB.ToString(), true, colList);
        
            // The returned table is built fresh on each call and holds no reference to this
            // entity's rows.
            return table;
        }
        #endregion
        
        #region GetTableAndCodeValues
        /// <summary>
        /// This works like GetTable, but it also loads the lookup values for every coded column
        /// through the given connection strings. Each coded column costs one lookup query, or a
        /// static lookup for the fixed lists.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            // This is the same column walk as GetTable, and only the code values step differs.
            var colList = new List<Column>(); 
        
		    PropertyInfo[] propInfo = typeof(Parameters).GetProperties();
		    if(propInfo.Length > 0)
		    {
		        for(int i = 0; i < propInfo.Length; i++)
		        {
		            var colName = propInfo[i].Name;
		            var dbName = GetColumnDBName(colName);
		            var colParam = (System.Data.OleDb.OleDbParameter)propInfo[i].GetValue(null, null);
		            var colType = colParam.DbType.ToString();
		            var colSize = colParam.Size;
		            var colPrecision = colParam.Precision;
		            var colScale = colParam.Scale;
		            var codes = GetCodeColumn(colName);
		            // For columns without codes this call returns at once because codes is empty,
		            // so only the nine coded columns run a lookup. Each coded column gets a new
		            // lookup object, so GetLookup is called once per location column, four times
		            // per call.
		            var codeValues = GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
		            
		            var col = new Column(dbName, colName, colType, colSize, colPrecision, colScale, codes, codeValues);
		            colList.Add(col);
		        }
            }
            
            // The table is identified exactly as in GetTable, so the two results differ only in
            // the filled code values.
            var table = new Table("Reservationstockitemview", "ReservationStockitemView", TalratixDatabase.LIB.ToString(), true, colList);
        
            return table;
        }
        #endregion
          
        #region GetCodeColumnData()
        /// <summary>
        /// This resolves the code-to-description values for one column. It returns an empty
        /// CodeValues when code columns are off or when colName has no entry in
        /// _ReservationstockitemviewCodes.
        /// </summary>
        public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            // The result stays empty unless both conditions below hold and the lookup returns at
            // least one pair.
            var codeValues = new CodeValues();
            
            // The codes.Count check limits the reflection below to columns listed in
            // _ReservationstockitemviewCodes. Each of those must have a property of the same name
            // on _ReservationstockitemviewCodeValues, otherwise prop is null and GetValue throws.
            if(base.CodeColumns == true && codes.Count > 0)
            {
                // GetNestedType with only a name finds public nested types, and
                // _ReservationstockitemviewCodeValues is declared public, so the search succeeds
                // while that name is unchanged.
                var type = typeof(_Reservationstockitemview);
                // The nested type is found by name. Renaming _ReservationstockitemviewCodeValues
                // without updating this string makes nestedType null.
                var nestedType = type.GetNestedType("_ReservationstockitemviewCodeValues");
                
                // The four connection strings are passed through in their parameter order.
                object[] args = {
                    connectionStringCAT,
                    connectionStringLIB,
                    connectionStringLOCAL,
                    connectionStringSTATS
                };
                // These types must match the four-string constructor of
                // _ReservationstockitemviewCodeValues, in the order CAT, LIB, LOCAL, STATS.
                Type[] types =
                {
                    typeof(string),
                    typeof(string),
                    typeof(string),
                    typeof(string)
                };
                // A new lookup object is created for each call, so its cached dictionaries are not
                // shared between columns or calls. Every column therefore triggers its own lookup
                // query.
                var nestedTypeObject = nestedType.GetConstructor(types).Invoke(args);
                
                
		        // The property is found by the friendly column name, so ItemFormCode here reaches
		        // _ReservationstockitemviewCodeValues.ItemFormCode and starts its lazy load.
		        PropertyInfo prop = typeof(_ReservationstockitemviewCodeValues).GetProperty(colName);
                // Reading the property is what runs the lookup. For ReservationStatus and
                // ReservationAllOrFirst it runs GetStaticLookup and uses no connection.
                Dictionary<object, object> dictionary = (Dictionary<object, object>)prop.GetValue(nestedTypeObject, null);
                // An empty lookup adds nothing, so the caller sees Codes.Count of zero and treats
                // the column as uncoded.
                if(dictionary.Count > 0)
                {
                    // The entry is keyed by the friendly column name, so each column ends up with
                    // at most one set of values.
                    codeValues.Add(colName, dictionary);
                }
            }
            
            return codeValues;
        }
        #endregion
        
        #region class _ReservationstockitemviewCodeValues
        /// <summary>
        /// This holds the decoded values for each coded column, loading each one on first access
        /// and caching it for the life of the instance. A new instance therefore queries again.
        /// </summary>
        public class _ReservationstockitemviewCodeValues : DataEntityCodes
        {
            /// <summary>
            /// The parameterless constructor sets no connection strings. GetCodeColumnData always
            /// uses the four-string constructor instead.
            /// </summary>
            public _ReservationstockitemviewCodeValues()
            {
                db = string.Empty;
            }
            
            /// <summary>
            /// The connection strings are stored on the base class, where GetConnectString reads
            /// them. Only the LOCAL one is used by the lookups in this class.
            /// </summary>
            public _ReservationstockitemviewCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
            {
                db = string.Empty;
                base.ConnectStringCAT = connectionStringCAT;
                base.ConnectStringLIB = connectionStringLIB;
                base.ConnectStringLOCAL = connectionStringLOCAL;
                base.ConnectStringSTATS = connectionStringSTATS;
            }
            
	        /// <summary>
	        /// Only a null field triggers a lookup. If GetLookup returns an empty dictionary, the
	        /// field is set and later reads on this instance return that empty dictionary without
	        /// querying again.
	        /// </summary>
	        public Dictionary<object, object> ItemFormCode
            {
		        get 
		        {
		            if (itemFormCodeValues == null)
		            {
                        // The table name passed here must match the TableDb entry of the same
                        // Codes property, because only the column names are read from that
                        // dictionary.
                        var codeLookup = new _Reservationstockitemview_CodesLookup("STK_FORMS");
                        // The lookup uses the LOCAL connection, matching the "Db" entry of LOCAL
                        // in the Codes dictionary.
                        itemFormCodeValues = codeLookup.GetLookup(     base.GetConnectString("LOCAL"),
                                                                        _ReservationstockitemviewCodes.ItemFormCode["ColumnDb"],
                                                                        _ReservationstockitemviewCodes.ItemFormCode["ColumnDescDb"]);
		            }
		            return itemFormCodeValues;
                }
            }
            
	        public Dictionary<object, object> ItemLoanType
            {
		        get 
		        {
		            if (itemLoanTypeValues == null)
		            {
                        // STK_LOAN_TYPES matches the TableDb entry of
                        // _ReservationstockitemviewCodes.ItemLoanType. The code and description
                        // columns, STL_LOAN_TYPE and STL_LOAN_DESC, come from that same
                        // dictionary.
                        var codeLookup = new _Reservationstockitemview_CodesLookup("STK_LOAN_TYPES");
                        itemLoanTypeValues = codeLookup.GetLookup(     base.GetConnectString("LOCAL"),
                                                                        _ReservationstockitemviewCodes.ItemLoanType["ColumnDb"],
                                                                        _ReservationstockitemviewCodes.ItemLoanType["ColumnDescDb"]);
		            }
		            return itemLoanTypeValues;
                }
            }
            
	        public Dictionary<object, object> ItemPermanentLocation
            {
		        get 
		        {
		            if (itemPermanentLocationValues == null)
		            {
                        // Each location property builds its own LIB_LOCATIONS lookup into its own
                        // field. Reading all four on one instance therefore calls GetLookup four
                        // times with the same table and columns.
                        var codeLookup = new _Reservationstockitemview_CodesLookup("LIB_LOCATIONS");
                        itemPermanentLocationValues = codeLookup.GetLookup(     base.GetConnectString("LOCAL"),
                                                                        _ReservationstockitemviewCodes.ItemPermanentLocation["ColumnDb"],
                                                                        _ReservationstockitemviewCodes.ItemPermanentLocation["ColumnDescDb"]);
		            }
		            return itemPermanentLocationValues;
                }
            }
            
	        public Dictionary<object, object> ItemTemporaryLocation
            {
		        get 
		        {
		            if (itemTemporaryLocationValues == null)
		            {
                        var codeLookup = new _Reservationstockitemview_CodesLookup("LIB_LOCATIONS");
                        itemTemporaryLocationValues = codeLookup.GetLookup(     base.GetConnectString("LOCAL"),
                                                                        _ReservationstockitemviewCodes.ItemTemporaryLocation["ColumnDb"],
                                                                        _ReservationstockitemviewCodes.ItemTemporaryLocation["ColumnDescDb"]);
		            }
		            return itemTemporaryLocationValues;
                }
            }
            
	        public Dictionary<object, object> ItemStatsCode
            {
		        get 
		        {
		            if (itemStatsCodeValues == null)
		            {
                        // STK_CODES is searched by STK_CODE and STK_CODE_DESC, both taken from the
                        // ItemStatsCode dictionary.
                        var codeLookup = new _Reservationstockitemview_CodesLookup("STK_CODES");
                        itemStatsCodeValues = codeLookup.GetLookup(     base.GetConnectString("LOCAL"),
                                                                        _ReservationstockitemviewCodes.ItemStatsCode["ColumnDb"],
                                                                        _ReservationstockitemviewCodes.ItemStatsCode["ColumnDescDb"]);
		            }
		            return itemStatsCodeValues;
                }
            }
            
	        public Dictionary<object, object> CollectLocation
            {
		        get 
		        {
		            if (collectLocationValues == null)
		            {
                        var codeLookup = new _Reservationstockitemview_CodesLookup("LIB_LOCATIONS");
                        collectLocationValues = codeLookup.GetLookup(     base.GetConnectString("LOCAL"),
                                                                        _ReservationstockitemviewCodes.CollectLocation["ColumnDb"],
                                                                        _ReservationstockitemviewCodes.CollectLocation["ColumnDescDb"]);
		            }
		            return collectLocationValues;
                }
            }
            
	        public Dictionary<object, object> ReservationStatus
            {
		        get 
		        {
		            if (reservationStatusValues == null)
		            {
                        // The fixed lists are turned into lookups directly, without a database
                        // query.
                        reservationStatusValues = GetStaticLookup(_ReservationstockitemviewCodes.ReservationStatus);
		            }
		            return reservationStatusValues;
                }
            }
            
	        public Dictionary<object, object> ReservationAllOrFirst
            {
		        get 
		        {
		            if (reservationAllOrFirstValues == null)
		            {
                        // ReservationAllOrFirst gets its two pairs, A and F, from the fixed list
                        // without using a connection.
                        reservationAllOrFirstValues = GetStaticLookup(_ReservationstockitemviewCodes.ReservationAllOrFirst);
		            }
		            return reservationAllOrFirstValues;
                }
            }
            
	        public Dictionary<object, object> ReservationPlacedLocation
            {
		        get 
		        {
		            if (reservationPlacedLocationValues == null)
		            {
                        var codeLookup = new _Reservationstockitemview_CodesLookup("LIB_LOCATIONS");
                        reservationPlacedLocationValues = codeLookup.GetLookup(     base.GetConnectString("LOCAL"),
                                                                        _ReservationstockitemviewCodes.ReservationPlacedLocation["ColumnDb"],
                                                                        _ReservationstockitemviewCodes.ReservationPlacedLocation["ColumnDescDb"]);
		            }
		            return reservationPlacedLocationValues;
                }
            }
            
            /// <summary>
            /// These are the cache fields for the nine lookups. Each one is null until its property
            /// is first read.
            /// </summary>
            private Dictionary<object, object> itemFormCodeValues;
            
            private Dictionary<object, object> itemLoanTypeValues;
            
            private Dictionary<object, object> itemPermanentLocationValues;
            
            private Dictionary<object, object> itemTemporaryLocationValues;
            
            private Dictionary<object, object> itemStatsCodeValues;
            
            private Dictionary<object, object> collectLocationValues;
            
            private Dictionary<object, object> reservationStatusValues;
            
            private Dictionary<object, object> reservationAllOrFirstValues;
            
            private Dictionary<object, object> reservationPlacedLocationValues;
            
            private string db = string.Empty;
        }
        #endregion
        
        #region SetCodeColumns
        /// <summary>
        /// This method renames the loaded DataTable columns from database names to friendly names.
        /// When code columns are enabled and addCodes is true, it also appends a
        /// "&lt;FriendlyName&gt;Desc" column for each coded column and fills it per row from the
        /// lookups. It returns the number of rows in the DataTable. If seletedTable is passed in,
        /// the lookups it already holds are reused instead of being queried again.
        /// </summary>
        public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable = null)
        {
            // This variable is reused for each column. An empty result from GetColumnFriendlyName
            // means the column keeps its name.
            var friendlyCol = string.Empty;
            // The renaming must happen before the code handling below, because that handling looks
            // columns up by their friendly names. Columns with no entry in ColumnDBNames keep
            // their current name.
            for (int i = 0; i < base.DataTable.Columns.Count; i++)
            {
                // For example, RES_BOR_NO becomes BorrowerBarcode. A column already renamed, such
                // as BorrowerBarcode, is not a property of ColumnDBNames, so the lookup returns
                // empty and the name stays as it is.
                friendlyCol = GetColumnFriendlyName(base.DataTable.Columns[i].ColumnName);
                if (!string.IsNullOrEmpty(friendlyCol))
                {
                    base.DataTable.Columns[i].ColumnName = friendlyCol;
                }
            }
            
            // With CodeColumns false the method stops after renaming and returns the row count.
            if(base.CodeColumns == true)
            {
                // A false addCodes also stops after renaming, and no lookups are queried.
                if(addCodes == true)
                {
                    // Building the table here queries every lookup through the four connection
                    // strings. Callers that process many entities can pass a prebuilt table to
                    // avoid repeating that work.
                    if(seletedTable == null)
                    {
                        // The built table carries a CodeValues for each column. A table passed in
                        // is used as given, so its lookups are whatever it held when it was built.
                        seletedTable = GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }
                    
                    // This list holds one CodeValues per Desc column added, each keyed by its Desc
                    // name, and the row loop searches it by that name.
                    var codeValuesColumns = new List<CodeValues>();
                    Column col;
                    CodeValues codeValues;
                    DataColumn dColumn;
                    bool codedDifference;
                    // The loop walks the description table's columns, not the DataTable's, so Desc
                    // columns are appended in that table's column order.
                    for (int i = 0; i < seletedTable.Columns.Count; i++)
                    {
                        // col and seletedTable.Columns[i] are the same Column, and the Contains
                        // check below reads it through the index.
                        col = seletedTable.Columns[i];
                        codedDifference = false;
                        
                        // Only columns whose lookup returned at least one code are candidates for
                        // a Desc column.
                        if(col.CodeValues.Codes.Count > 0)
                        {
                            // A coded column that is not in the result set, for example because it
                            // was not selected, gets no Desc column.
                            if(base.DataTable.Columns.Contains(seletedTable.Columns[i].FriendlyName))
                            {
                                // The flag is reset again for this column before its pairs are
                                // scanned, so a true from an earlier column cannot carry over.
                                codedDifference = false;
                                // A Desc column is added only if at least one code differs from
                                // its description. ReservationStatus maps every code to itself, so
                                // it never gets one. A single differing entry is enough to add it.
                                foreach (var item in col.CodeValues.Codes  )
                                {
                                    if(!item.Key.Equals(item.Value))
                                    {
                                        codedDifference = true;
                                        break;
                                    }
                                }
                                
                                if(codedDifference == true)
                                {
                                    // The "Desc" suffix is the contract the row loop below relies
                                    // on to find the source column.
                                    dColumn = new DataColumn(col.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                    base.DataTable.Columns.Add(dColumn);
                                        
                                    codeValues = new CodeValues();
                                    // The whole code-to-description map is registered under the
                                    // Desc name, so the row loop can find it from the column name
                                    // alone.
                                    codeValues.Add(col.FriendlyName + "Desc", col.CodeValues.Codes);
                                    codeValuesColumns.Add(codeValues);
                                }
                            }
                        }
                    }
                    
                    // If no Desc columns were added, there is nothing to fill and the rows are
                    // left untouched.
                    if(codeValuesColumns.Count > 0)
                    {
                        // This holds the name of the DataTable column being examined, such as
                        // ItemFormCodeDesc.
                        string renameColumnWithoutOriginal = string.Empty;
                        // This holds the Desc name while Find runs, and after a match it holds the
                        // code column's name, such as ItemFormCode, which is used to read the raw
                        // code.
                        string renameColumnWithoutOriginalOriginalValue = string.Empty;
                        // The predicate reads renameColumnWithoutOriginalOriginalValue when it
                        // runs, not when it is created. That is why the loop assigns that variable
                        // just before each Find call. It compares names case-insensitively against
                        // each CodeValues.CodeColumn.
                        Predicate<CodeValues> match = (CodeValues c) => { return c.CodeColumn.ToUpper().Equals(renameColumnWithoutOriginalOriginalValue.ToUpper()); };
                        DataRow row;
                        // Every row is checked against every column, so the cost is rows ×
                        // columns. Only the Desc columns do any real work.
                        for (int i = 0; i < base.DataTable.Rows.Count; i++)
                        {
                            row = base.DataTable.Rows[i];
                            // Columns.Count does not change inside this loop, because every Desc
                            // column was added before it.
                            for (int j = 0; j < base.DataTable.Columns.Count; j++)
                            {
                                renameColumnWithoutOriginal = base.DataTable.Columns[j].ColumnName;
                                // Any column ending in "Desc" is tried here, including ones that
                                // did not come from this method. Columns with no matching
                                // CodeValues entry are skipped by the null check below.
                                if(renameColumnWithoutOriginal.EndsWith("Desc"))
                                {
                                    // Set the captured variable to the full "...Desc" name first,
                                    // because the CodeValues entries were registered under that
                                    // name.
                                    renameColumnWithoutOriginalOriginalValue = renameColumnWithoutOriginal;
                                    // List.Find returns the first CodeValues whose predicate
                                    // matches, or null when none does, as for a Desc column that
                                    // this method did not add.
                                    codeValues = codeValuesColumns.Find( match );
                                    if(codeValues != null)
                                    {
                                        // Strip the four-character "Desc" suffix to get the code
                                        // column this description belongs to. For example,
                                        // "ItemFormCodeDesc" becomes "ItemFormCode".
                                        renameColumnWithoutOriginalOriginalValue = renameColumnWithoutOriginal.Remove(renameColumnWithoutOriginalOriginalValue.Length - 4);
                                        
                                        try
                                        {
                                            // This cast throws if the cell holds DBNull, and the
                                            // indexer on the next line throws if the code is not
                                            // in the lookup. Either failure drops into the catch.
                                            string origCode  = (string)row[renameColumnWithoutOriginalOriginalValue];
                                            // The Desc cell receives the description for this
                                            // row's code. Where a description equals its code, the
                                            // Desc cell simply repeats the code.
                                            row[renameColumnWithoutOriginal] = codeValues.Codes[origCode];
                                            
                                        }
                                        catch
                                        {
                                            // When the description can't be resolved, the raw code
                                            // (or DBNull) is copied instead, so the Desc cell is
                                            // never left unset.
                                            row[renameColumnWithoutOriginal] = row[renameColumnWithoutOriginalOriginalValue];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            
            // No rows are added or removed here, so this is the row count of the loaded DataTable,
            // returned whether or not any Desc columns were added.
            return base.DataTable.Rows.Count;
        }
        #endregion
    }
}
