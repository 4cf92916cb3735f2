/*
 * Builds column-level query pieces for an entity over the DC_PROCESS_BORROWER_ITEM_ALL_VIEW view.
 * The WhereParameterTearOff getters create a WHERE filter for one column on every read. Each one
 * picks the ParametersOracle or the Parameters definition by looking for "CONNECT_DATA=" in the
 * entity's connection string. It then registers the filter with the entity's Query before
 * returning it, so reading such a property is itself the act of adding a condition.
 * AggregateClause is bound to one DataEntity at construction. It keeps one AggregateParameter per
 * column in a private field, fetched from TearOff on first read and reused on every later read.
 */
namespace Talratix.Data
{
	
	/// <summary>
	/// Encapsulates the 'DC_PROCESS_BORROWER_ITEM_ALL_VIEW' table
	/// </summary>
	public abstract partial class _DcProcessBorrowerItemAllView : Talratix.Data.Core.DataEntity
	{
		#region WhereClause

		public partial class WhereClause
		{
            #region WhereParameterTearOff

		    public partial class WhereParameterTearOff
		    {
	            #region StockItemVolume
				/// <summary>
				/// Reading this property never just looks at an existing filter: each read makes a
				/// new StockItemVolume WhereParameter and hands it to AddWhereParameter. This
				/// getter does not search for an earlier one. Hold the result in a local when it
				/// must be set up in several steps, because reading the property again, even from a
				/// debugger watch, registers another object.
				/// </summary>
				public Talratix.Data.Core.WhereParameter StockItemVolume
				{
					get
					{
                        // The branch only picks the parameter definition; the column name is
                        // always ColumnNames.StockItemVolume. string.Contains is ordinal and
                        // case-sensitive. A descriptor such as "Data
                        // Source=(DESCRIPTION=(CONNECT_DATA=(SERVICE_NAME=x)))" takes
                        // ParametersOracle, while "Server=s;Database=d" or a lower-case
                        // "connect_data=" takes Parameters. A null ConnectionString throws
                        // NullReferenceException before anything is added to Query.
                        Talratix.Data.Core.WhereParameter where; if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {where = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemVolume, ParametersOracle.StockItemVolume);} else {where = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemVolume, Parameters.StockItemVolume);};					    this.whereClause.entity.Query.AddWhereParameter(where);
						
						// The caller gets the same object that was just passed to
						// AddWhereParameter. Nothing here sets its value or comparison, so the
						// caller must do that after the read.
						return where;
					}
				}
				#endregion
			
	            #region TypeCode
				/// <summary>
				/// This filter targets ColumnNames.TypeCode, the view's own type column. It is
				/// separate from the BorrowerTypeCode and FinancialTransactionTypeCode members that
				/// AggregateClause exposes, so picking the wrong one filters a different column.
				/// </summary>
				public Talratix.Data.Core.WhereParameter TypeCode
				{
					get
					{
                        // Both branches build the parameter from ColumnNames.TypeCode, so
                        // switching databases changes only the parameter definition taken from
                        // ParametersOracle or Parameters, never the column being filtered.
                        Talratix.Data.Core.WhereParameter where; if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {where = new Talratix.Data.Core.WhereParameter(ColumnNames.TypeCode, ParametersOracle.TypeCode);} else {where = new Talratix.Data.Core.WhereParameter(ColumnNames.TypeCode, Parameters.TypeCode);};					    this.whereClause.entity.Query.AddWhereParameter(where);
						
						return where;
					}
				}
				#endregion
			
	            #region StockItemId
				/// <summary>
				/// As with the other filter getters, the new StockItemId parameter is registered
				/// even when the caller discards the return value. A bare read such as "var unused
				/// = x.StockItemId;" still changes the query.
				/// </summary>
				public Talratix.Data.Core.WhereParameter StockItemId
				{
					get
					{
                        // ConnectionString is read again on every call. If the entity's connection
                        // string changes between two reads, the later filter is built from the
                        // other parameter set, while a filter created earlier keeps the definition
                        // it was made with.
                        Talratix.Data.Core.WhereParameter where; if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {where = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemId, ParametersOracle.StockItemId);} else {where = new Talratix.Data.Core.WhereParameter(ColumnNames.StockItemId, Parameters.StockItemId);};					    this.whereClause.entity.Query.AddWhereParameter(where);
						
						return where;
					}
				}
				#endregion
			
	            #region Value
				/// <summary>
				/// Value is the last of the four filter builders here. Its getter follows the same
				/// build, pick and register sequence as StockItemVolume, TypeCode and StockItemId.
				/// </summary>
				public Talratix.Data.Core.WhereParameter Value
				{
					get
					{
                        // The filter goes to whereClause.entity.Query, the same entity whose
                        // connection string chose the parameter set. A WhereParameterTearOff
                        // therefore only affects the query of the entity its WhereClause belongs
                        // to.
                        Talratix.Data.Core.WhereParameter where; if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA=")) {where = new Talratix.Data.Core.WhereParameter(ColumnNames.Value, ParametersOracle.Value);} else {where = new Talratix.Data.Core.WhereParameter(ColumnNames.Value, Parameters.Value);};					    this.whereClause.entity.Query.AddWhereParameter(where);
						
						return where;
					}
				}
				#endregion
           }
		    #endregion
		}


		#endregion

		#region AggregateClause

		public partial class AggregateClause
		{
            /// <summary>
            /// This is the entity this clause was created for. The aggregate getters below do not
            /// read it themselves; they obtain their parameters through TearOff.
            /// </summary>
            private Talratix.Data.Core.DataEntity entity;

			/// <summary>
			/// Each of these cache fields starts null, one per column of the view. A non-null value
			/// means the matching property has been read and TearOff returned an object, which the
			/// property then hands out for as long as this AggregateClause lives.
			/// </summary>
			private Talratix.Data.Core.AggregateParameter borrowerBarcode;
			private Talratix.Data.Core.AggregateParameter borrowerClassCode;
			private Talratix.Data.Core.AggregateParameter borrowerDateTime;
			private Talratix.Data.Core.AggregateParameter borrowerDateOfBirth;
			private Talratix.Data.Core.AggregateParameter borrowerEmail;
			private Talratix.Data.Core.AggregateParameter borrowerGiven;
			private Talratix.Data.Core.AggregateParameter borrowerGroupCode;
			private Talratix.Data.Core.AggregateParameter borrowerMiddle;
			private Talratix.Data.Core.AggregateParameter borrowerLastActiveDate;
			private Talratix.Data.Core.AggregateParameter borrowerLibGroupCode;
			private Talratix.Data.Core.AggregateParameter borrowerLocationCode;
			private Talratix.Data.Core.AggregateParameter borrowerUseMobile;
			private Talratix.Data.Core.AggregateParameter borrowerMobile;
			private Talratix.Data.Core.AggregateParameter borrowerNumberLoans;
			private Talratix.Data.Core.AggregateParameter borrowerNumberOpacs;
			private Talratix.Data.Core.AggregateParameter borrowerNumberRenews;
			private Talratix.Data.Core.AggregateParameter borrowerNumberReserves;
			private Talratix.Data.Core.AggregateParameter borrowerNumberVisits;
			private Talratix.Data.Core.AggregateParameter borrowerUserName;
			private Talratix.Data.Core.AggregateParameter borrowerOwing;
			private Talratix.Data.Core.AggregateParameter borrowerPin;
			private Talratix.Data.Core.AggregateParameter borrowerRef1;
			private Talratix.Data.Core.AggregateParameter borrowerRef2;
			private Talratix.Data.Core.AggregateParameter borrowerRegistrationDate;
			private Talratix.Data.Core.AggregateParameter borrowerGender;
			private Talratix.Data.Core.AggregateParameter borrowerStartLocation;
			private Talratix.Data.Core.AggregateParameter borrowerStartMembershipDate;
			private Talratix.Data.Core.AggregateParameter borrowerStatusCode;
			private Talratix.Data.Core.AggregateParameter borrowerSurname;
			private Talratix.Data.Core.AggregateParameter borrowerTitle;
			private Talratix.Data.Core.AggregateParameter borrowerTypeCode;
			private Talratix.Data.Core.AggregateParameter borrowerUseEmail;
			private Talratix.Data.Core.AggregateParameter borrowerId;
			/// <summary>
			/// The financialTransaction fields follow the same null-until-first-read rule. Each
			/// field name mirrors its property with the first letter lowered, spelling included:
			/// financialTransactionDateModifed backs FinancialTransactionDateModifed. Renaming only
			/// one side breaks the pairing.
			/// </summary>
			private Talratix.Data.Core.AggregateParameter financialTransactionAccountYear;
			private Talratix.Data.Core.AggregateParameter financialTransactionAccountCode;
			private Talratix.Data.Core.AggregateParameter financialTransactionAllocationCode;
			private Talratix.Data.Core.AggregateParameter financialTransactionBorrowerBarcode;
			private Talratix.Data.Core.AggregateParameter financialTransactionComments;
			private Talratix.Data.Core.AggregateParameter financialTransactionCredit;
			private Talratix.Data.Core.AggregateParameter financialTransactionCurrencyRate;
			private Talratix.Data.Core.AggregateParameter financialTransactionCurrency;
			private Talratix.Data.Core.AggregateParameter financialTransactionDate;
			private Talratix.Data.Core.AggregateParameter financialTransactionDateModifed;
			private Talratix.Data.Core.AggregateParameter financialTransactionInvoiceDate;
			private Talratix.Data.Core.AggregateParameter financialTransactionInvoiceNumber;
			private Talratix.Data.Core.AggregateParameter financialTransactionItemBarcode;
			private Talratix.Data.Core.AggregateParameter financialTransactionLocationCode;
			private Talratix.Data.Core.AggregateParameter financialTransactionMarkForDelete;
			private Talratix.Data.Core.AggregateParameter financialTransactionMfdReference;
			private Talratix.Data.Core.AggregateParameter financialTransactionName;
			private Talratix.Data.Core.AggregateParameter financialTransactionUserName;
			private Talratix.Data.Core.AggregateParameter financialTransactionPaid;
			private Talratix.Data.Core.AggregateParameter financialTransactionPaymentType;
			private Talratix.Data.Core.AggregateParameter financialTransactionQuantity;
			private Talratix.Data.Core.AggregateParameter financialTransactionReceiptNumber;
			private Talratix.Data.Core.AggregateParameter financialTransactionReport;
			private Talratix.Data.Core.AggregateParameter financialTransactionSupplierCode;
			private Talratix.Data.Core.AggregateParameter financialTransactionTitle;
			private Talratix.Data.Core.AggregateParameter financialTransactionId;
			private Talratix.Data.Core.AggregateParameter financialTransactionTypeCode;
			private Talratix.Data.Core.AggregateParameter financialTransactionValue;
			/// <summary>
			/// paid, process, processDescription, processId and runDate carry no table prefix. They
			/// back Paid, Process, ProcessDescription, ProcessId and RunDate, which are distinct
			/// from the prefixed FinancialTransactionPaid and similar members.
			/// </summary>
			private Talratix.Data.Core.AggregateParameter paid;
			private Talratix.Data.Core.AggregateParameter process;
			private Talratix.Data.Core.AggregateParameter processDescription;
			private Talratix.Data.Core.AggregateParameter processId;
			private Talratix.Data.Core.AggregateParameter runDate;
			/// <summary>
			/// The stockItem fields keep the spellings of their properties, such as
			/// stockItemIssuseDate, stockItemPermenantLocationCode and
			/// stockItemTimesBorrowerForPeriod. Any new property must reuse the exact field name to
			/// share its cache slot.
			/// </summary>
			private Talratix.Data.Core.AggregateParameter stockItemCallSet;
			private Talratix.Data.Core.AggregateParameter stockItemCatalogueId;
			private Talratix.Data.Core.AggregateParameter stockItemConvertValue;
			private Talratix.Data.Core.AggregateParameter stockItemCost;
			private Talratix.Data.Core.AggregateParameter stockItemDateAccessioned;
			private Talratix.Data.Core.AggregateParameter stockItemDateDue;
			private Talratix.Data.Core.AggregateParameter stockItemDateReceived;
			private Talratix.Data.Core.AggregateParameter stockItemDatetime;
			private Talratix.Data.Core.AggregateParameter stockItemEdition;
			private Talratix.Data.Core.AggregateParameter stockItemForLoan;
			private Talratix.Data.Core.AggregateParameter stockItemFormCode;
			private Talratix.Data.Core.AggregateParameter stockItemIllDue;
			private Talratix.Data.Core.AggregateParameter stockItemIllRenew;
			private Talratix.Data.Core.AggregateParameter stockItemIllSupplierCode;
			private Talratix.Data.Core.AggregateParameter stockItemIsOnLoan;
			private Talratix.Data.Core.AggregateParameter stockItemIsOnOrder;
			private Talratix.Data.Core.AggregateParameter stockItemIsReserved;
			private Talratix.Data.Core.AggregateParameter stockItemIssuseDate;
			private Talratix.Data.Core.AggregateParameter stockItemIssueDue;
			private Talratix.Data.Core.AggregateParameter stockItemIssuseLocationCode;
			private Talratix.Data.Core.AggregateParameter stockItemIssueRenewed;
			private Talratix.Data.Core.AggregateParameter stockItemIssueTypeCode;
			private Talratix.Data.Core.AggregateParameter stockItemBarcode;
			private Talratix.Data.Core.AggregateParameter stockItemItemOriginCode;
			private Talratix.Data.Core.AggregateParameter stockItemItemTypeCode;
			private Talratix.Data.Core.AggregateParameter stockItemLastDepreciationDate;
			private Talratix.Data.Core.AggregateParameter stockItemLastReservationNumber;
			private Talratix.Data.Core.AggregateParameter stockItemLastStockTakeDate;
			private Talratix.Data.Core.AggregateParameter stockItemLastactiveDate;
			private Talratix.Data.Core.AggregateParameter stockItemLibGroupCode;
			private Talratix.Data.Core.AggregateParameter stockItemLine1;
			private Talratix.Data.Core.AggregateParameter stockItemLine2;
			private Talratix.Data.Core.AggregateParameter stockItemLine3;
			private Talratix.Data.Core.AggregateParameter stockItemLine4;
			private Talratix.Data.Core.AggregateParameter stockItemLine5;
			private Talratix.Data.Core.AggregateParameter stockItemLine6;
			private Talratix.Data.Core.AggregateParameter stockItemLoanTypeCode;
			private Talratix.Data.Core.AggregateParameter stockItemFloorLocationCode;
			private Talratix.Data.Core.AggregateParameter stockItemPermenantLocationCode;
			private Talratix.Data.Core.AggregateParameter stockItemTemporaryLocationCode;
			private Talratix.Data.Core.AggregateParameter stockItemOpacShow;
			private Talratix.Data.Core.AggregateParameter stockItemUserName;
			private Talratix.Data.Core.AggregateParameter stockItemUserAlert;
			private Talratix.Data.Core.AggregateParameter stockItemOriginalCost;
			private Talratix.Data.Core.AggregateParameter stockItemProcessCode;
			private Talratix.Data.Core.AggregateParameter stockItemProcessDate;
			private Talratix.Data.Core.AggregateParameter stockItemRelatedId;
			private Talratix.Data.Core.AggregateParameter stockItemStatsCode;
			private Talratix.Data.Core.AggregateParameter stockItemStockTake;
			private Talratix.Data.Core.AggregateParameter stockItemTimesBorrowerForPeriod;
			private Talratix.Data.Core.AggregateParameter stockItemTimesBorrowed;
			private Talratix.Data.Core.AggregateParameter stockItemTimesRenewed;
			private Talratix.Data.Core.AggregateParameter stockItemTimesRenewedForPeriod;
			private Talratix.Data.Core.AggregateParameter stockItemTimesReserved;
			private Talratix.Data.Core.AggregateParameter stockItemTimesReservedForPeriod;
			/// <summary>
			/// stockItemVolume, typeCode, stockItemId and value cover the same four columns that
			/// WhereParameterTearOff exposes as filters, here as aggregate slots instead.
			/// </summary>
			private Talratix.Data.Core.AggregateParameter stockItemVolume;
			private Talratix.Data.Core.AggregateParameter typeCode;
			private Talratix.Data.Core.AggregateParameter stockItemId;
			private Talratix.Data.Core.AggregateParameter value;

            #region ProcessBorrowerItemAllViewAggregateParameterTearOff

		    /// <summary>
		    /// There is one tearOff per AggregateClause. The getters below read the TearOff
		    /// property rather than this field, and every parameter they cache comes from it.
		    /// </summary>
		    private AggregateParameterTearOff tearOff;

            #endregion

			/// <summary>
			/// The constructor stores only the entity and creates no AggregateParameter. Building
			/// an AggregateClause therefore does no per-column work, and each column's cost is paid
			/// only when its property is first read.
			/// </summary>
			public AggregateClause(Talratix.Data.Core.DataEntity entity)
			{
				this.entity = entity;
			}

	        #region BorrowerBarcode
			/// <summary>
			/// Every aggregate property below follows this pattern. The first read asks TearOff for
			/// the column's parameter and stores it. Later reads return the stored object without
			/// touching TearOff again.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter BorrowerBarcode
			{
				get
				{
					// The null test is the whole cache. If TearOff.BorrowerBarcode yields null,
					// the field stays null and the next read asks TearOff again instead of
					// remembering the miss.
					if (this.borrowerBarcode == null)
					{
						// Only this assignment fills borrowerBarcode in the code here. What the
						// field holds is therefore exactly what TearOff.BorrowerBarcode returned
						// on the first read that gave a non-null value.
						this.borrowerBarcode = this.TearOff.BorrowerBarcode;
					}

					// Two reads of BorrowerBarcode return the same instance, so settings made
					// through one reference are seen through the other.
					return this.borrowerBarcode;
				}
			}
			#endregion

	        #region BorrowerClassCode
			/// <summary>
			/// Each property owns its field. Reading BorrowerClassCode fills only
			/// borrowerClassCode, and the cache grows one column at a time in whatever order
			/// callers read them.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter BorrowerClassCode
			{
				get
				{
					if (this.borrowerClassCode == null)
					{
						this.borrowerClassCode = this.TearOff.BorrowerClassCode;
					}

					return this.borrowerClassCode;
				}
			}
			#endregion

	        #region BorrowerDateTime
			/// <summary>
			/// Unlike the filter getters, this getter neither inspects the connection string nor
			/// calls Query. Whatever provider-specific choice the parameter carries is made by
			/// TearOff, not here.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter BorrowerDateTime
			{
				get
				{
					if (this.borrowerDateTime == null)
					{
						this.borrowerDateTime = this.TearOff.BorrowerDateTime;
					}

					return this.borrowerDateTime;
				}
			}
			#endregion

	        #region BorrowerDateOfBirth
			public Talratix.Data.Core.AggregateParameter BorrowerDateOfBirth
			{
				get
				{
					if (this.borrowerDateOfBirth == null)
					{
						this.borrowerDateOfBirth = this.TearOff.BorrowerDateOfBirth;
					}

					return this.borrowerDateOfBirth;
				}
			}
			#endregion

	        #region BorrowerEmail
			/// <summary>
			/// Reading an aggregate property adds nothing to the entity's Query in this code. Its
			/// only local effect is filling borrowerEmail, in contrast to the WHERE getters, where
			/// every read registers a filter.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter BorrowerEmail
			{
				get
				{
					if (this.borrowerEmail == null)
					{
						this.borrowerEmail = this.TearOff.BorrowerEmail;
					}

					return this.borrowerEmail;
				}
			}
			#endregion

	        #region BorrowerGiven
			public Talratix.Data.Core.AggregateParameter BorrowerGiven
			{
				get
				{
					if (this.borrowerGiven == null)
					{
						this.borrowerGiven = this.TearOff.BorrowerGiven;
					}

					return this.borrowerGiven;
				}
			}
			#endregion

	        #region BorrowerGroupCode
			public Talratix.Data.Core.AggregateParameter BorrowerGroupCode
			{
				get
				{
					if (this.borrowerGroupCode == null)
					{
						this.borrowerGroupCode = this.TearOff.BorrowerGroupCode;
					}

					return this.borrowerGroupCode;
				}
			}
			#endregion

	        #region BorrowerMiddle
			public Talratix.Data.Core.AggregateParameter BorrowerMiddle
			{
				get
				{
					if (this.borrowerMiddle == null)
					{
						this.borrowerMiddle = this.TearOff.BorrowerMiddle;
					}

					return this.borrowerMiddle;
				}
			}
			#endregion

	        #region BorrowerLastActiveDate
			/// <summary>
			/// BorrowerLastActiveDate shows the two-read trace. On the first read the field is
			/// null, TearOff.BorrowerLastActiveDate returns A, A is stored and A is returned. On
			/// the second read the field is A, the if is skipped, and A is returned again without
			/// calling TearOff.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter BorrowerLastActiveDate
			{
				get
				{
					if (this.borrowerLastActiveDate == null)
					{
						this.borrowerLastActiveDate = this.TearOff.BorrowerLastActiveDate;
					}

					return this.borrowerLastActiveDate;
				}
			}
			#endregion

	        #region BorrowerLibGroupCode
			public Talratix.Data.Core.AggregateParameter BorrowerLibGroupCode
			{
				get
				{
					if (this.borrowerLibGroupCode == null)
					{
						this.borrowerLibGroupCode = this.TearOff.BorrowerLibGroupCode;
					}

					return this.borrowerLibGroupCode;
				}
			}
			#endregion

	        #region BorrowerLocationCode
			public Talratix.Data.Core.AggregateParameter BorrowerLocationCode
			{
				get
				{
					if (this.borrowerLocationCode == null)
					{
						this.borrowerLocationCode = this.TearOff.BorrowerLocationCode;
					}

					return this.borrowerLocationCode;
				}
			}
			#endregion

	        #region BorrowerUseMobile
			public Talratix.Data.Core.AggregateParameter BorrowerUseMobile
			{
				get
				{
					if (this.borrowerUseMobile == null)
					{
						this.borrowerUseMobile = this.TearOff.BorrowerUseMobile;
					}

					return this.borrowerUseMobile;
				}
			}
			#endregion

	        #region BorrowerMobile
			public Talratix.Data.Core.AggregateParameter BorrowerMobile
			{
				get
				{
					if (this.borrowerMobile == null)
					{
						this.borrowerMobile = this.TearOff.BorrowerMobile;
					}

					return this.borrowerMobile;
				}
			}
			#endregion

	        #region BorrowerNumberLoans
			/// <summary>
			/// None of the fields is reset in this code. Once BorrowerNumberLoans has been read,
			/// the same parameter is handed out until the AggregateClause is discarded, and a fresh
			/// AggregateClause starts with every slot null.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter BorrowerNumberLoans
			{
				get
				{
					if (this.borrowerNumberLoans == null)
					{
						this.borrowerNumberLoans = this.TearOff.BorrowerNumberLoans;
					}

					return this.borrowerNumberLoans;
				}
			}
			#endregion

	        #region BorrowerNumberOpacs
			public Talratix.Data.Core.AggregateParameter BorrowerNumberOpacs
			{
				get
				{
					if (this.borrowerNumberOpacs == null)
					{
						this.borrowerNumberOpacs = this.TearOff.BorrowerNumberOpacs;
					}

					return this.borrowerNumberOpacs;
				}
			}
			#endregion

	        #region BorrowerNumberRenews
			public Talratix.Data.Core.AggregateParameter BorrowerNumberRenews
			{
				get
				{
					if (this.borrowerNumberRenews == null)
					{
						this.borrowerNumberRenews = this.TearOff.BorrowerNumberRenews;
					}

					return this.borrowerNumberRenews;
				}
			}
			#endregion

	        #region BorrowerNumberReserves
			public Talratix.Data.Core.AggregateParameter BorrowerNumberReserves
			{
				get
				{
					if (this.borrowerNumberReserves == null)
					{
						this.borrowerNumberReserves = this.TearOff.BorrowerNumberReserves;
					}

					return this.borrowerNumberReserves;
				}
			}
			#endregion

	        #region BorrowerNumberVisits
			public Talratix.Data.Core.AggregateParameter BorrowerNumberVisits
			{
				get
				{
					if (this.borrowerNumberVisits == null)
					{
						this.borrowerNumberVisits = this.TearOff.BorrowerNumberVisits;
					}

					return this.borrowerNumberVisits;
				}
			}
			#endregion

	        #region BorrowerUserName
			public Talratix.Data.Core.AggregateParameter BorrowerUserName
			{
				get
				{
					if (this.borrowerUserName == null)
					{
						this.borrowerUserName = this.TearOff.BorrowerUserName;
					}

					return this.borrowerUserName;
				}
			}
			#endregion

	        #region BorrowerOwing
			/// <summary>
			/// BorrowerOwing follows the same lazy pattern. The property's type is
			/// AggregateParameter whatever the column's data type, so numeric, text and date
			/// columns are all handled through the same accessor shape.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter BorrowerOwing
			{
				get
				{
					if (this.borrowerOwing == null)
					{
						this.borrowerOwing = this.TearOff.BorrowerOwing;
					}

					return this.borrowerOwing;
				}
			}
			#endregion

	        #region BorrowerPin
			/// <summary>
			/// The cached field is private and has no setter. Callers cannot swap in their own
			/// parameter for BorrowerPin; they can only use the one TearOff supplied.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter BorrowerPin
			{
				get
				{
					if (this.borrowerPin == null)
					{
						this.borrowerPin = this.TearOff.BorrowerPin;
					}

					return this.borrowerPin;
				}
			}
			#endregion

	        #region BorrowerRef1
			public Talratix.Data.Core.AggregateParameter BorrowerRef1
			{
				get
				{
					if (this.borrowerRef1 == null)
					{
						this.borrowerRef1 = this.TearOff.BorrowerRef1;
					}

					return this.borrowerRef1;
				}
			}
			#endregion

	        #region BorrowerRef2
			public Talratix.Data.Core.AggregateParameter BorrowerRef2
			{
				get
				{
					if (this.borrowerRef2 == null)
					{
						this.borrowerRef2 = this.TearOff.BorrowerRef2;
					}

					return this.borrowerRef2;
				}
			}
			#endregion

	        #region BorrowerRegistrationDate
			public Talratix.Data.Core.AggregateParameter BorrowerRegistrationDate
			{
				get
				{
					if (this.borrowerRegistrationDate == null)
					{
						this.borrowerRegistrationDate = this.TearOff.BorrowerRegistrationDate;
					}

					return this.borrowerRegistrationDate;
				}
			}
			#endregion

	        #region BorrowerGender
			public Talratix.Data.Core.AggregateParameter BorrowerGender
			{
				get
				{
					if (this.borrowerGender == null)
					{
						this.borrowerGender = this.TearOff.BorrowerGender;
					}

					return this.borrowerGender;
				}
			}
			#endregion

	        #region BorrowerStartLocation
			public Talratix.Data.Core.AggregateParameter BorrowerStartLocation
			{
				get
				{
					if (this.borrowerStartLocation == null)
					{
						this.borrowerStartLocation = this.TearOff.BorrowerStartLocation;
					}

					return this.borrowerStartLocation;
				}
			}
			#endregion

	        #region BorrowerStartMembershipDate
			/// <summary>
			/// BorrowerStartMembershipDate lazily caches from TearOff like its neighbours. The
			/// order of the properties carries no meaning, and reading them in any sequence yields
			/// the same objects per column.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter BorrowerStartMembershipDate
			{
				get
				{
					if (this.borrowerStartMembershipDate == null)
					{
						this.borrowerStartMembershipDate = this.TearOff.BorrowerStartMembershipDate;
					}

					return this.borrowerStartMembershipDate;
				}
			}
			#endregion

	        #region BorrowerStatusCode
			public Talratix.Data.Core.AggregateParameter BorrowerStatusCode
			{
				get
				{
					if (this.borrowerStatusCode == null)
					{
						this.borrowerStatusCode = this.TearOff.BorrowerStatusCode;
					}

					return this.borrowerStatusCode;
				}
			}
			#endregion

	        #region BorrowerSurname
			public Talratix.Data.Core.AggregateParameter BorrowerSurname
			{
				get
				{
					if (this.borrowerSurname == null)
					{
						this.borrowerSurname = this.TearOff.BorrowerSurname;
					}

					return this.borrowerSurname;
				}
			}
			#endregion

	        #region BorrowerTitle
			public Talratix.Data.Core.AggregateParameter BorrowerTitle
			{
				get
				{
					if (this.borrowerTitle == null)
					{
						this.borrowerTitle = this.TearOff.BorrowerTitle;
					}

					return this.borrowerTitle;
				}
			}
			#endregion

	        #region BorrowerTypeCode
			public Talratix.Data.Core.AggregateParameter BorrowerTypeCode
			{
				get
				{
					if (this.borrowerTypeCode == null)
					{
						this.borrowerTypeCode = this.TearOff.BorrowerTypeCode;
					}

					return this.borrowerTypeCode;
				}
			}
			#endregion

	        #region BorrowerUseEmail
			public Talratix.Data.Core.AggregateParameter BorrowerUseEmail
			{
				get
				{
					if (this.borrowerUseEmail == null)
					{
						this.borrowerUseEmail = this.TearOff.BorrowerUseEmail;
					}

					return this.borrowerUseEmail;
				}
			}
			#endregion

	        #region BorrowerId
			/// <summary>
			/// Adding a column means keeping three names in step: a field, a property with this
			/// null check and assignment, and a same-named member on TearOff. If one is missing or
			/// misspelled, the build fails or the wrong slot is cached.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter BorrowerId
			{
				get
				{
					if (this.borrowerId == null)
					{
						this.borrowerId = this.TearOff.BorrowerId;
					}

					return this.borrowerId;
				}
			}
			#endregion

	        #region FinancialTransactionAccountYear
			/// <summary>
			/// FinancialTransactionAccountYear starts the financial-transaction block. These
			/// getters keep no relation between columns, so reading this one does not prepare
			/// FinancialTransactionAccountCode or any other.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter FinancialTransactionAccountYear
			{
				get
				{
					if (this.financialTransactionAccountYear == null)
					{
						this.financialTransactionAccountYear = this.TearOff.FinancialTransactionAccountYear;
					}

					return this.financialTransactionAccountYear;
				}
			}
			#endregion

	        #region FinancialTransactionAccountCode
			public Talratix.Data.Core.AggregateParameter FinancialTransactionAccountCode
			{
				get
				{
					if (this.financialTransactionAccountCode == null)
					{
						this.financialTransactionAccountCode = this.TearOff.FinancialTransactionAccountCode;
					}

					return this.financialTransactionAccountCode;
				}
			}
			#endregion

	        #region FinancialTransactionAllocationCode
			public Talratix.Data.Core.AggregateParameter FinancialTransactionAllocationCode
			{
				get
				{
					if (this.financialTransactionAllocationCode == null)
					{
						this.financialTransactionAllocationCode = this.TearOff.FinancialTransactionAllocationCode;
					}

					return this.financialTransactionAllocationCode;
				}
			}
			#endregion

	        #region FinancialTransactionBorrowerBarcode
			public Talratix.Data.Core.AggregateParameter FinancialTransactionBorrowerBarcode
			{
				get
				{
					if (this.financialTransactionBorrowerBarcode == null)
					{
						this.financialTransactionBorrowerBarcode = this.TearOff.FinancialTransactionBorrowerBarcode;
					}

					return this.financialTransactionBorrowerBarcode;
				}
			}
			#endregion

	        #region FinancialTransactionComments
			public Talratix.Data.Core.AggregateParameter FinancialTransactionComments
			{
				get
				{
					if (this.financialTransactionComments == null)
					{
						this.financialTransactionComments = this.TearOff.FinancialTransactionComments;
					}

					return this.financialTransactionComments;
				}
			}
			#endregion

	        #region FinancialTransactionCredit
			public Talratix.Data.Core.AggregateParameter FinancialTransactionCredit
			{
				get
				{
					if (this.financialTransactionCredit == null)
					{
						this.financialTransactionCredit = this.TearOff.FinancialTransactionCredit;
					}

					return this.financialTransactionCredit;
				}
			}
			#endregion

	        #region FinancialTransactionCurrencyRate
			public Talratix.Data.Core.AggregateParameter FinancialTransactionCurrencyRate
			{
				get
				{
					if (this.financialTransactionCurrencyRate == null)
					{
						this.financialTransactionCurrencyRate = this.TearOff.FinancialTransactionCurrencyRate;
					}

					return this.financialTransactionCurrencyRate;
				}
			}
			#endregion

	        #region FinancialTransactionCurrency
			public Talratix.Data.Core.AggregateParameter FinancialTransactionCurrency
			{
				get
				{
					if (this.financialTransactionCurrency == null)
					{
						this.financialTransactionCurrency = this.TearOff.FinancialTransactionCurrency;
					}

					return this.financialTransactionCurrency;
				}
			}
			#endregion

	        #region FinancialTransactionDate
			public Talratix.Data.Core.AggregateParameter FinancialTransactionDate
			{
				get
				{
					if (this.financialTransactionDate == null)
					{
						this.financialTransactionDate = this.TearOff.FinancialTransactionDate;
					}

					return this.financialTransactionDate;
				}
			}
			#endregion

	        #region FinancialTransactionDateModifed
			/// <summary>
			/// The property, its field and the TearOff member all use the spelling DateModifed. A
			/// caller writing DateModified will not compile, so the spelling is part of this
			/// accessor's public name.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter FinancialTransactionDateModifed
			{
				get
				{
					if (this.financialTransactionDateModifed == null)
					{
						this.financialTransactionDateModifed = this.TearOff.FinancialTransactionDateModifed;
					}

					return this.financialTransactionDateModifed;
				}
			}
			#endregion

	        #region FinancialTransactionInvoiceDate
			public Talratix.Data.Core.AggregateParameter FinancialTransactionInvoiceDate
			{
				get
				{
					if (this.financialTransactionInvoiceDate == null)
					{
						this.financialTransactionInvoiceDate = this.TearOff.FinancialTransactionInvoiceDate;
					}

					return this.financialTransactionInvoiceDate;
				}
			}
			#endregion

	        #region FinancialTransactionInvoiceNumber
			public Talratix.Data.Core.AggregateParameter FinancialTransactionInvoiceNumber
			{
				get
				{
					if (this.financialTransactionInvoiceNumber == null)
					{
						this.financialTransactionInvoiceNumber = this.TearOff.FinancialTransactionInvoiceNumber;
					}

					return this.financialTransactionInvoiceNumber;
				}
			}
			#endregion

	        #region FinancialTransactionItemBarcode
			public Talratix.Data.Core.AggregateParameter FinancialTransactionItemBarcode
			{
				get
				{
					if (this.financialTransactionItemBarcode == null)
					{
						this.financialTransactionItemBarcode = this.TearOff.FinancialTransactionItemBarcode;
					}

					return this.financialTransactionItemBarcode;
				}
			}
			#endregion

	        #region FinancialTransactionLocationCode
			public Talratix.Data.Core.AggregateParameter FinancialTransactionLocationCode
			{
				get
				{
					if (this.financialTransactionLocationCode == null)
					{
						this.financialTransactionLocationCode = this.TearOff.FinancialTransactionLocationCode;
					}

					return this.financialTransactionLocationCode;
				}
			}
			#endregion

	        #region FinancialTransactionMarkForDelete
			/// <summary>
			/// FinancialTransactionMarkForDelete behaves like any other column here. Nothing in the
			/// getter treats it as a deletion marker or filters anything out.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter FinancialTransactionMarkForDelete
			{
				get
				{
					if (this.financialTransactionMarkForDelete == null)
					{
						this.financialTransactionMarkForDelete = this.TearOff.FinancialTransactionMarkForDelete;
					}

					return this.financialTransactionMarkForDelete;
				}
			}
			#endregion

	        #region FinancialTransactionMfdReference
			public Talratix.Data.Core.AggregateParameter FinancialTransactionMfdReference
			{
				get
				{
					if (this.financialTransactionMfdReference == null)
					{
						this.financialTransactionMfdReference = this.TearOff.FinancialTransactionMfdReference;
					}

					return this.financialTransactionMfdReference;
				}
			}
			#endregion

	        #region FinancialTransactionName
			public Talratix.Data.Core.AggregateParameter FinancialTransactionName
			{
				get
				{
					if (this.financialTransactionName == null)
					{
						this.financialTransactionName = this.TearOff.FinancialTransactionName;
					}

					return this.financialTransactionName;
				}
			}
			#endregion

	        #region FinancialTransactionUserName
			public Talratix.Data.Core.AggregateParameter FinancialTransactionUserName
			{
				get
				{
					if (this.financialTransactionUserName == null)
					{
						this.financialTransactionUserName = this.TearOff.FinancialTransactionUserName;
					}

					return this.financialTransactionUserName;
				}
			}
			#endregion

	        #region FinancialTransactionPaid
			public Talratix.Data.Core.AggregateParameter FinancialTransactionPaid
			{
				get
				{
					if (this.financialTransactionPaid == null)
					{
						this.financialTransactionPaid = this.TearOff.FinancialTransactionPaid;
					}

					return this.financialTransactionPaid;
				}
			}
			#endregion

	        #region FinancialTransactionPaymentType
			public Talratix.Data.Core.AggregateParameter FinancialTransactionPaymentType
			{
				get
				{
					if (this.financialTransactionPaymentType == null)
					{
						this.financialTransactionPaymentType = this.TearOff.FinancialTransactionPaymentType;
					}

					return this.financialTransactionPaymentType;
				}
			}
			#endregion

	        #region FinancialTransactionQuantity
			/// <summary>
			/// Repeated reads of FinancialTransactionQuantity are cheap after the first, costing a
			/// null test and a field read. Callers may read the property each time rather than keep
			/// their own copy.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter FinancialTransactionQuantity
			{
				get
				{
					if (this.financialTransactionQuantity == null)
					{
						this.financialTransactionQuantity = this.TearOff.FinancialTransactionQuantity;
					}

					return this.financialTransactionQuantity;
				}
			}
			#endregion

	        #region FinancialTransactionReceiptNumber
			public Talratix.Data.Core.AggregateParameter FinancialTransactionReceiptNumber
			{
				get
				{
					if (this.financialTransactionReceiptNumber == null)
					{
						this.financialTransactionReceiptNumber = this.TearOff.FinancialTransactionReceiptNumber;
					}

					return this.financialTransactionReceiptNumber;
				}
			}
			#endregion

	        #region FinancialTransactionReport
			public Talratix.Data.Core.AggregateParameter FinancialTransactionReport
			{
				get
				{
					if (this.financialTransactionReport == null)
					{
						this.financialTransactionReport = this.TearOff.FinancialTransactionReport;
					}

					return this.financialTransactionReport;
				}
			}
			#endregion

	        #region FinancialTransactionSupplierCode
			public Talratix.Data.Core.AggregateParameter FinancialTransactionSupplierCode
			{
				get
				{
					if (this.financialTransactionSupplierCode == null)
					{
						this.financialTransactionSupplierCode = this.TearOff.FinancialTransactionSupplierCode;
					}

					return this.financialTransactionSupplierCode;
				}
			}
			#endregion

	        #region FinancialTransactionTitle
			public Talratix.Data.Core.AggregateParameter FinancialTransactionTitle
			{
				get
				{
					if (this.financialTransactionTitle == null)
					{
						this.financialTransactionTitle = this.TearOff.FinancialTransactionTitle;
					}

					return this.financialTransactionTitle;
				}
			}
			#endregion

	        #region FinancialTransactionId
			/// <summary>
			/// FinancialTransactionId and the borrower, stock item and process Id properties each
			/// have their own field and parameter. Every read here returns the parameter for
			/// exactly the column named.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter FinancialTransactionId
			{
				get
				{
					if (this.financialTransactionId == null)
					{
						this.financialTransactionId = this.TearOff.FinancialTransactionId;
					}

					return this.financialTransactionId;
				}
			}
			#endregion

	        #region FinancialTransactionTypeCode
			public Talratix.Data.Core.AggregateParameter FinancialTransactionTypeCode
			{
				get
				{
					if (this.financialTransactionTypeCode == null)
					{
						this.financialTransactionTypeCode = this.TearOff.FinancialTransactionTypeCode;
					}

					return this.financialTransactionTypeCode;
				}
			}
			#endregion

	        #region FinancialTransactionValue
			public Talratix.Data.Core.AggregateParameter FinancialTransactionValue
			{
				get
				{
					if (this.financialTransactionValue == null)
					{
						this.financialTransactionValue = this.TearOff.FinancialTransactionValue;
					}

					return this.financialTransactionValue;
				}
			}
			#endregion

	        #region Paid
			/// <summary>
			/// Paid and FinancialTransactionPaid are separate slots backed by paid and
			/// financialTransactionPaid. Reading one never fills the other, and the two may hold
			/// different parameters.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter Paid
			{
				get
				{
					if (this.paid == null)
					{
						this.paid = this.TearOff.Paid;
					}

					return this.paid;
				}
			}
			#endregion

	        #region Process
			public Talratix.Data.Core.AggregateParameter Process
			{
				get
				{
					if (this.process == null)
					{
						this.process = this.TearOff.Process;
					}

					return this.process;
				}
			}
			#endregion

	        #region ProcessDescription
			public Talratix.Data.Core.AggregateParameter ProcessDescription
			{
				get
				{
					if (this.processDescription == null)
					{
						this.processDescription = this.TearOff.ProcessDescription;
					}

					return this.processDescription;
				}
			}
			#endregion

	        #region ProcessId
			/// <summary>
			/// ProcessId caches through processId in the same way. A null from TearOff.ProcessId is
			/// not remembered, so TearOff is consulted again on the next read.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter ProcessId
			{
				get
				{
					if (this.processId == null)
					{
						this.processId = this.TearOff.ProcessId;
					}

					return this.processId;
				}
			}
			#endregion

	        #region RunDate
			/// <summary>
			/// RunDate is the last unprefixed column before the stock item block. Its getter is the
			/// same lazy fetch from TearOff.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter RunDate
			{
				get
				{
					if (this.runDate == null)
					{
						this.runDate = this.TearOff.RunDate;
					}

					return this.runDate;
				}
			}
			#endregion

	        #region StockItemCallSet
			/// <summary>
			/// The stockItem properties start here. Each one returns the parameter TearOff gives
			/// for that stock item column and caches it in the field with the matching stockItem
			/// prefix.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter StockItemCallSet
			{
				get
				{
					if (this.stockItemCallSet == null)
					{
						this.stockItemCallSet = this.TearOff.StockItemCallSet;
					}

					return this.stockItemCallSet;
				}
			}
			#endregion

	        #region StockItemCatalogueId
			public Talratix.Data.Core.AggregateParameter StockItemCatalogueId
			{
				get
				{
					if (this.stockItemCatalogueId == null)
					{
						this.stockItemCatalogueId = this.TearOff.StockItemCatalogueId;
					}

					return this.stockItemCatalogueId;
				}
			}
			#endregion

	        #region StockItemConvertValue
			public Talratix.Data.Core.AggregateParameter StockItemConvertValue
			{
				get
				{
					if (this.stockItemConvertValue == null)
					{
						this.stockItemConvertValue = this.TearOff.StockItemConvertValue;
					}

					return this.stockItemConvertValue;
				}
			}
			#endregion

	        #region StockItemCost
			/// <summary>
			/// StockItemCost returns the stockItemCost slot. It is distinct from
			/// StockItemConvertValue, and from stockItemOriginalCost, which is declared above, so a
			/// cost aggregate must use this exact member.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter StockItemCost
			{
				get
				{
					if (this.stockItemCost == null)
					{
						this.stockItemCost = this.TearOff.StockItemCost;
					}

					return this.stockItemCost;
				}
			}
			#endregion

	        #region StockItemDateAccessioned
			public Talratix.Data.Core.AggregateParameter StockItemDateAccessioned
			{
				get
				{
					if (this.stockItemDateAccessioned == null)
					{
						this.stockItemDateAccessioned = this.TearOff.StockItemDateAccessioned;
					}

					return this.stockItemDateAccessioned;
				}
			}
			#endregion

	        #region StockItemDateDue
			/// <summary>
			/// StockItemDateDue follows the same rule as every getter in this class. The first
			/// non-null result from TearOff.StockItemDateDue is stored and then returned unchanged
			/// on every later read.
			/// </summary>
			public Talratix.Data.Core.AggregateParameter StockItemDateDue
			{
				get
				{
					if (this.stockItemDateDue == null)
					{
						this.stockItemDateDue = this.TearOff.StockItemDateDue;
					}

					return this.stockItemDateDue;
				}
			}
			#endregion
        }
		#endregion	
	}
}
