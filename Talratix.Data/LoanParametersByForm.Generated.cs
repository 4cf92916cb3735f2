/*
 * Maps the STK_FORM_BOR table to a data entity whose typed properties read and write row values by
 * database column name. Nested Where, Aggregate and Having clauses let callers add conditions to
 * the entity's query: each clause is made lazily, and its cached per-column properties register a
 * condition once, while the tear-off objects behind them register a new one on every read. Insert,
 * update and delete commands come in an OLE DB form with '?' markers and an Oracle form with ':n'
 * placeholders. Both forms are keyed on borrower type, location and form code, and they draw on
 * two parallel parameter classes. Reflection over the name, parameter and code classes describes
 * the columns, renames loaded columns to property names and adds description columns filled from
 * lookups made through the "LOCAL" connection string.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Collections.Generic;

using Talratix.Data.Core;
using Oracle.ManagedDataAccess.Client;
#endregion

namespace Talratix.Data
{
	/// <summary>
	/// Data entity for the STK_FORM_BOR table. Its key is the combination of borrower type,
	/// location and form code (BT_TYPE, LL_CODE, STK_FORM), as used in the update and delete
	/// commands.
	/// </summary>
	public abstract class _LoanParametersByForm : DataEntity
	{
		/// <summary>
		/// The constructor fixes the table name and marks it as a writable table rather than a
		/// view, which the insert, update and delete commands depend on.
		/// </summary>
		public _LoanParametersByForm()
		{
			// Every command concatenates this property into its SQL. GetTable and
			// GetTableAndCodeValues repeat the same name as a literal, so renaming the table means
			// changing it here and in those two literals.
			this.Table = "STK_FORM_BOR";
            this.IsView = false;
            // The table descriptions built below report the same LOCAL database. The three
            // code-value lookups also ask for the "LOCAL" connection string, so the code columns
            // are described from the same database as the table itself.
            this.DatabaseValue = TalratixDatabase.LOCAL;
            // Enables description lookups for the three key columns through
            // _LoanParametersByFormCodes.
            this.CodeColumns = true;
		}	
		
		/// <summary>
		/// Reads and writes BT_ALLOW_LOAN. The base accessors are always addressed by the database
		/// name from ColumnNames, never by the property name, and both command builders bind this
		/// value as a string of at most one character.
		/// </summary>
		public string AllowLoan
		{
			get
			{
				return base.GetString(ColumnNames.AllowLoan); 
			}
			
			set
			{
				base.SetString(ColumnNames.AllowLoan, value); 
			}
		}
		
		/// <summary>
		/// Backs BT_ALLOW_RENEW, which both parameter classes declare as a string of size 1, the
		/// same as AllowLoan.
		/// </summary>
		public string AllowRenew
		{
			get
			{
				return base.GetString(ColumnNames.AllowRenew); 
			}
			
			set
			{
				base.SetString(ColumnNames.AllowRenew, value); 
			}
		}
		
		/// <summary>
		/// Backs BT_ALLOW_RESERVE, the third one-character flag column, declared with the same type
		/// and size as AllowLoan and AllowRenew in both parameter classes.
		/// </summary>
		public string AllowReserve
		{
			get
			{
				return base.GetString(ColumnNames.AllowReserve); 
			}
			
			set
			{
				base.SetString(ColumnNames.AllowReserve, value); 
			}
		}
		
		/// <summary>
		/// Nullable int over BT_DAYS. The commands bind it as OleDbType.Integer or
		/// OracleDbType.Int32, so a stored value has to fit a signed 32-bit integer.
		/// </summary>
		public int? LoanDays
		{
			get
			{
				return base.GetInt(ColumnNames.LoanDays); 
			}
			
			set
			{
				base.SetInt(ColumnNames.LoanDays, value); 
			}
		}
		
		/// <summary>
		/// BT_GRACE_DAYS, a nullable 32-bit integer bound the same way as LoanDays.
		/// </summary>
		public int? GraceDays
		{
			get
			{
				return base.GetInt(ColumnNames.GraceDays); 
			}
			
			set
			{
				base.SetInt(ColumnNames.GraceDays, value); 
			}
		}
		
		/// <summary>
		/// BT_GRACE_HOURS holds whole numbers only: the property and both parameter definitions are
		/// integer types, unlike LoanHours, which is a decimal.
		/// </summary>
		public int? GraceHours
		{
			get
			{
				return base.GetInt(ColumnNames.GraceHours); 
			}
			
			set
			{
				base.SetInt(ColumnNames.GraceHours, value); 
			}
		}
		
		/// <summary>
		/// BT_HOURS is read and written as a decimal with precision 10 and scale 2. A value such as
		/// 1.5 keeps its fraction here, whereas GraceHours holds whole hours only.
		/// </summary>
		public decimal? LoanHours
		{
			get
			{
				return base.GetDecimal(ColumnNames.LoanHours); 
			}
			
			set
			{
				base.SetDecimal(ColumnNames.LoanHours, value); 
			}
		}
		
		/// <summary>
		/// BT_ISS_CHARGE, declared in both parameter classes as a decimal with precision 10 and
		/// scale 2, the same shape as every other charge column in this entity.
		/// </summary>
		public decimal? IssueCharge
		{
			get
			{
				return base.GetDecimal(ColumnNames.IssueCharge); 
			}
			
			set
			{
				base.SetDecimal(ColumnNames.IssueCharge, value); 
			}
		}
		
		/// <summary>
		/// BT_LATE_MAX. This class only stores the value; nothing here compares it with the
		/// per-day, per-hour or per-week late charges.
		/// </summary>
		public decimal? MaximumLateCharge
		{
			get
			{
				return base.GetDecimal(ColumnNames.MaximumLateCharge); 
			}
			
			set
			{
				base.SetDecimal(ColumnNames.MaximumLateCharge, value); 
			}
		}
		
		/// <summary>
		/// BT_LATE_PDAY, precision 10 and scale 2 like the other charge columns.
		/// </summary>
		public decimal? LatePerDayCharge
		{
			get
			{
				return base.GetDecimal(ColumnNames.LatePerDayCharge); 
			}
			
			set
			{
				base.SetDecimal(ColumnNames.LatePerDayCharge, value); 
			}
		}
		
		/// <summary>
		/// BT_LATE_PHOUR, bound with the same decimal definition as the other charges.
		/// </summary>
		public decimal? LatePerHourCharge
		{
			get
			{
				return base.GetDecimal(ColumnNames.LatePerHourCharge); 
			}
			
			set
			{
				base.SetDecimal(ColumnNames.LatePerHourCharge, value); 
			}
		}
		
		/// <summary>
		/// BT_LATE_PWEEK. The per-day, per-hour and per-week charges are three separate columns,
		/// and each is read and written on its own.
		/// </summary>
		public decimal? LatePerWeekCharge
		{
			get
			{
				return base.GetDecimal(ColumnNames.LatePerWeekCharge); 
			}
			
			set
			{
				base.SetDecimal(ColumnNames.LatePerWeekCharge, value); 
			}
		}
		
		/// <summary>
		/// The property name and column name differ here. LoanType reads and writes BT_NAME, a
		/// string of up to 25 characters, and ColumnDBNames maps BT_NAME back to LoanType when
		/// loaded columns are renamed.
		/// </summary>
		public string LoanType
		{
			get
			{
				return base.GetString(ColumnNames.LoanType); 
			}
			
			set
			{
				base.SetString(ColumnNames.LoanType, value); 
			}
		}
		
		/// <summary>
		/// BT_QTY, a nullable integer. MaximumLoans, MaximumRenewals and MaximumReservations map to
		/// BT_QTY, BT_QTY_RENEW and BT_QTY_RES respectively.
		/// </summary>
		public int? MaximumLoans
		{
			get
			{
				return base.GetInt(ColumnNames.MaximumLoans); 
			}
			
			set
			{
				base.SetInt(ColumnNames.MaximumLoans, value); 
			}
		}
		
		/// <summary>
		/// BT_QTY_RENEW, bound as a 32-bit integer on both providers.
		/// </summary>
		public int? MaximumRenewals
		{
			get
			{
				return base.GetInt(ColumnNames.MaximumRenewals); 
			}
			
			set
			{
				base.SetInt(ColumnNames.MaximumRenewals, value); 
			}
		}
		
		/// <summary>
		/// BT_QTY_RES, bound as a 32-bit integer on both providers.
		/// </summary>
		public int? MaximumReservations
		{
			get
			{
				return base.GetInt(ColumnNames.MaximumReservations); 
			}
			
			set
			{
				base.SetInt(ColumnNames.MaximumReservations, value); 
			}
		}
		
		/// <summary>
		/// BT_REN_CHARGE, a decimal charge column with two decimal places on both providers.
		/// </summary>
		public decimal? RenewalCharge
		{
			get
			{
				return base.GetDecimal(ColumnNames.RenewalCharge); 
			}
			
			set
			{
				base.SetDecimal(ColumnNames.RenewalCharge, value); 
			}
		}
		
		/// <summary>
		/// BT_RES_CHARGE, a decimal charge column with two decimal places on both providers.
		/// </summary>
		public decimal? ReservationCharge
		{
			get
			{
				return base.GetDecimal(ColumnNames.ReservationCharge); 
			}
			
			set
			{
				base.SetDecimal(ColumnNames.ReservationCharge, value); 
			}
		}
		
		/// <summary>
		/// First of the three key columns: BT_TYPE, at most 3 characters. The update and delete
		/// commands find a row by its Original value, and when code columns are enabled its codes
		/// are described from BOR_TYPES.
		/// </summary>
		public string BorrowerTypeCode
		{
			get
			{
				return base.GetString(ColumnNames.BorrowerTypeCode); 
			}
			
			set
			{
				base.SetString(ColumnNames.BorrowerTypeCode, value); 
			}
		}
		
		/// <summary>
		/// Second key column: LL_CODE, up to 20 characters. When code columns are enabled it is
		/// described from LIB_LOCATIONS.
		/// </summary>
		public string LocationCode
		{
			get
			{
				return base.GetString(ColumnNames.LocationCode); 
			}
			
			set
			{
				base.SetString(ColumnNames.LocationCode, value); 
			}
		}
		
		/// <summary>
		/// Third key column: STK_FORM, up to 3 characters. When code columns are enabled it is
		/// described from STK_FORMS.
		/// </summary>
		public string FormCode
		{
			get
			{
				return base.GetString(ColumnNames.FormCode); 
			}
			
			set
			{
				base.SetString(ColumnNames.FormCode, value); 
			}
		}
		
		#region WhereClause

		/// <summary>
		/// Gathers the where conditions for one entity and keeps at most one WhereParameter per
		/// column in the fields below. The conditions themselves live in the entity's Query, not in
		/// this class.
		/// </summary>
		public class WhereClause
		{
			/// <summary>
			/// The owning entity. The tear-off reads its ConnectionString to choose a provider and
			/// its Query to register each new parameter.
			/// </summary>
			private DataEntity entity;
			/// <summary>
			/// Each field stays null until its property is first read. Once a field is set, that
			/// column's condition is already part of the entity's query.
			/// </summary>
			private WhereParameter allowLoan;
			private WhereParameter allowRenew;
			private WhereParameter allowReserve;
			private WhereParameter loanDays;
			private WhereParameter graceDays;
			private WhereParameter graceHours;
			private WhereParameter loanHours;
			private WhereParameter issueCharge;
			private WhereParameter maximumLateCharge;
			private WhereParameter latePerDayCharge;
			private WhereParameter latePerHourCharge;
			private WhereParameter latePerWeekCharge;
			private WhereParameter loanType;
			private WhereParameter maximumLoans;
			private WhereParameter maximumRenewals;
			private WhereParameter maximumReservations;
			private WhereParameter renewalCharge;
			private WhereParameter reservationCharge;
			private WhereParameter borrowerTypeCode;
			private WhereParameter locationCode;
			private WhereParameter formCode;

			/// <summary>
			/// whereClause Constructor
			/// </summary>
			public WhereClause(DataEntity entity)
			{
				// No parameter is made here; nothing is added to the query until a column property
				// is read.
				this.entity = entity;
			}
			
			public WhereParameter AllowLoan
			{
				get
				{
					if(allowLoan == null)
					{
						// Created on first access only; later reads return the same parameter, so
						// the condition is registered with the query once.
						allowLoan = TearOff.AllowLoan;
					}	
					return allowLoan;
				}
			}

			/// <summary>
			/// A clause made after FlushData starts with every field null, so the first read here
			/// after a flush registers a fresh condition through the new clause.
			/// </summary>
			public WhereParameter AllowRenew
			{
				get
				{
					if(allowRenew == null)
					{
						allowRenew = TearOff.AllowRenew;
					}	
					return allowRenew;
				}
			}

			public WhereParameter AllowReserve
			{
				get
				{
					if(allowReserve == null)
					{
						allowReserve = TearOff.AllowReserve;
					}	
					return allowReserve;
				}
			}

			/// <summary>
			/// Filters on BT_DAYS. The parameter type is decided by the tear-off, which picks
			/// Oracle or OLE DB at the moment the condition is created.
			/// </summary>
			public WhereParameter LoanDays
			{
				get
				{
					if(loanDays == null)
					{
						loanDays = TearOff.LoanDays;
					}	
					return loanDays;
				}
			}

			public WhereParameter GraceDays
			{
				get
				{
					if(graceDays == null)
					{
						graceDays = TearOff.GraceDays;
					}	
					return graceDays;
				}
			}

			public WhereParameter GraceHours
			{
				get
				{
					if(graceHours == null)
					{
						graceHours = TearOff.GraceHours;
					}	
					return graceHours;
				}
			}

			public WhereParameter LoanHours
			{
				get
				{
					if(loanHours == null)
					{
						loanHours = TearOff.LoanHours;
					}	
					return loanHours;
				}
			}

			public WhereParameter IssueCharge
			{
				get
				{
					if(issueCharge == null)
					{
						issueCharge = TearOff.IssueCharge;
					}	
					return issueCharge;
				}
			}

			public WhereParameter MaximumLateCharge
			{
				get
				{
					if(maximumLateCharge == null)
					{
						maximumLateCharge = TearOff.MaximumLateCharge;
					}	
					return maximumLateCharge;
				}
			}

			public WhereParameter LatePerDayCharge
			{
				get
				{
					if(latePerDayCharge == null)
					{
						latePerDayCharge = TearOff.LatePerDayCharge;
					}	
					return latePerDayCharge;
				}
			}

			public WhereParameter LatePerHourCharge
			{
				get
				{
					if(latePerHourCharge == null)
					{
						latePerHourCharge = TearOff.LatePerHourCharge;
					}	
					return latePerHourCharge;
				}
			}

			public WhereParameter LatePerWeekCharge
			{
				get
				{
					if(latePerWeekCharge == null)
					{
						latePerWeekCharge = TearOff.LatePerWeekCharge;
					}	
					return latePerWeekCharge;
				}
			}

			public WhereParameter LoanType
			{
				get
				{
					if(loanType == null)
					{
						loanType = TearOff.LoanType;
					}	
					return loanType;
				}
			}

			public WhereParameter MaximumLoans
			{
				get
				{
					if(maximumLoans == null)
					{
						maximumLoans = TearOff.MaximumLoans;
					}	
					return maximumLoans;
				}
			}

			public WhereParameter MaximumRenewals
			{
				get
				{
					if(maximumRenewals == null)
					{
						maximumRenewals = TearOff.MaximumRenewals;
					}	
					return maximumRenewals;
				}
			}

			public WhereParameter MaximumReservations
			{
				get
				{
					if(maximumReservations == null)
					{
						maximumReservations = TearOff.MaximumReservations;
					}	
					return maximumReservations;
				}
			}

			public WhereParameter RenewalCharge
			{
				get
				{
					if(renewalCharge == null)
					{
						renewalCharge = TearOff.RenewalCharge;
					}	
					return renewalCharge;
				}
			}

			public WhereParameter ReservationCharge
			{
				get
				{
					if(reservationCharge == null)
					{
						reservationCharge = TearOff.ReservationCharge;
					}	
					return reservationCharge;
				}
			}

			/// <summary>
			/// Reading BorrowerTypeCode, LocationCode and FormCode together filters on the same
			/// three columns that the update and delete commands use as the row key.
			/// </summary>
			public WhereParameter BorrowerTypeCode
			{
				get
				{
					if(borrowerTypeCode == null)
					{
						borrowerTypeCode = TearOff.BorrowerTypeCode;
					}	
					return borrowerTypeCode;
				}
			}

			public WhereParameter LocationCode
			{
				get
				{
					if(locationCode == null)
					{
						locationCode = TearOff.LocationCode;
					}	
					return locationCode;
				}
			}

			public WhereParameter FormCode
			{
				get
				{
					if(formCode == null)
					{
						formCode = TearOff.FormCode;
					}	
					return formCode;
				}
			}

			/// <summary>
			/// The tear-off is created once per clause. Reading its properties directly, rather
			/// than through the clause, adds a fresh parameter every time.
			/// </summary>
			public WhereParameterTearOff TearOff
			{
				// All cached properties of this clause share this one tear-off. It holds no
				// per-column state, only the back-reference to this clause.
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
			/// Null until TearOff is first read. It is discarded together with the whole clause
			/// when the entity is flushed.
			/// </summary>
			private WhereParameterTearOff tearOff;
			
			#region WhereParameter TearOff's
			/// <summary>
			/// Builds a new WhereParameter for a column on every property read. It chooses the
			/// Oracle or OLE DB parameter definition from the entity's connection string and adds
			/// the parameter to the entity's query before returning it.
			/// </summary>
			public class WhereParameterTearOff
			{
				public WhereParameterTearOff(WhereClause whereClause)
				{
					// The clause reference is the only state. Through it the tear-off reaches the
					// clause's private entity field, which C# permits because this class is nested
					// inside WhereClause.
					this.whereClause = whereClause;
				}
				
				public WhereParameter AllowLoan
				{
					get
					{
                        WhereParameter couldDouble;
                        // A connection string containing "CONNECT_DATA=" is treated as an Oracle
                        // connection and gets the Oracle parameter type; any other string gets the
                        // OLE DB one.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            // ParametersOracle.AllowLoan builds a fresh OracleParameter on each
                            // read, so this condition owns its parameter object and shares it with
                            // no command or other condition.
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.AllowLoan, _LoanParametersByForm.ParametersOracle.AllowLoan);
                        }
                        else
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.AllowLoan, _LoanParametersByForm.Parameters.AllowLoan);
                        }
						// Every read of a tear-off property adds a new parameter to the query. The
						// WhereClause properties cache the first one so that repeated reads there
						// add only one condition per column.
						whereClause.entity.Query.AddWhereParameter(couldDouble);
						return couldDouble;
					}
				}
				
				/// <summary>
				/// The provider test runs on every read. If ConnectionString changes between reads,
				/// later conditions get the other provider's parameter type while earlier ones keep
				/// theirs.
				/// </summary>
				public WhereParameter AllowRenew
				{
					get
					{
                        WhereParameter couldDouble;
                        // Contains compares ordinally and case-sensitively, so a connection string
                        // that spells the key as connect_data= takes the OLE DB branch.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.AllowRenew, _LoanParametersByForm.ParametersOracle.AllowRenew);
                        }
                        else
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.AllowRenew, _LoanParametersByForm.Parameters.AllowRenew);
                        }
						whereClause.entity.Query.AddWhereParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public WhereParameter AllowReserve
				{
					get
					{
                        WhereParameter couldDouble;
                        // A null ConnectionString makes Contains throw, so the entity's connection
                        // string has to be set before any tear-off property is read.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.AllowReserve, _LoanParametersByForm.ParametersOracle.AllowReserve);
                        }
                        else
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.AllowReserve, _LoanParametersByForm.Parameters.AllowReserve);
                        }
						whereClause.entity.Query.AddWhereParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public WhereParameter LoanDays
				{
					get
					{
                        WhereParameter couldDouble;
                        // LoanDays gets OracleDbType.Int32 in the first branch and
                        // OleDbType.Integer in the second; both are 32-bit integer types.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.LoanDays, _LoanParametersByForm.ParametersOracle.LoanDays);
                        }
                        else
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.LoanDays, _LoanParametersByForm.Parameters.LoanDays);
                        }
						whereClause.entity.Query.AddWhereParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public WhereParameter GraceDays
				{
					get
					{
                        WhereParameter couldDouble;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.GraceDays, _LoanParametersByForm.ParametersOracle.GraceDays);
                        }
                        else
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.GraceDays, _LoanParametersByForm.Parameters.GraceDays);
                        }
						whereClause.entity.Query.AddWhereParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public WhereParameter GraceHours
				{
					get
					{
                        WhereParameter couldDouble;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.GraceHours, _LoanParametersByForm.ParametersOracle.GraceHours);
                        }
                        else
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.GraceHours, _LoanParametersByForm.Parameters.GraceHours);
                        }
						whereClause.entity.Query.AddWhereParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public WhereParameter LoanHours
				{
					get
					{
                        WhereParameter couldDouble;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            // LoanHours binds as a decimal with precision 10 and scale 2 on either
                            // branch.
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.LoanHours, _LoanParametersByForm.ParametersOracle.LoanHours);
                        }
                        else
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.LoanHours, _LoanParametersByForm.Parameters.LoanHours);
                        }
						whereClause.entity.Query.AddWhereParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public WhereParameter IssueCharge
				{
					get
					{
                        WhereParameter couldDouble;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.IssueCharge, _LoanParametersByForm.ParametersOracle.IssueCharge);
                        }
                        else
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.IssueCharge, _LoanParametersByForm.Parameters.IssueCharge);
                        }
						whereClause.entity.Query.AddWhereParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public WhereParameter MaximumLateCharge
				{
					get
					{
                        WhereParameter couldDouble;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.MaximumLateCharge, _LoanParametersByForm.ParametersOracle.MaximumLateCharge);
                        }
                        else
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.MaximumLateCharge, _LoanParametersByForm.Parameters.MaximumLateCharge);
                        }
						whereClause.entity.Query.AddWhereParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public WhereParameter LatePerDayCharge
				{
					get
					{
                        WhereParameter couldDouble;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.LatePerDayCharge, _LoanParametersByForm.ParametersOracle.LatePerDayCharge);
                        }
                        else
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.LatePerDayCharge, _LoanParametersByForm.Parameters.LatePerDayCharge);
                        }
						whereClause.entity.Query.AddWhereParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public WhereParameter LatePerHourCharge
				{
					get
					{
                        WhereParameter couldDouble;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.LatePerHourCharge, _LoanParametersByForm.ParametersOracle.LatePerHourCharge);
                        }
                        else
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.LatePerHourCharge, _LoanParametersByForm.Parameters.LatePerHourCharge);
                        }
						whereClause.entity.Query.AddWhereParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public WhereParameter LatePerWeekCharge
				{
					get
					{
                        WhereParameter couldDouble;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.LatePerWeekCharge, _LoanParametersByForm.ParametersOracle.LatePerWeekCharge);
                        }
                        else
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.LatePerWeekCharge, _LoanParametersByForm.Parameters.LatePerWeekCharge);
                        }
						whereClause.entity.Query.AddWhereParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public WhereParameter LoanType
				{
					get
					{
                        WhereParameter couldDouble;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            // LoanType filters on BT_NAME, the column that ColumnNames.LoanType
                            // returns, not on a column named after the property.
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.LoanType, _LoanParametersByForm.ParametersOracle.LoanType);
                        }
                        else
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.LoanType, _LoanParametersByForm.Parameters.LoanType);
                        }
						whereClause.entity.Query.AddWhereParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public WhereParameter MaximumLoans
				{
					get
					{
                        WhereParameter couldDouble;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.MaximumLoans, _LoanParametersByForm.ParametersOracle.MaximumLoans);
                        }
                        else
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.MaximumLoans, _LoanParametersByForm.Parameters.MaximumLoans);
                        }
						whereClause.entity.Query.AddWhereParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public WhereParameter MaximumRenewals
				{
					get
					{
                        WhereParameter couldDouble;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.MaximumRenewals, _LoanParametersByForm.ParametersOracle.MaximumRenewals);
                        }
                        else
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.MaximumRenewals, _LoanParametersByForm.Parameters.MaximumRenewals);
                        }
						whereClause.entity.Query.AddWhereParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public WhereParameter MaximumReservations
				{
					get
					{
                        WhereParameter couldDouble;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.MaximumReservations, _LoanParametersByForm.ParametersOracle.MaximumReservations);
                        }
                        else
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.MaximumReservations, _LoanParametersByForm.Parameters.MaximumReservations);
                        }
						whereClause.entity.Query.AddWhereParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public WhereParameter RenewalCharge
				{
					get
					{
                        WhereParameter couldDouble;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.RenewalCharge, _LoanParametersByForm.ParametersOracle.RenewalCharge);
                        }
                        else
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.RenewalCharge, _LoanParametersByForm.Parameters.RenewalCharge);
                        }
						whereClause.entity.Query.AddWhereParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public WhereParameter ReservationCharge
				{
					get
					{
                        WhereParameter couldDouble;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.ReservationCharge, _LoanParametersByForm.ParametersOracle.ReservationCharge);
                        }
                        else
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.ReservationCharge, _LoanParametersByForm.Parameters.ReservationCharge);
                        }
						whereClause.entity.Query.AddWhereParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public WhereParameter BorrowerTypeCode
				{
					get
					{
                        WhereParameter couldDouble;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            // BorrowerTypeCode binds as a 3-character NVarchar2 here and a
                            // 3-character VarWChar below, the same definitions the update and
                            // delete commands use for their key.
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.BorrowerTypeCode, _LoanParametersByForm.ParametersOracle.BorrowerTypeCode);
                        }
                        else
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.BorrowerTypeCode, _LoanParametersByForm.Parameters.BorrowerTypeCode);
                        }
						whereClause.entity.Query.AddWhereParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public WhereParameter LocationCode
				{
					get
					{
                        WhereParameter couldDouble;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            // LocationCode is declared with size 20 on either branch, wider than
                            // the two 3-character key columns.
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.LocationCode, _LoanParametersByForm.ParametersOracle.LocationCode);
                        }
                        else
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.LocationCode, _LoanParametersByForm.Parameters.LocationCode);
                        }
						whereClause.entity.Query.AddWhereParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public WhereParameter FormCode
				{
					get
					{
                        WhereParameter couldDouble;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.FormCode, _LoanParametersByForm.ParametersOracle.FormCode);
                        }
                        else
                        {
                            couldDouble = new WhereParameter(_LoanParametersByForm.ColumnNames.FormCode, _LoanParametersByForm.Parameters.FormCode);
                        }
						whereClause.entity.Query.AddWhereParameter(couldDouble);
						return couldDouble;
					}
				}
				
				/// <summary>
				/// Set by the constructor. The path for each column runs from the clause to this
				/// tear-off, then to a new parameter, and finally into the entity's query.
				/// </summary>
				public WhereClause whereClause;
			}
			#endregion
        }
		
		/// <summary>
		/// Created lazily and kept until FlushData, so parameters cached inside it stay attached to
		/// the current query.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(whereClause == null)
				{
					// The clause is bound to this entity, so every condition it makes is added to
					// this entity's Query.
					whereClause = new WhereClause(this);
				}
				
				return whereClause;
			}
		}

		#region AggregateClause

		/// <summary>
		/// Mirrors WhereClause for aggregates. It holds one cached AggregateParameter per column,
		/// created on first read through the tear-off and registered with the entity's query once.
		/// </summary>
		public class AggregateClause
		{
			/// <summary>
			/// The owning entity; its Query receives every aggregate the tear-off makes.
			/// </summary>
			private DataEntity entity;
			/// <summary>
			/// Each field stays null until its property is first read. FlushData drops the whole
			/// clause, which resets all of them at once.
			/// </summary>
			private AggregateParameter allowLoan;
			private AggregateParameter allowRenew;
			private AggregateParameter allowReserve;
			private AggregateParameter loanDays;
			private AggregateParameter graceDays;
			private AggregateParameter graceHours;
			private AggregateParameter loanHours;
			private AggregateParameter issueCharge;
			private AggregateParameter maximumLateCharge;
			private AggregateParameter latePerDayCharge;
			private AggregateParameter latePerHourCharge;
			private AggregateParameter latePerWeekCharge;
			private AggregateParameter loanType;
			private AggregateParameter maximumLoans;
			private AggregateParameter maximumRenewals;
			private AggregateParameter maximumReservations;
			private AggregateParameter renewalCharge;
			private AggregateParameter reservationCharge;
			private AggregateParameter borrowerTypeCode;
			private AggregateParameter locationCode;
			private AggregateParameter formCode;

			/// <summary>
			/// AggregateClause Constructor
			/// </summary>
			public AggregateClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Reading Aggregate.AllowLoan twice returns one object and adds one aggregate. Reading
			/// Aggregate.TearOff.AllowLoan twice adds two.
			/// </summary>
			public AggregateParameter AllowLoan
			{
				get
				{
					if(allowLoan == null)
					{
						allowLoan = TearOff.AllowLoan;
					}	
					return allowLoan;
				}
			}

			public AggregateParameter AllowRenew
			{
				get
				{
					if(allowRenew == null)
					{
						allowRenew = TearOff.AllowRenew;
					}	
					return allowRenew;
				}
			}

			public AggregateParameter AllowReserve
			{
				get
				{
					if(allowReserve == null)
					{
						allowReserve = TearOff.AllowReserve;
					}	
					return allowReserve;
				}
			}

			public AggregateParameter LoanDays
			{
				get
				{
					if(loanDays == null)
					{
						loanDays = TearOff.LoanDays;
					}	
					return loanDays;
				}
			}

			public AggregateParameter GraceDays
			{
				get
				{
					if(graceDays == null)
					{
						graceDays = TearOff.GraceDays;
					}	
					return graceDays;
				}
			}

			public AggregateParameter GraceHours
			{
				get
				{
					if(graceHours == null)
					{
						graceHours = TearOff.GraceHours;
					}	
					return graceHours;
				}
			}

			public AggregateParameter LoanHours
			{
				get
				{
					if(loanHours == null)
					{
						loanHours = TearOff.LoanHours;
					}	
					return loanHours;
				}
			}

			public AggregateParameter IssueCharge
			{
				get
				{
					if(issueCharge == null)
					{
						issueCharge = TearOff.IssueCharge;
					}	
					return issueCharge;
				}
			}

			public AggregateParameter MaximumLateCharge
			{
				get
				{
					if(maximumLateCharge == null)
					{
						maximumLateCharge = TearOff.MaximumLateCharge;
					}	
					return maximumLateCharge;
				}
			}

			public AggregateParameter LatePerDayCharge
			{
				get
				{
					if(latePerDayCharge == null)
					{
						latePerDayCharge = TearOff.LatePerDayCharge;
					}	
					return latePerDayCharge;
				}
			}

			public AggregateParameter LatePerHourCharge
			{
				get
				{
					if(latePerHourCharge == null)
					{
						latePerHourCharge = TearOff.LatePerHourCharge;
					}	
					return latePerHourCharge;
				}
			}

			public AggregateParameter LatePerWeekCharge
			{
				get
				{
					if(latePerWeekCharge == null)
					{
						latePerWeekCharge = TearOff.LatePerWeekCharge;
					}	
					return latePerWeekCharge;
				}
			}

			/// <summary>
			/// Aggregates over BT_NAME, the column that ColumnNames.LoanType names.
			/// </summary>
			public AggregateParameter LoanType
			{
				get
				{
					if(loanType == null)
					{
						loanType = TearOff.LoanType;
					}	
					return loanType;
				}
			}

			public AggregateParameter MaximumLoans
			{
				get
				{
					if(maximumLoans == null)
					{
						maximumLoans = TearOff.MaximumLoans;
					}	
					return maximumLoans;
				}
			}

			public AggregateParameter MaximumRenewals
			{
				get
				{
					if(maximumRenewals == null)
					{
						maximumRenewals = TearOff.MaximumRenewals;
					}	
					return maximumRenewals;
				}
			}

			public AggregateParameter MaximumReservations
			{
				get
				{
					if(maximumReservations == null)
					{
						maximumReservations = TearOff.MaximumReservations;
					}	
					return maximumReservations;
				}
			}

			public AggregateParameter RenewalCharge
			{
				get
				{
					if(renewalCharge == null)
					{
						renewalCharge = TearOff.RenewalCharge;
					}	
					return renewalCharge;
				}
			}

			public AggregateParameter ReservationCharge
			{
				get
				{
					if(reservationCharge == null)
					{
						reservationCharge = TearOff.ReservationCharge;
					}	
					return reservationCharge;
				}
			}

			public AggregateParameter BorrowerTypeCode
			{
				get
				{
					if(borrowerTypeCode == null)
					{
						borrowerTypeCode = TearOff.BorrowerTypeCode;
					}	
					return borrowerTypeCode;
				}
			}

			public AggregateParameter LocationCode
			{
				get
				{
					if(locationCode == null)
					{
						locationCode = TearOff.LocationCode;
					}	
					return locationCode;
				}
			}

			public AggregateParameter FormCode
			{
				get
				{
					if(formCode == null)
					{
						formCode = TearOff.FormCode;
					}	
					return formCode;
				}
			}

			/// <summary>
			/// Shared by every cached property of this clause. Reading the tear-off's properties
			/// directly skips the cache.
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
			/// Null until TearOff is first read.
			/// </summary>
			private AggregateParameterTearOff tearOff;
			
			/// <summary>
			/// Unlike the Where tear-off, this builds each parameter from the column name alone. No
			/// connection-string test or provider-specific parameter is involved.
			/// </summary>
			public class AggregateParameterTearOff
			{
				public AggregateParameterTearOff(AggregateClause aggregateClause)
				{
					this.aggregateClause = aggregateClause;
				}
				
				
				public AggregateParameter AllowLoan
				{
					get
					{
						AggregateParameter couldDouble = new AggregateParameter(_LoanParametersByForm.ColumnNames.AllowLoan);
						// As with the Where tear-off, each read adds another aggregate to the
						// query; the clause's cached properties prevent duplicates.
						aggregateClause.entity.Query.AddAggregateParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public AggregateParameter AllowRenew
				{
					get
					{
						// Same pattern as AllowLoan: a new aggregate on BT_ALLOW_RENEW, added to
						// the query on every read.
						AggregateParameter couldDouble = new AggregateParameter(_LoanParametersByForm.ColumnNames.AllowRenew);
						aggregateClause.entity.Query.AddAggregateParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public AggregateParameter AllowReserve
				{
					get
					{
						AggregateParameter couldDouble = new AggregateParameter(_LoanParametersByForm.ColumnNames.AllowReserve);
						aggregateClause.entity.Query.AddAggregateParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public AggregateParameter LoanDays
				{
					get
					{
						AggregateParameter couldDouble = new AggregateParameter(_LoanParametersByForm.ColumnNames.LoanDays);
						aggregateClause.entity.Query.AddAggregateParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public AggregateParameter GraceDays
				{
					get
					{
						AggregateParameter couldDouble = new AggregateParameter(_LoanParametersByForm.ColumnNames.GraceDays);
						aggregateClause.entity.Query.AddAggregateParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public AggregateParameter GraceHours
				{
					get
					{
						AggregateParameter couldDouble = new AggregateParameter(_LoanParametersByForm.ColumnNames.GraceHours);
						aggregateClause.entity.Query.AddAggregateParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public AggregateParameter LoanHours
				{
					get
					{
						AggregateParameter couldDouble = new AggregateParameter(_LoanParametersByForm.ColumnNames.LoanHours);
						aggregateClause.entity.Query.AddAggregateParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public AggregateParameter IssueCharge
				{
					get
					{
						AggregateParameter couldDouble = new AggregateParameter(_LoanParametersByForm.ColumnNames.IssueCharge);
						aggregateClause.entity.Query.AddAggregateParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public AggregateParameter MaximumLateCharge
				{
					get
					{
						AggregateParameter couldDouble = new AggregateParameter(_LoanParametersByForm.ColumnNames.MaximumLateCharge);
						aggregateClause.entity.Query.AddAggregateParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public AggregateParameter LatePerDayCharge
				{
					get
					{
						AggregateParameter couldDouble = new AggregateParameter(_LoanParametersByForm.ColumnNames.LatePerDayCharge);
						aggregateClause.entity.Query.AddAggregateParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public AggregateParameter LatePerHourCharge
				{
					get
					{
						AggregateParameter couldDouble = new AggregateParameter(_LoanParametersByForm.ColumnNames.LatePerHourCharge);
						aggregateClause.entity.Query.AddAggregateParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public AggregateParameter LatePerWeekCharge
				{
					get
					{
						AggregateParameter couldDouble = new AggregateParameter(_LoanParametersByForm.ColumnNames.LatePerWeekCharge);
						aggregateClause.entity.Query.AddAggregateParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public AggregateParameter LoanType
				{
					get
					{
						AggregateParameter couldDouble = new AggregateParameter(_LoanParametersByForm.ColumnNames.LoanType);
						aggregateClause.entity.Query.AddAggregateParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public AggregateParameter MaximumLoans
				{
					get
					{
						AggregateParameter couldDouble = new AggregateParameter(_LoanParametersByForm.ColumnNames.MaximumLoans);
						aggregateClause.entity.Query.AddAggregateParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public AggregateParameter MaximumRenewals
				{
					get
					{
						AggregateParameter couldDouble = new AggregateParameter(_LoanParametersByForm.ColumnNames.MaximumRenewals);
						aggregateClause.entity.Query.AddAggregateParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public AggregateParameter MaximumReservations
				{
					get
					{
						AggregateParameter couldDouble = new AggregateParameter(_LoanParametersByForm.ColumnNames.MaximumReservations);
						aggregateClause.entity.Query.AddAggregateParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public AggregateParameter RenewalCharge
				{
					get
					{
						AggregateParameter couldDouble = new AggregateParameter(_LoanParametersByForm.ColumnNames.RenewalCharge);
						aggregateClause.entity.Query.AddAggregateParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public AggregateParameter ReservationCharge
				{
					get
					{
						AggregateParameter couldDouble = new AggregateParameter(_LoanParametersByForm.ColumnNames.ReservationCharge);
						aggregateClause.entity.Query.AddAggregateParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public AggregateParameter BorrowerTypeCode
				{
					get
					{
						AggregateParameter couldDouble = new AggregateParameter(_LoanParametersByForm.ColumnNames.BorrowerTypeCode);
						aggregateClause.entity.Query.AddAggregateParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public AggregateParameter LocationCode
				{
					get
					{
						AggregateParameter couldDouble = new AggregateParameter(_LoanParametersByForm.ColumnNames.LocationCode);
						aggregateClause.entity.Query.AddAggregateParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public AggregateParameter FormCode
				{
					get
					{
						AggregateParameter couldDouble = new AggregateParameter(_LoanParametersByForm.ColumnNames.FormCode);
						aggregateClause.entity.Query.AddAggregateParameter(couldDouble);
						return couldDouble;
					}
				}

				/// <summary>
				/// Back-reference to the owning clause. It is private and set only through the
				/// constructor, and it gives this nested class access to the clause's private
				/// entity field.
				/// </summary>
				private AggregateClause aggregateClause;
			}
			#endregion
		
		}
		
		/// <summary>
		/// Created lazily once per entity and reset by FlushData, the same life cycle as Where and
		/// Having.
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


		#region HavingClause

		/// <summary>
		/// Mirrors the other two clauses for having conditions. It holds one cached HavingParameter
		/// per column, made through the tear-off on first read.
		/// </summary>
		public class HavingClause
		{
			/// <summary>
			/// The owning entity; its Query receives every having condition.
			/// </summary>
			private DataEntity entity;
			/// <summary>
			/// Each field stays null until its property is first read and is reset along with the
			/// clause by FlushData.
			/// </summary>
			private HavingParameter allowLoan;
			private HavingParameter allowRenew;
			private HavingParameter allowReserve;
			private HavingParameter loanDays;
			private HavingParameter graceDays;
			private HavingParameter graceHours;
			private HavingParameter loanHours;
			private HavingParameter issueCharge;
			private HavingParameter maximumLateCharge;
			private HavingParameter latePerDayCharge;
			private HavingParameter latePerHourCharge;
			private HavingParameter latePerWeekCharge;
			private HavingParameter loanType;
			private HavingParameter maximumLoans;
			private HavingParameter maximumRenewals;
			private HavingParameter maximumReservations;
			private HavingParameter renewalCharge;
			private HavingParameter reservationCharge;
			private HavingParameter borrowerTypeCode;
			private HavingParameter locationCode;
			private HavingParameter formCode;
			
			/// <summary>
			/// Only records the entity; no having condition exists until a column property is read.
			/// </summary>
			public HavingClause(DataEntity entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// The first read adds a having condition on BT_ALLOW_LOAN; later reads return that
			/// same condition.
			/// </summary>
			public HavingParameter AllowLoan
			{
				get
				{
					if(allowLoan == null)
					{
						allowLoan = TearOff.AllowLoan;
					}	
					return allowLoan;
				}
			}

			public HavingParameter AllowRenew
			{
				get
				{
					if(allowRenew == null)
					{
						allowRenew = TearOff.AllowRenew;
					}	
					return allowRenew;
				}
			}

			public HavingParameter AllowReserve
			{
				get
				{
					if(allowReserve == null)
					{
						allowReserve = TearOff.AllowReserve;
					}	
					return allowReserve;
				}
			}

			public HavingParameter LoanDays
			{
				get
				{
					if(loanDays == null)
					{
						loanDays = TearOff.LoanDays;
					}	
					return loanDays;
				}
			}

			public HavingParameter GraceDays
			{
				get
				{
					if(graceDays == null)
					{
						graceDays = TearOff.GraceDays;
					}	
					return graceDays;
				}
			}

			public HavingParameter GraceHours
			{
				get
				{
					if(graceHours == null)
					{
						graceHours = TearOff.GraceHours;
					}	
					return graceHours;
				}
			}

			public HavingParameter LoanHours
			{
				get
				{
					if(loanHours == null)
					{
						loanHours = TearOff.LoanHours;
					}	
					return loanHours;
				}
			}

			public HavingParameter IssueCharge
			{
				get
				{
					if(issueCharge == null)
					{
						issueCharge = TearOff.IssueCharge;
					}	
					return issueCharge;
				}
			}

			public HavingParameter MaximumLateCharge
			{
				get
				{
					if(maximumLateCharge == null)
					{
						maximumLateCharge = TearOff.MaximumLateCharge;
					}	
					return maximumLateCharge;
				}
			}

			public HavingParameter LatePerDayCharge
			{
				get
				{
					if(latePerDayCharge == null)
					{
						latePerDayCharge = TearOff.LatePerDayCharge;
					}	
					return latePerDayCharge;
				}
			}

			public HavingParameter LatePerHourCharge
			{
				get
				{
					if(latePerHourCharge == null)
					{
						latePerHourCharge = TearOff.LatePerHourCharge;
					}	
					return latePerHourCharge;
				}
			}

			public HavingParameter LatePerWeekCharge
			{
				get
				{
					if(latePerWeekCharge == null)
					{
						latePerWeekCharge = TearOff.LatePerWeekCharge;
					}	
					return latePerWeekCharge;
				}
			}

			public HavingParameter LoanType
			{
				get
				{
					if(loanType == null)
					{
						loanType = TearOff.LoanType;
					}	
					return loanType;
				}
			}

			public HavingParameter MaximumLoans
			{
				get
				{
					if(maximumLoans == null)
					{
						maximumLoans = TearOff.MaximumLoans;
					}	
					return maximumLoans;
				}
			}

			public HavingParameter MaximumRenewals
			{
				get
				{
					if(maximumRenewals == null)
					{
						maximumRenewals = TearOff.MaximumRenewals;
					}	
					return maximumRenewals;
				}
			}

			public HavingParameter MaximumReservations
			{
				get
				{
					if(maximumReservations == null)
					{
						maximumReservations = TearOff.MaximumReservations;
					}	
					return maximumReservations;
				}
			}

			public HavingParameter RenewalCharge
			{
				get
				{
					if(renewalCharge == null)
					{
						renewalCharge = TearOff.RenewalCharge;
					}	
					return renewalCharge;
				}
			}

			public HavingParameter ReservationCharge
			{
				get
				{
					if(reservationCharge == null)
					{
						reservationCharge = TearOff.ReservationCharge;
					}	
					return reservationCharge;
				}
			}

			public HavingParameter BorrowerTypeCode
			{
				get
				{
					if(borrowerTypeCode == null)
					{
						borrowerTypeCode = TearOff.BorrowerTypeCode;
					}	
					return borrowerTypeCode;
				}
			}

			public HavingParameter LocationCode
			{
				get
				{
					if(locationCode == null)
					{
						locationCode = TearOff.LocationCode;
					}	
					return locationCode;
				}
			}

			public HavingParameter FormCode
			{
				get
				{
					if(formCode == null)
					{
						formCode = TearOff.FormCode;
					}	
					return formCode;
				}
			}

			/// <summary>
			/// Shared by all cached properties. Reading its properties directly adds a new
			/// condition each time.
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
			/// Null until TearOff is first read.
			/// </summary>
			private HavingParameterTearOff tearOff;
			
			/// <summary>
			/// Like the aggregate tear-off, this builds each HavingParameter from the column name
			/// alone, with no provider check, and then registers it with the entity's query.
			/// </summary>
			public class HavingParameterTearOff
			{
				public HavingParameterTearOff(HavingClause havingClause)
				{
					this.havingClause = havingClause;
				}
				
				
				public HavingParameter AllowLoan
				{
					get
					{
						HavingParameter couldDouble = new HavingParameter(_LoanParametersByForm.ColumnNames.AllowLoan);
						// Each read registers a new having condition; go through the HavingClause
						// properties to register a column once.
						havingClause.entity.Query.AddHavingParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public HavingParameter AllowRenew
				{
					get
					{
						HavingParameter couldDouble = new HavingParameter(_LoanParametersByForm.ColumnNames.AllowRenew);
						havingClause.entity.Query.AddHavingParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public HavingParameter AllowReserve
				{
					get
					{
						HavingParameter couldDouble = new HavingParameter(_LoanParametersByForm.ColumnNames.AllowReserve);
						havingClause.entity.Query.AddHavingParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public HavingParameter LoanDays
				{
					get
					{
						HavingParameter couldDouble = new HavingParameter(_LoanParametersByForm.ColumnNames.LoanDays);
						havingClause.entity.Query.AddHavingParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public HavingParameter GraceDays
				{
					get
					{
						HavingParameter couldDouble = new HavingParameter(_LoanParametersByForm.ColumnNames.GraceDays);
						havingClause.entity.Query.AddHavingParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public HavingParameter GraceHours
				{
					get
					{
						HavingParameter couldDouble = new HavingParameter(_LoanParametersByForm.ColumnNames.GraceHours);
						havingClause.entity.Query.AddHavingParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public HavingParameter LoanHours
				{
					get
					{
						HavingParameter couldDouble = new HavingParameter(_LoanParametersByForm.ColumnNames.LoanHours);
						havingClause.entity.Query.AddHavingParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public HavingParameter IssueCharge
				{
					get
					{
						HavingParameter couldDouble = new HavingParameter(_LoanParametersByForm.ColumnNames.IssueCharge);
						havingClause.entity.Query.AddHavingParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public HavingParameter MaximumLateCharge
				{
					get
					{
						HavingParameter couldDouble = new HavingParameter(_LoanParametersByForm.ColumnNames.MaximumLateCharge);
						havingClause.entity.Query.AddHavingParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public HavingParameter LatePerDayCharge
				{
					get
					{
						HavingParameter couldDouble = new HavingParameter(_LoanParametersByForm.ColumnNames.LatePerDayCharge);
						havingClause.entity.Query.AddHavingParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public HavingParameter LatePerHourCharge
				{
					get
					{
						HavingParameter couldDouble = new HavingParameter(_LoanParametersByForm.ColumnNames.LatePerHourCharge);
						havingClause.entity.Query.AddHavingParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public HavingParameter LatePerWeekCharge
				{
					get
					{
						HavingParameter couldDouble = new HavingParameter(_LoanParametersByForm.ColumnNames.LatePerWeekCharge);
						havingClause.entity.Query.AddHavingParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public HavingParameter LoanType
				{
					get
					{
						// LoanType means BT_NAME here, as in every other clause.
						HavingParameter couldDouble = new HavingParameter(_LoanParametersByForm.ColumnNames.LoanType);
						havingClause.entity.Query.AddHavingParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public HavingParameter MaximumLoans
				{
					get
					{
						HavingParameter couldDouble = new HavingParameter(_LoanParametersByForm.ColumnNames.MaximumLoans);
						havingClause.entity.Query.AddHavingParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public HavingParameter MaximumRenewals
				{
					get
					{
						HavingParameter couldDouble = new HavingParameter(_LoanParametersByForm.ColumnNames.MaximumRenewals);
						havingClause.entity.Query.AddHavingParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public HavingParameter MaximumReservations
				{
					get
					{
						HavingParameter couldDouble = new HavingParameter(_LoanParametersByForm.ColumnNames.MaximumReservations);
						havingClause.entity.Query.AddHavingParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public HavingParameter RenewalCharge
				{
					get
					{
						HavingParameter couldDouble = new HavingParameter(_LoanParametersByForm.ColumnNames.RenewalCharge);
						havingClause.entity.Query.AddHavingParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public HavingParameter ReservationCharge
				{
					get
					{
						HavingParameter couldDouble = new HavingParameter(_LoanParametersByForm.ColumnNames.ReservationCharge);
						havingClause.entity.Query.AddHavingParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public HavingParameter BorrowerTypeCode
				{
					get
					{
						HavingParameter couldDouble = new HavingParameter(_LoanParametersByForm.ColumnNames.BorrowerTypeCode);
						havingClause.entity.Query.AddHavingParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public HavingParameter LocationCode
				{
					get
					{
						HavingParameter couldDouble = new HavingParameter(_LoanParametersByForm.ColumnNames.LocationCode);
						havingClause.entity.Query.AddHavingParameter(couldDouble);
						return couldDouble;
					}
				}
				
				public HavingParameter FormCode
				{
					get
					{
						HavingParameter couldDouble = new HavingParameter(_LoanParametersByForm.ColumnNames.FormCode);
						havingClause.entity.Query.AddHavingParameter(couldDouble);
						return couldDouble;
					}
				}

				/// <summary>
				/// Back-reference to the owning clause, through which this nested class reaches the
				/// clause's private entity field.
				/// </summary>
				private HavingClause havingClause;
			}
			#endregion
		
		}
		
		/// <summary>
		/// Created lazily once per entity and reset by FlushData.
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
		/// One lazily made clause of each kind per entity. Clauses handed out earlier keep their
		/// cached parameters even after these fields are cleared.
		/// </summary>
		private WhereClause whereClause;
		private AggregateClause aggregateClause;
		private HavingClause havingClause;
		#endregion

		/// <summary>
		/// Drops the cached clauses together with the base data, so later Where, Aggregate or
		/// Having access builds new parameters for the fresh query instead of reusing ones tied to
		/// the old one.
		/// </summary>
		public override void FlushData()
		{
			this.whereClause = null;
			this.aggregateClause = null;
			this.havingClause = null;
			base.FlushData();
		}
		
		/// <summary>
		/// Maps a database column name such as "BT_TYPE" to its property name, for example
		/// "BorrowerTypeCode", by reflection on ColumnDBNames. An unknown name gives an empty
		/// string, which callers treat as "leave unchanged".
		/// </summary>
		public string GetColumnFriendlyName(string colName)
		{
			// GetProperty without binding flags matches public properties case-sensitively, so
			// "bt_type" yields an empty string rather than "BorrowerTypeCode".
			System.Reflection.PropertyInfo property = typeof(ColumnDBNames).GetProperty(colName);

			if (property == null)
			{
				return string.Empty;
			}

			// The properties are static, so GetValue takes a null target. For example, BT_QTY_RES
			// yields "MaximumReservations".
			return (string)property.GetValue(null, null);
		}

		/// <summary>
		/// Maps a property name to its database column name through ColumnNames, for example
		/// "LoanHours" to "BT_HOURS". An unknown name gives an empty string.
		/// </summary>
		public string GetColumnDBName(string colName)
		{
			// A database name such as "STK_FORM" finds no property here and yields an empty
			// string; only property names such as "FormCode" resolve.
			System.Reflection.PropertyInfo property = typeof(ColumnNames).GetProperty(colName);

			if (property == null)
			{
				return string.Empty;
			}

			// Static property read with a null target; "FormCode" yields "STK_FORM".
			return (string)property.GetValue(null, null);
		}

		/// <summary>
		/// Returns an empty dictionary when code columns are turned off or the column has no entry,
		/// so callers can test Count instead of checking for null.
		/// </summary>
		public Dictionary<string, string> GetCodeColumn(string colName)
		{
			// Starts empty and is returned unchanged unless a codes map is found.
			Dictionary<string, string> codes = new Dictionary<string, string>();

            // With CodeColumns off, no column is treated as a code column, even when a map is
            // declared for it.
            if (this.CodeColumns)
            {
                // Only BorrowerTypeCode, LocationCode and FormCode have a property in
                // _LoanParametersByFormCodes, so every other column name returns the empty
                // dictionary.
                System.Reflection.PropertyInfo property = typeof(_LoanParametersByFormCodes).GetProperty(colName);

                if (property != null)
                {
                    // Each getter builds a new dictionary, so a caller that edits the result does
                    // not affect other callers.
                    codes = (Dictionary<string, string>)property.GetValue(null, null);
                }
            }

			return codes;
		}

		/// <summary>
		/// Describes the table's columns from the OLE DB parameter definitions without querying the
		/// database; code values are left empty.
		/// </summary>
		public Table GetTable()
		{
			// Receives one Column per property of Parameters, 21 in all.
			List<Column> listColumn = new List<Column>();
			// Columns are enumerated from the Parameters class, so a column must be declared there
			// to appear in the table description.
			System.Reflection.PropertyInfo[] propArray = typeof(Parameters).GetProperties();

            // GetProperties without flags also returns public static properties, so all 21
            // parameter getters are found. Reflection does not promise declaration order, so
            // callers should look columns up by name rather than by index.
            if (propArray.Length > 0)
            {
                for (int i = 0; i < propArray.Length; i++)
                {
                    // colName is the property name, such as "LocationCode". GetColumnDBName turns
                    // it into "LL_CODE" because ColumnNames and Parameters declare the same
                    // property names.
                    string colName = propArray[i].Name;
                    string dbName = GetColumnDBName(colName);
                    // Each getter returns a new parameter, so reading its type, size, precision
                    // and scale here does not touch any command.
                    OleDbParameter p = (OleDbParameter)propArray[i].GetValue(null, null);
                    // Worked values: BorrowerTypeCode reports DbType String, Size 3, Precision 0
                    // and Scale 0. IssueCharge reports Decimal, Size 0, Precision 10 and Scale 2.
                    // LoanDays reports Int32 with Size, Precision and Scale all 0.
                    string valueType = p.DbType.ToString();
                    int valueLength = p.Size;
                    int valuePrecision = p.Precision;
                    int valueScale = p.Scale;
                    // This is the lookup description from _LoanParametersByFormCodes. It is empty
                    // for the 18 columns without one, and for all columns when CodeColumns is off.
                    Dictionary<string, string> codes = GetCodeColumn(colName);
                    CodeValues codeValues = new CodeValues();
                    // Column receives the database name first and the property name second.
                    Column column = new Column(dbName, colName, valueType, valueLength, valuePrecision, valueScale, codes, codeValues);
                    listColumn.Add(column);
                }
            }

			// The table description is fixed to the LOCAL database; the flag passed with it is
			// always true here.
			Table table = new Table("LoanParametersByForm", "STK_FORM_BOR", TalratixDatabase.LOCAL.ToString(), true, listColumn);
			 
			return table;
		}

        /// <summary>
        /// Same description as GetTable, but also loads each code column's values from the database
        /// through the given connection strings.
        /// </summary>
        public Table GetTableAndCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
        {
            // Builds the columns the same way as GetTable; only the code values differ.
            List<Column> listColumn = new List<Column>();
            System.Reflection.PropertyInfo[] propArray = typeof(Parameters).GetProperties();

            if (propArray.Length > 0)
            {
                for (int i = 0; i < propArray.Length; i++)
                {
                    string colName = propArray[i].Name;
                    string dbName = GetColumnDBName(colName);
                    OleDbParameter p = (OleDbParameter)propArray[i].GetValue(null, null);
                    string valueType = p.DbType.ToString();
                    int valueLength = p.Size;
                    int valuePrecision = p.Precision;
                    int valueScale = p.Scale;
                    Dictionary<string, string> codes = GetCodeColumn(colName);
                    // For the 18 columns without a codes map, GetCodeColumnData returns at once.
                    // For each of the three code columns it builds a new code-values object, so
                    // one call of this method runs three lookups.
                    CodeValues codeValues = GetCodeColumnData(colName, codes, connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    Column column = new Column(dbName, colName, valueType, valueLength, valuePrecision, valueScale, codes, codeValues);
                    listColumn.Add(column);
                }
            }

            // Reports the same names and database as GetTable.
            Table table = new Table("LoanParametersByForm", "STK_FORM_BOR", TalratixDatabase.LOCAL.ToString(), true, listColumn);

            return table;
        }

		/// <summary>
		/// Builds the code-values holder by reflection through its four-string constructor, then
		/// reads the property named after the column. Only columns that have an entry in the codes
		/// map reach the lookup.
		/// </summary>
		public CodeValues GetCodeColumnData(string colName, Dictionary<string, string> codes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
		{
			// Returned empty when code columns are off or the column has no codes map.
			CodeValues codeValues = new CodeValues();

            // The codes map only decides whether the lookup runs. Which table and columns are read
            // is decided by the code-values property named after colName, so
            // _LoanParametersByFormCodes and _LoanParametersByFormCodeValues must declare the same
            // property names.
            if (this.CodeColumns && codes.Count > 0)
            {
                Type part1 = typeof(_LoanParametersByForm);
                // GetNestedType finds the public nested class by its simple name. part1 is the
                // outer type and part2 the nested one.
                Type part2 = part1.GetNestedType("_LoanParametersByFormCodeValues");
                object[] param = { connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS };
                Type[] paramType = new Type[] { typeof(string), typeof(string), typeof(string), typeof(string) };
                // Picks the four-string constructor rather than the parameterless one, so the
                // connection strings reach the lookup object. This type array must stay in step
                // with that constructor's parameter list.
                var ctor = part2.GetConstructor(paramType);
                // A new instance is made on each call, so the per-instance caches in the
                // code-values class do not carry over between columns or between calls.
                var obj = ctor.Invoke(param);
                System.Reflection.PropertyInfo lookupvalue = typeof(_LoanParametersByFormCodeValues).GetProperty(colName);
                // Reading the property runs its lookup the first time. The cast matches the
                // Dictionary<object, object> type that all three code-value properties declare.
                Dictionary<object, object> codeValuesData = (Dictionary<object, object>)lookupvalue.GetValue(obj, null);

                // An empty lookup result is not added, so the caller sees no code values for that
                // column.
                if (codeValuesData.Count > 0)
                {
                    // Keyed by the property name, for example "LocationCode".
                    codeValues.Add(colName, codeValuesData);
                }
            }

			return codeValues;
		}

		/// <summary>
		/// Renames loaded columns and, when asked, adds a description column for each code column.
		/// Returns the number of rows in the DataTable, which this method never changes.
		/// </summary>
		public int SetCodeColumns(bool addCodes, string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS, Table seletedTable)
		{			
			// Reassigned on every pass of the loop before it is read.
			string friendlyName = string.Empty;

			// Renames the loaded columns from database names to property names through
			// ColumnDBNames. Names with no entry there are left as they are.
			for (int i = 0; i < this.DataTable.Columns.Count; i++)
			{
				// Worked case: a loaded column "LL_CODE" becomes "LocationCode". A column already
				// named "LocationCode" has no ColumnDBNames property, gets an empty string and
				// keeps its name, so a second run of this loop renames nothing.
				friendlyName = this.GetColumnFriendlyName(this.DataTable.Columns[i].ColumnName);

				if (!string.IsNullOrEmpty(friendlyName))
				{
					this.DataTable.Columns[i].ColumnName = friendlyName;
				}
			}
            
            // With CodeColumns off, or addCodes false, the renaming above is the only change this
            // method makes.
            if (this.CodeColumns)
            {
                if (addCodes)
                {
                    // A caller may pass an already built table to skip the lookups; with null, the
                    // table and all code values are fetched here, which opens lookups on the given
                    // connection strings.
                    if (seletedTable == null)
                    {
                        seletedTable = this.GetTableAndCodeValues(connectionStringCAT, connectionStringLIB, connectionStringLOCAL, connectionStringSTATS);
                    }

                    // Holds one entry per description column added, pairing that column's name
                    // with the codes map used to fill it.
                    List<CodeValues> addedDescriptionCodes = new List<CodeValues>();

                    // Walks the described columns of the table description, not the DataTable's
                    // own columns. A described column that is missing from the loaded data is
                    // skipped by the test below.
                    for (int j = 0; j < seletedTable.Columns.Count; j++)
                    {
                        Column column1 = seletedTable.Columns[j];

                        // if this has code values data
                        // extra check - if there is atleast one value or key thats not the same
                        // if all the values and keys are the same, there is no need to do an update or add a description column
                        bool process = false;

                        // A column is only considered when its lookup returned codes and the
                        // loaded DataTable has a column of that name after the renaming loop
                        // above.
                        if (column1.CodeValues.Codes.Count > 0 && this.DataTable.Columns.Contains(seletedTable.Columns[j].FriendlyName))
                        {
                            process = false;

                            // If every code equals its own description, a description column would
                            // only duplicate the code column, so none is added.
                            foreach (KeyValuePair<string, string> s in column1.CodeValues.Codes)
                            {
                                // Worked case: with codes {"ST": "Student"}, the first pair
                                // differs, process becomes true and the loop stops. With {"A":
                                // "A", "B": "B"}, every pair matches and no column is added.
                                if (!s.Key.Equals(s.Value))
                                {
                                    process = true;
                                    break;
                                }
                            }

                            if (process)
                            {
                                // The added column is named after the source column plus "Desc";
                                // the row pass below depends on that suffix to find its source
                                // column again.
                                DataColumn newColumn = new DataColumn(column1.FriendlyName + "Desc", System.Type.GetType("System.String"));
                                // A new DataTable column holds DBNull in every existing row until
                                // the row pass fills it. DataColumnCollection.Add rejects a name
                                // already present with an exception, so this step expects each
                                // description column to be added only once per loaded table.
                                this.DataTable.Columns.Add(newColumn);

                                CodeValues newCodeValues = new CodeValues();
                                newCodeValues.Add(column1.FriendlyName + "Desc", column1.CodeValues.Codes);
                                addedDescriptionCodes.Add(newCodeValues);
                            }
                        }
                    }
                    
                    // The row pass runs only when at least one description column was added;
                    // otherwise every row would be scanned for nothing.
                    if (addedDescriptionCodes.Count > 0)
                    {
                        // Rows form the outer loop and columns the inner one, so each row is
                        // visited once and all of its description columns are filled during that
                        // visit.
                        for (int k = 0; k < this.DataTable.Rows.Count; k++)
                        {
                            System.Data.DataRow dr = this.DataTable.Rows[k];

                            string colName = string.Empty;
                            string colDesc = string.Empty;
                            string value = string.Empty;

                            // Columns.Count is read after the additions, so the new description
                            // columns are part of this scan.
                            for (int m = 0; m < this.DataTable.Columns.Count; m++)
                            {
                                colDesc = this.DataTable.Columns[m].ColumnName;
                                if (colDesc.EndsWith("Desc"))
                                {
                                    // Finds the code map registered for this description column,
                                    // ignoring case, so a column whose name merely ends in "Desc"
                                    // but was not added here is left alone.
                                    CodeValues cvs = addedDescriptionCodes.Find(c => c.CodeColumn.ToUpper().Equals(colDesc.ToUpper()));
                                    if (cvs != null)
                                    {
                                        // Strips the four-character "Desc" suffix to get back the
                                        // code column this description was built from; for example
                                        // "LocationCodeDesc" becomes "LocationCode".
                                        colName = colDesc.Remove(colDesc.Length - 4);

                                        try
                                        {
                                            // The cast fails if the cell holds DBNull or a
                                            // non-string, and the dictionary lookup fails if the
                                            // code has no description; both land in the catch.
                                            value = (string)dr[colName];

                                            // Worked case: a row with LocationCode "MAIN" and
                                            // codes {"MAIN": "Main Library"} gets "Main Library"
                                            // in LocationCodeDesc.
                                            dr[colDesc] = cvs.Codes[value];
                                        }
                                        catch
                                        {
                                            // On any failure the description falls back to the raw
                                            // code, so every row gets a value in the new column
                                            // and no exception escapes the loop.
                                            dr[colDesc] = dr[colName];
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // return count of rows
            return DataTable.Rows.Count;
		}

		/// <summary>
		/// OLE DB binds '?' markers by position, so the parameters below must be added in the same
		/// order as the column list.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			// Only defines the OLE DB insert statement and its parameter bindings; nothing is
			// executed here.
			OleDbCommand cmd = new OleDbCommand();
 
			StringBuilder sql = new StringBuilder();

			// Table comes from the constructor, never from user input, so concatenating it into
			// the statement does not mix in data values.
			sql.AppendLine("Insert Into " + this.Table);   
			// Column order fixes parameter order. BT_NAME is the thirteenth column, so LoanType
			// must be the thirteenth parameter added below.
			sql.AppendLine("(BT_ALLOW_LOAN, BT_ALLOW_RENEW, BT_ALLOW_RESERVE, BT_DAYS, BT_GRACE_DAYS, BT_GRACE_HOURS, BT_HOURS, BT_ISS_CHARGE, BT_LATE_MAX, BT_LATE_PDAY, BT_LATE_PHOUR, BT_LATE_PWEEK, BT_NAME, BT_QTY, BT_QTY_RENEW, BT_QTY_RES, BT_REN_CHARGE, BT_RES_CHARGE, BT_TYPE, LL_CODE, STK_FORM)");   
			sql.AppendLine("Values");   
			// Twenty-one markers for twenty-one columns. Adding a column means adding a name here,
			// a marker and a parameter, all at the same position.
			sql.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)");  

			cmd.CommandText = sql.ToString();
			
			OleDbParameter param = null;
	
			// SourceColumn holds the database name, so a data adapter running this command reads
			// each value from the row column of that name. Current supplies the row's present
			// value, the only version an added row has.
			param = cmd.Parameters.Add(Parameters.AllowLoan);
			param.SourceColumn = ColumnNames.AllowLoan;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.AllowRenew);
			param.SourceColumn = ColumnNames.AllowRenew;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.AllowReserve);
			param.SourceColumn = ColumnNames.AllowReserve;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.LoanDays);
			param.SourceColumn = ColumnNames.LoanDays;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.GraceDays);
			param.SourceColumn = ColumnNames.GraceDays;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.GraceHours);
			param.SourceColumn = ColumnNames.GraceHours;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.LoanHours);
			param.SourceColumn = ColumnNames.LoanHours;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.IssueCharge);
			param.SourceColumn = ColumnNames.IssueCharge;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.MaximumLateCharge);
			param.SourceColumn = ColumnNames.MaximumLateCharge;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.LatePerDayCharge);
			param.SourceColumn = ColumnNames.LatePerDayCharge;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.LatePerHourCharge);
			param.SourceColumn = ColumnNames.LatePerHourCharge;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.LatePerWeekCharge);
			param.SourceColumn = ColumnNames.LatePerWeekCharge;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.LoanType);
			param.SourceColumn = ColumnNames.LoanType;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.MaximumLoans);
			param.SourceColumn = ColumnNames.MaximumLoans;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.MaximumRenewals);
			param.SourceColumn = ColumnNames.MaximumRenewals;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.MaximumReservations);
			param.SourceColumn = ColumnNames.MaximumReservations;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.RenewalCharge);
			param.SourceColumn = ColumnNames.RenewalCharge;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.ReservationCharge);
			param.SourceColumn = ColumnNames.ReservationCharge;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.BorrowerTypeCode);
			param.SourceColumn = ColumnNames.BorrowerTypeCode;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;
			
			// The three key values come last, as columns 19 to 21 of the insert.
			param = cmd.Parameters.Add(Parameters.FormCode);
			param.SourceColumn = ColumnNames.FormCode;
			param.SourceVersion = DataRowVersion.Current;
			
			return cmd;
		}
		
		protected override OleDbCommand CreateUpdateCommand()
		{
		    OleDbCommand cmd = new OleDbCommand();
			
			StringBuilder sql = new StringBuilder();

			sql.AppendLine("Update " + this.Table + "");
			// The Set list rewrites every column, key columns included, so editing
			// BorrowerTypeCode, LocationCode or FormCode moves the stored row to a new key.
			sql.AppendLine("Set ");
			sql.AppendLine("BT_ALLOW_LOAN = ?,");
			sql.AppendLine("BT_ALLOW_RENEW = ?,");
			sql.AppendLine("BT_ALLOW_RESERVE = ?,");
			sql.AppendLine("BT_DAYS = ?,");
			sql.AppendLine("BT_GRACE_DAYS = ?,");
			sql.AppendLine("BT_GRACE_HOURS = ?,");
			sql.AppendLine("BT_HOURS = ?,");
			sql.AppendLine("BT_ISS_CHARGE = ?,");
			sql.AppendLine("BT_LATE_MAX = ?,");
			sql.AppendLine("BT_LATE_PDAY = ?,");
			sql.AppendLine("BT_LATE_PHOUR = ?,");
			sql.AppendLine("BT_LATE_PWEEK = ?,");
			sql.AppendLine("BT_NAME = ?,");
			sql.AppendLine("BT_QTY = ?,");
			sql.AppendLine("BT_QTY_RENEW = ?,");
			sql.AppendLine("BT_QTY_RES = ?,");
			sql.AppendLine("BT_REN_CHARGE = ?,");
			sql.AppendLine("BT_RES_CHARGE = ?,");
			sql.AppendLine("BT_TYPE = ?,");
			sql.AppendLine("LL_CODE = ?,");
			sql.AppendLine("STK_FORM = ?");
			sql.AppendLine("Where");
							
			// The key columns are bound a second time here. The positional '?' markers must match
			// the order of the parameters added below: 21 Set values, then the three key values.
			sql.AppendLine("BT_TYPE = ? and");
			sql.AppendLine("LL_CODE = ? and");
			sql.AppendLine("STK_FORM = ?");
            cmd.CommandText = sql.ToString();

			OleDbParameter param = null;
	
			// The Set values use the Current version and follow the order of the Set lines above.
			param = cmd.Parameters.Add(Parameters.AllowLoan);
			param.SourceColumn = ColumnNames.AllowLoan;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.AllowRenew);
			param.SourceColumn = ColumnNames.AllowRenew;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.AllowReserve);
			param.SourceColumn = ColumnNames.AllowReserve;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.LoanDays);
			param.SourceColumn = ColumnNames.LoanDays;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.GraceDays);
			param.SourceColumn = ColumnNames.GraceDays;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.GraceHours);
			param.SourceColumn = ColumnNames.GraceHours;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.LoanHours);
			param.SourceColumn = ColumnNames.LoanHours;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.IssueCharge);
			param.SourceColumn = ColumnNames.IssueCharge;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.MaximumLateCharge);
			param.SourceColumn = ColumnNames.MaximumLateCharge;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.LatePerDayCharge);
			param.SourceColumn = ColumnNames.LatePerDayCharge;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.LatePerHourCharge);
			param.SourceColumn = ColumnNames.LatePerHourCharge;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.LatePerWeekCharge);
			param.SourceColumn = ColumnNames.LatePerWeekCharge;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.LoanType);
			param.SourceColumn = ColumnNames.LoanType;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.MaximumLoans);
			param.SourceColumn = ColumnNames.MaximumLoans;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.MaximumRenewals);
			param.SourceColumn = ColumnNames.MaximumRenewals;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.MaximumReservations);
			param.SourceColumn = ColumnNames.MaximumReservations;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.RenewalCharge);
			param.SourceColumn = ColumnNames.RenewalCharge;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.ReservationCharge);
			param.SourceColumn = ColumnNames.ReservationCharge;
			param.SourceVersion = DataRowVersion.Current;
			
			// BorrowerTypeCode is added here for the Set list and again below for the Where list.
			// Each read of Parameters.BorrowerTypeCode builds a new object, so the two bindings
			// are independent.
			param = cmd.Parameters.Add(Parameters.BorrowerTypeCode);
			param.SourceColumn = ColumnNames.BorrowerTypeCode;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Current;
			
			param = cmd.Parameters.Add(Parameters.FormCode);
			param.SourceColumn = ColumnNames.FormCode;
			param.SourceVersion = DataRowVersion.Current;
					
		
			// These three use the Original row version, so a row whose key columns were edited is
			// still found by its old key while the Set part writes the new key.
			param = cmd.Parameters.Add(Parameters.BorrowerTypeCode);
			param.SourceColumn = ColumnNames.BorrowerTypeCode;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(Parameters.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Original;

			// Worked case: a row loaded with FormCode "BK" and edited to "DV" gets STK_FORM = "DV"
			// from the Set part and is found through STK_FORM = "BK" in the Where part.
			param = cmd.Parameters.Add(Parameters.FormCode);
			param.SourceColumn = ColumnNames.FormCode;
			param.SourceVersion = DataRowVersion.Original;
			
			return cmd;
		}
		
		/// <summary>
		/// Deletes by the three-column key taken from the Original row version, which is the only
		/// version a deleted DataRow still holds.
		/// </summary>
		protected override OleDbCommand CreateDeleteCommand()
		{
            OleDbCommand cmd = new OleDbCommand();
 
			StringBuilder sql = new StringBuilder();

			sql.AppendLine("Delete From " + this.Table);   
			sql.AppendLine("Where");
			                		
			// The three markers bind, in order, to the borrower type, location and form code
			// parameters added below.
			sql.AppendLine("BT_TYPE = ? and");
			sql.AppendLine("LL_CODE = ? and");
			sql.AppendLine("STK_FORM = ?");            

			cmd.CommandText = sql.ToString();

            OleDbParameter param = null;

			param = cmd.Parameters.Add(Parameters.BorrowerTypeCode);
			param.SourceColumn = ColumnNames.BorrowerTypeCode;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(Parameters.LocationCode);
			param.SourceColumn = ColumnNames.LocationCode;
			param.SourceVersion = DataRowVersion.Original;

			param = cmd.Parameters.Add(Parameters.FormCode);
			param.SourceColumn = ColumnNames.FormCode;
			param.SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		
		/// <summary>
		/// Oracle version of the insert. Its SQL text and parameter order must stay in step with
		/// CreateInsertCommand so that both providers write the same 21 columns.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO(){
			OracleCommand cmd = new OracleCommand();

			StringBuilder sql = new StringBuilder();

			sql.AppendLine("Insert Into " + this.Table);
			sql.AppendLine("(BT_ALLOW_LOAN, BT_ALLOW_RENEW, BT_ALLOW_RESERVE, BT_DAYS, BT_GRACE_DAYS, BT_GRACE_HOURS, BT_HOURS, BT_ISS_CHARGE, BT_LATE_MAX, BT_LATE_PDAY, BT_LATE_PHOUR, BT_LATE_PWEEK, BT_NAME, BT_QTY, BT_QTY_RENEW, BT_QTY_RES, BT_REN_CHARGE, BT_RES_CHARGE, BT_TYPE, LL_CODE, STK_FORM)");
			sql.AppendLine("Values");
			// The ':n' placeholders are bound by position under the Oracle provider's default, so
			// the order of the Add calls must match the column list; the '@' names on the
			// parameters play no part in that matching.
			sql.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9, :10, :11, :12, :13, :14, :15, :16, :17, :18, :19, :20, :21)");

			cmd.CommandText = sql.ToString();

			// The array only keeps references to the added parameters; the command's own
			// collection is what gets executed.
			OracleParameter[] parameters = new OracleParameter[21];

			// The array index is one less than the placeholder number: parameters[0] binds :1,
			// BT_ALLOW_LOAN.
			parameters[0] = cmd.Parameters.Add(ParametersOracle.AllowLoan);
			parameters[0].SourceColumn = ColumnNames.AllowLoan;
			parameters[0].SourceVersion = DataRowVersion.Current;

			parameters[1] = cmd.Parameters.Add(ParametersOracle.AllowRenew);
			parameters[1].SourceColumn = ColumnNames.AllowRenew;
			parameters[1].SourceVersion = DataRowVersion.Current;

			parameters[2] = cmd.Parameters.Add(ParametersOracle.AllowReserve);
			parameters[2].SourceColumn = ColumnNames.AllowReserve;
			parameters[2].SourceVersion = DataRowVersion.Current;

			parameters[3] = cmd.Parameters.Add(ParametersOracle.LoanDays);
			parameters[3].SourceColumn = ColumnNames.LoanDays;
			parameters[3].SourceVersion = DataRowVersion.Current;

			parameters[4] = cmd.Parameters.Add(ParametersOracle.GraceDays);
			parameters[4].SourceColumn = ColumnNames.GraceDays;
			parameters[4].SourceVersion = DataRowVersion.Current;

			parameters[5] = cmd.Parameters.Add(ParametersOracle.GraceHours);
			parameters[5].SourceColumn = ColumnNames.GraceHours;
			parameters[5].SourceVersion = DataRowVersion.Current;

			parameters[6] = cmd.Parameters.Add(ParametersOracle.LoanHours);
			parameters[6].SourceColumn = ColumnNames.LoanHours;
			parameters[6].SourceVersion = DataRowVersion.Current;

			parameters[7] = cmd.Parameters.Add(ParametersOracle.IssueCharge);
			parameters[7].SourceColumn = ColumnNames.IssueCharge;
			parameters[7].SourceVersion = DataRowVersion.Current;

			parameters[8] = cmd.Parameters.Add(ParametersOracle.MaximumLateCharge);
			parameters[8].SourceColumn = ColumnNames.MaximumLateCharge;
			parameters[8].SourceVersion = DataRowVersion.Current;

			parameters[9] = cmd.Parameters.Add(ParametersOracle.LatePerDayCharge);
			parameters[9].SourceColumn = ColumnNames.LatePerDayCharge;
			parameters[9].SourceVersion = DataRowVersion.Current;

			parameters[10] = cmd.Parameters.Add(ParametersOracle.LatePerHourCharge);
			parameters[10].SourceColumn = ColumnNames.LatePerHourCharge;
			parameters[10].SourceVersion = DataRowVersion.Current;

			parameters[11] = cmd.Parameters.Add(ParametersOracle.LatePerWeekCharge);
			parameters[11].SourceColumn = ColumnNames.LatePerWeekCharge;
			parameters[11].SourceVersion = DataRowVersion.Current;

			parameters[12] = cmd.Parameters.Add(ParametersOracle.LoanType);
			parameters[12].SourceColumn = ColumnNames.LoanType;
			parameters[12].SourceVersion = DataRowVersion.Current;

			parameters[13] = cmd.Parameters.Add(ParametersOracle.MaximumLoans);
			parameters[13].SourceColumn = ColumnNames.MaximumLoans;
			parameters[13].SourceVersion = DataRowVersion.Current;

			parameters[14] = cmd.Parameters.Add(ParametersOracle.MaximumRenewals);
			parameters[14].SourceColumn = ColumnNames.MaximumRenewals;
			parameters[14].SourceVersion = DataRowVersion.Current;

			parameters[15] = cmd.Parameters.Add(ParametersOracle.MaximumReservations);
			parameters[15].SourceColumn = ColumnNames.MaximumReservations;
			parameters[15].SourceVersion = DataRowVersion.Current;

			parameters[16] = cmd.Parameters.Add(ParametersOracle.RenewalCharge);
			parameters[16].SourceColumn = ColumnNames.RenewalCharge;
			parameters[16].SourceVersion = DataRowVersion.Current;

			parameters[17] = cmd.Parameters.Add(ParametersOracle.ReservationCharge);
			parameters[17].SourceColumn = ColumnNames.ReservationCharge;
			parameters[17].SourceVersion = DataRowVersion.Current;

			// Indices 18 to 20 bind :19 to :21, the key columns, with Current values because an
			// inserted row has no Original version.
			parameters[18] = cmd.Parameters.Add(ParametersOracle.BorrowerTypeCode);
			parameters[18].SourceColumn = ColumnNames.BorrowerTypeCode;
			parameters[18].SourceVersion = DataRowVersion.Current;

			parameters[19] = cmd.Parameters.Add(ParametersOracle.LocationCode);
			parameters[19].SourceColumn = ColumnNames.LocationCode;
			parameters[19].SourceVersion = DataRowVersion.Current;

			parameters[20] = cmd.Parameters.Add(ParametersOracle.FormCode);
			parameters[20].SourceColumn = ColumnNames.FormCode;
			parameters[20].SourceVersion = DataRowVersion.Current;

			return cmd;
		}

		/// <summary>
		/// Oracle version of the update, with numbered placeholders in place of OLE DB markers. Its
		/// column order must match CreateUpdateCommand column for column.
		/// </summary>
		protected override OracleCommand CreateUpdateCommandO(){
			OracleCommand cmd = new OracleCommand(); 

			StringBuilder sql = new StringBuilder();

			sql.AppendLine("Update " + this.Table + "");
			sql.AppendLine("Set ");
			// Placeholder :n in the Set list is bound by parameters[n - 1]. For example, BT_NAME =
			// :13 takes parameters[12], LoanType.
			sql.AppendLine("BT_ALLOW_LOAN = :1,");
			sql.AppendLine("BT_ALLOW_RENEW = :2,");
			sql.AppendLine("BT_ALLOW_RESERVE = :3,");
			sql.AppendLine("BT_DAYS = :4,");
			sql.AppendLine("BT_GRACE_DAYS = :5,");
			sql.AppendLine("BT_GRACE_HOURS = :6,");
			sql.AppendLine("BT_HOURS = :7,");
			sql.AppendLine("BT_ISS_CHARGE = :8,");
			sql.AppendLine("BT_LATE_MAX = :9,");
			sql.AppendLine("BT_LATE_PDAY = :10,");
			sql.AppendLine("BT_LATE_PHOUR = :11,");
			sql.AppendLine("BT_LATE_PWEEK = :12,");
			sql.AppendLine("BT_NAME = :13,");
			sql.AppendLine("BT_QTY = :14,");
			sql.AppendLine("BT_QTY_RENEW = :15,");
			sql.AppendLine("BT_QTY_RES = :16,");
			sql.AppendLine("BT_REN_CHARGE = :17,");
			sql.AppendLine("BT_RES_CHARGE = :18,");
			sql.AppendLine("BT_TYPE = :19,");
			sql.AppendLine("LL_CODE = :20,");
			sql.AppendLine("STK_FORM = :21");
			sql.AppendLine("Where");
			// The Where part uses placeholders 22 to 24, which bind to the three Original-version
			// key parameters added last.
			sql.AppendLine("BT_TYPE = :22 and");
			sql.AppendLine("LL_CODE = :23 and");
			sql.AppendLine("STK_FORM = :24");

			cmd.CommandText = sql.ToString();

			// 24 slots: 21 for the Set values and 3 for the Where key.
			OracleParameter[] parameters = new OracleParameter[24];

			parameters[0] = cmd.Parameters.Add(ParametersOracle.AllowLoan);
			parameters[0].SourceColumn = ColumnNames.AllowLoan;
			parameters[0].SourceVersion = DataRowVersion.Current;

			parameters[1] = cmd.Parameters.Add(ParametersOracle.AllowRenew);
			parameters[1].SourceColumn = ColumnNames.AllowRenew;
			parameters[1].SourceVersion = DataRowVersion.Current;

			parameters[2] = cmd.Parameters.Add(ParametersOracle.AllowReserve);
			parameters[2].SourceColumn = ColumnNames.AllowReserve;
			parameters[2].SourceVersion = DataRowVersion.Current;

			parameters[3] = cmd.Parameters.Add(ParametersOracle.LoanDays);
			parameters[3].SourceColumn = ColumnNames.LoanDays;
			parameters[3].SourceVersion = DataRowVersion.Current;

			parameters[4] = cmd.Parameters.Add(ParametersOracle.GraceDays);
			parameters[4].SourceColumn = ColumnNames.GraceDays;
			parameters[4].SourceVersion = DataRowVersion.Current;

			parameters[5] = cmd.Parameters.Add(ParametersOracle.GraceHours);
			parameters[5].SourceColumn = ColumnNames.GraceHours;
			parameters[5].SourceVersion = DataRowVersion.Current;

			parameters[6] = cmd.Parameters.Add(ParametersOracle.LoanHours);
			parameters[6].SourceColumn = ColumnNames.LoanHours;
			parameters[6].SourceVersion = DataRowVersion.Current;

			parameters[7] = cmd.Parameters.Add(ParametersOracle.IssueCharge);
			parameters[7].SourceColumn = ColumnNames.IssueCharge;
			parameters[7].SourceVersion = DataRowVersion.Current;

			parameters[8] = cmd.Parameters.Add(ParametersOracle.MaximumLateCharge);
			parameters[8].SourceColumn = ColumnNames.MaximumLateCharge;
			parameters[8].SourceVersion = DataRowVersion.Current;

			parameters[9] = cmd.Parameters.Add(ParametersOracle.LatePerDayCharge);
			parameters[9].SourceColumn = ColumnNames.LatePerDayCharge;
			parameters[9].SourceVersion = DataRowVersion.Current;

			parameters[10] = cmd.Parameters.Add(ParametersOracle.LatePerHourCharge);
			parameters[10].SourceColumn = ColumnNames.LatePerHourCharge;
			parameters[10].SourceVersion = DataRowVersion.Current;

			parameters[11] = cmd.Parameters.Add(ParametersOracle.LatePerWeekCharge);
			parameters[11].SourceColumn = ColumnNames.LatePerWeekCharge;
			parameters[11].SourceVersion = DataRowVersion.Current;

			parameters[12] = cmd.Parameters.Add(ParametersOracle.LoanType);
			parameters[12].SourceColumn = ColumnNames.LoanType;
			parameters[12].SourceVersion = DataRowVersion.Current;

			parameters[13] = cmd.Parameters.Add(ParametersOracle.MaximumLoans);
			parameters[13].SourceColumn = ColumnNames.MaximumLoans;
			parameters[13].SourceVersion = DataRowVersion.Current;

			parameters[14] = cmd.Parameters.Add(ParametersOracle.MaximumRenewals);
			parameters[14].SourceColumn = ColumnNames.MaximumRenewals;
			parameters[14].SourceVersion = DataRowVersion.Current;

			parameters[15] = cmd.Parameters.Add(ParametersOracle.MaximumReservations);
			parameters[15].SourceColumn = ColumnNames.MaximumReservations;
			parameters[15].SourceVersion = DataRowVersion.Current;

			parameters[16] = cmd.Parameters.Add(ParametersOracle.RenewalCharge);
			parameters[16].SourceColumn = ColumnNames.RenewalCharge;
			parameters[16].SourceVersion = DataRowVersion.Current;

			parameters[17] = cmd.Parameters.Add(ParametersOracle.ReservationCharge);
			parameters[17].SourceColumn = ColumnNames.ReservationCharge;
			parameters[17].SourceVersion = DataRowVersion.Current;

			parameters[18] = cmd.Parameters.Add(ParametersOracle.BorrowerTypeCode);
			parameters[18].SourceColumn = ColumnNames.BorrowerTypeCode;
			parameters[18].SourceVersion = DataRowVersion.Current;

			parameters[19] = cmd.Parameters.Add(ParametersOracle.LocationCode);
			parameters[19].SourceColumn = ColumnNames.LocationCode;
			parameters[19].SourceVersion = DataRowVersion.Current;

			parameters[20] = cmd.Parameters.Add(ParametersOracle.FormCode);
			parameters[20].SourceColumn = ColumnNames.FormCode;
			parameters[20].SourceVersion = DataRowVersion.Current;

			// parameters[21] binds :22. This and the next two use Original values, as in the OLE
			// DB update.
			parameters[21] = cmd.Parameters.Add(ParametersOracle.BorrowerTypeCode);
			parameters[21].SourceColumn = ColumnNames.BorrowerTypeCode;
			parameters[21].SourceVersion = DataRowVersion.Original;

			// Worked case: a row loaded with LocationCode "EAST" and edited to "WEST" writes
			// LL_CODE = :20 bound to "WEST" and is found through LL_CODE = :23 bound to "EAST".
			parameters[22] = cmd.Parameters.Add(ParametersOracle.LocationCode);
			parameters[22].SourceColumn = ColumnNames.LocationCode;
			parameters[22].SourceVersion = DataRowVersion.Original;

			parameters[23] = cmd.Parameters.Add(ParametersOracle.FormCode);
			parameters[23].SourceColumn = ColumnNames.FormCode;
			parameters[23].SourceVersion = DataRowVersion.Original;

			return cmd;
		}

		/// <summary>
		/// Oracle delete keyed on the three Original key values, matching CreateDeleteCommand.
		/// </summary>
		protected override OracleCommand CreateDeleteCommandO()
		{
            OracleCommand cmd = new OracleCommand();

			StringBuilder sql = new StringBuilder();

			sql.AppendLine("Delete From " + this.Table);
			sql.AppendLine("Where");
			sql.AppendLine("BT_TYPE = :1 and");
			sql.AppendLine("LL_CODE = :2 and");
			sql.AppendLine("STK_FORM = :3");

			cmd.CommandText = sql.ToString();

            // Three slots for the key columns, taken from the Original row version as in the OLE
            // DB delete.
            OracleParameter[] parameters = new OracleParameter[3];

			// parameters[0] binds :1, BT_TYPE; the other two follow in the same order as the Where
			// lines.
			parameters[0] = cmd.Parameters.Add(ParametersOracle.BorrowerTypeCode);
			parameters[0].SourceColumn = ColumnNames.BorrowerTypeCode;
			parameters[0].SourceVersion = DataRowVersion.Original;

			parameters[1] = cmd.Parameters.Add(ParametersOracle.LocationCode);
			parameters[1].SourceColumn = ColumnNames.LocationCode;
			parameters[1].SourceVersion = DataRowVersion.Original;

			parameters[2] = cmd.Parameters.Add(ParametersOracle.FormCode);
			parameters[2].SourceColumn = ColumnNames.FormCode;
			parameters[2].SourceVersion = DataRowVersion.Original;

			return cmd;
		}
		/// <summary>
		/// Property name to database column name. GetColumnDBName depends on these property names
		/// matching the ones in Parameters.
		/// </summary>
		public class ColumnNames
        {    
            /// <summary>
            /// These names also serve as the SourceColumn of every command parameter and as the key
            /// passed to the base GetX and SetX accessors, so a change here changes the column name
            /// in all of those places.
            /// </summary>
            public static string AllowLoan {
                get{ return "BT_ALLOW_LOAN"; }
            } 
            
            public static string AllowRenew {
                get{ return "BT_ALLOW_RENEW"; }
            } 
            
            public static string AllowReserve {
                get{ return "BT_ALLOW_RESERVE"; }
            } 
            
            public static string LoanDays {
                get{ return "BT_DAYS"; }
            } 
            
            public static string GraceDays {
                get{ return "BT_GRACE_DAYS"; }
            } 
            
            public static string GraceHours {
                get{ return "BT_GRACE_HOURS"; }
            } 
            
            public static string LoanHours {
                get{ return "BT_HOURS"; }
            } 
            
            public static string IssueCharge {
                get{ return "BT_ISS_CHARGE"; }
            } 
            
            public static string MaximumLateCharge {
                get{ return "BT_LATE_MAX"; }
            } 
            
            public static string LatePerDayCharge {
                get{ return "BT_LATE_PDAY"; }
            } 
            
            public static string LatePerHourCharge {
                get{ return "BT_LATE_PHOUR"; }
            } 
            
            public static string LatePerWeekCharge {
                get{ return "BT_LATE_PWEEK"; }
            } 
            
            /// <summary>
            /// LoanType maps to BT_NAME. For the rename in SetCodeColumns to agree,
            /// ColumnDBNames.BT_NAME must return "LoanType".
            /// </summary>
            public static string LoanType {
                get{ return "BT_NAME"; }
            } 
            
            public static string MaximumLoans {
                get{ return "BT_QTY"; }
            } 
            
            public static string MaximumRenewals {
                get{ return "BT_QTY_RENEW"; }
            } 
            
            public static string MaximumReservations {
                get{ return "BT_QTY_RES"; }
            } 
            
            public static string RenewalCharge {
                get{ return "BT_REN_CHARGE"; }
            } 
            
            public static string ReservationCharge {
                get{ return "BT_RES_CHARGE"; }
            } 
            
            /// <summary>
            /// The three key columns come last here, in the same order as in the insert column
            /// list.
            /// </summary>
            public static string BorrowerTypeCode {
                get{ return "BT_TYPE"; }
            } 
            
            public static string LocationCode {
                get{ return "LL_CODE"; }
            } 
            
            public static string FormCode {
                get{ return "STK_FORM"; }
            } 
		}

        /// <summary>
        /// Database column name to property name, the reverse of ColumnNames. It must be kept in
        /// step with ColumnNames when a column is added.
        /// </summary>
        public class ColumnDBNames
        {    
            /// <summary>
            /// The property names here are database column names, so GetColumnFriendlyName can find
            /// them by reflection. Each value must equal a property name in ColumnNames.
            /// </summary>
            public static string BT_ALLOW_LOAN {
                get{ return "AllowLoan"; }
            } 
            
            public static string BT_ALLOW_RENEW {
                get{ return "AllowRenew"; }
            } 
            
            public static string BT_ALLOW_RESERVE {
                get{ return "AllowReserve"; }
            } 
            
            public static string BT_DAYS {
                get{ return "LoanDays"; }
            } 
            
            public static string BT_GRACE_DAYS {
                get{ return "GraceDays"; }
            } 
            
            public static string BT_GRACE_HOURS {
                get{ return "GraceHours"; }
            } 
            
            /// <summary>
            /// BT_HOURS maps back to LoanHours, the decimal column, not to GraceHours.
            /// </summary>
            public static string BT_HOURS {
                get{ return "LoanHours"; }
            } 
            
            public static string BT_ISS_CHARGE {
                get{ return "IssueCharge"; }
            } 
            
            public static string BT_LATE_MAX {
                get{ return "MaximumLateCharge"; }
            } 
            
            public static string BT_LATE_PDAY {
                get{ return "LatePerDayCharge"; }
            } 
            
            public static string BT_LATE_PHOUR {
                get{ return "LatePerHourCharge"; }
            } 
            
            public static string BT_LATE_PWEEK {
                get{ return "LatePerWeekCharge"; }
            } 
            
            public static string BT_NAME {
                get{ return "LoanType"; }
            } 
            
            public static string BT_QTY {
                get{ return "MaximumLoans"; }
            } 
            
            public static string BT_QTY_RENEW {
                get{ return "MaximumRenewals"; }
            } 
            
            public static string BT_QTY_RES {
                get{ return "MaximumReservations"; }
            } 
            
            public static string BT_REN_CHARGE {
                get{ return "RenewalCharge"; }
            } 
            
            public static string BT_RES_CHARGE {
                get{ return "ReservationCharge"; }
            } 
            
            public static string BT_TYPE {
                get{ return "BorrowerTypeCode"; }
            } 
            
            public static string LL_CODE {
                get{ return "LocationCode"; }
            } 
            
            /// <summary>
            /// After renaming, a loaded STK_FORM column is called FormCode, the same name that
            /// _LoanParametersByFormCodes and the code-values class use for that column.
            /// </summary>
            public static string STK_FORM {
                get{ return "FormCode"; }
            } 
		}
		#region Parameters
		
		/// <summary>
		/// The OLE DB parameter definitions. Each read returns a new object, so commands never
		/// share a parameter instance.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter AllowLoan
			{
				get
				{
					// A one-character flag column; a longer value will not fit the declared size
					// of 1.
					return new OleDbParameter("@BT_ALLOW_LOAN", OleDbType.VarWChar, 1);
				}
			}
		
			public static OleDbParameter AllowRenew
			{
				get
				{
					return new OleDbParameter("@BT_ALLOW_RENEW", OleDbType.VarWChar, 1);
				}
			}
		
			public static OleDbParameter AllowReserve
			{
				get
				{
					return new OleDbParameter("@BT_ALLOW_RESERVE", OleDbType.VarWChar, 1);
				}
			}
		
			public static OleDbParameter LoanDays
			{
				get
				{
					// Integer has a fixed width, so no size is given. GetTable therefore reports
					// Size 0 and DbType Int32 for this column.
					return new OleDbParameter("@BT_DAYS", OleDbType.Integer);
				}
			}
		
			public static OleDbParameter GraceDays
			{
				get
				{
					return new OleDbParameter("@BT_GRACE_DAYS", OleDbType.Integer);
				}
			}
		
			public static OleDbParameter GraceHours
			{
				get
				{
					return new OleDbParameter("@BT_GRACE_HOURS", OleDbType.Integer);
				}
			}
		
			public static OleDbParameter LoanHours
			{
				get
				{
					// Precision 10, scale 2 allows values up to 99999999.99; extra decimal places
					// are rounded or rejected by the provider.
					return new OleDbParameter("@BT_HOURS", OleDbType.Decimal) { Precision = 10, Scale = 2 };
				}
			}
		
			public static OleDbParameter IssueCharge
			{
				get
				{
					return new OleDbParameter("@BT_ISS_CHARGE", OleDbType.Decimal) { Precision = 10, Scale = 2 };
				}
			}
		
			public static OleDbParameter MaximumLateCharge
			{
				get
				{
					return new OleDbParameter("@BT_LATE_MAX", OleDbType.Decimal) { Precision = 10, Scale = 2 };
				}
			}
		
			public static OleDbParameter LatePerDayCharge
			{
				get
				{
					return new OleDbParameter("@BT_LATE_PDAY", OleDbType.Decimal) { Precision = 10, Scale = 2 };
				}
			}
		
			public static OleDbParameter LatePerHourCharge
			{
				get
				{
					return new OleDbParameter("@BT_LATE_PHOUR", OleDbType.Decimal) { Precision = 10, Scale = 2 };
				}
			}
		
			public static OleDbParameter LatePerWeekCharge
			{
				get
				{
					return new OleDbParameter("@BT_LATE_PWEEK", OleDbType.Decimal) { Precision = 10, Scale = 2 };
				}
			}
		
			public static OleDbParameter LoanType
			{
				get
				{
					// Up to 25 characters. GetTable reports it as DbType String with Size 25.
					return new OleDbParameter("@BT_NAME", OleDbType.VarWChar, 25);
				}
			}
		
			public static OleDbParameter MaximumLoans
			{
				get
				{
					// A fixed-width integer, like the other count columns.
					return new OleDbParameter("@BT_QTY", OleDbType.Integer);
				}
			}
		
			public static OleDbParameter MaximumRenewals
			{
				get
				{
					return new OleDbParameter("@BT_QTY_RENEW", OleDbType.Integer);
				}
			}
		
			public static OleDbParameter MaximumReservations
			{
				get
				{
					return new OleDbParameter("@BT_QTY_RES", OleDbType.Integer);
				}
			}
		
			public static OleDbParameter RenewalCharge
			{
				get
				{
					return new OleDbParameter("@BT_REN_CHARGE", OleDbType.Decimal) { Precision = 10, Scale = 2 };
				}
			}
		
			public static OleDbParameter ReservationCharge
			{
				get
				{
					return new OleDbParameter("@BT_RES_CHARGE", OleDbType.Decimal) { Precision = 10, Scale = 2 };
				}
			}
		
			public static OleDbParameter BorrowerTypeCode
			{
				get
				{
					// The key column sizes (3, 20 and 3 characters) must match the Oracle
					// definitions below, or the same value could bind differently on the two
					// providers.
					return new OleDbParameter("@BT_TYPE", OleDbType.VarWChar, 3);
				}
			}
		
			public static OleDbParameter LocationCode
			{
				get
				{
					// 20 characters, wider than the two 3-character key columns.
					return new OleDbParameter("@LL_CODE", OleDbType.VarWChar, 20);
				}
			}
		
			public static OleDbParameter FormCode
			{
				get
				{
					return new OleDbParameter("@STK_FORM", OleDbType.VarWChar, 3);
				}
			}
		
			
		}
		#endregion

		#region ParametersOracle

		/// <summary>
		/// The Oracle parameter definitions. Types and sizes mirror the OLE DB ones column for
		/// column.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter AllowLoan
			{
				get
				{
					// The '@' name serves only as a label; Oracle binding here follows position.
					return new OracleParameter("@BT_ALLOW_LOAN", OracleDbType.NVarchar2, 1);
				}
			}

			public static OracleParameter AllowRenew
			{
				get
				{
					return new OracleParameter("@BT_ALLOW_RENEW", OracleDbType.NVarchar2, 1);
				}
			}

			public static OracleParameter AllowReserve
			{
				get
				{
					return new OracleParameter("@BT_ALLOW_RESERVE", OracleDbType.NVarchar2, 1);
				}
			}

			public static OracleParameter LoanDays
			{
				get
				{
					// Int32 mirrors OleDbType.Integer in Parameters.LoanDays.
					return new OracleParameter("@BT_DAYS", OracleDbType.Int32);
				}
			}

			public static OracleParameter GraceDays
			{
				get
				{
					return new OracleParameter("@BT_GRACE_DAYS", OracleDbType.Int32);
				}
			}

			public static OracleParameter GraceHours
			{
				get
				{
					return new OracleParameter("@BT_GRACE_HOURS", OracleDbType.Int32);
				}
			}

			public static OracleParameter LoanHours
			{
				get
				{
					// Same precision 10 and scale 2 as the OLE DB decimal, so both providers
					// accept the same range of values.
					return new OracleParameter("@BT_HOURS", OracleDbType.Decimal) { Precision = 10, Scale = 2 };
				}
			}

			public static OracleParameter IssueCharge
			{
				get
				{
					return new OracleParameter("@BT_ISS_CHARGE", OracleDbType.Decimal) { Precision = 10, Scale = 2 };
				}
			}

			public static OracleParameter MaximumLateCharge
			{
				get
				{
					return new OracleParameter("@BT_LATE_MAX", OracleDbType.Decimal) { Precision = 10, Scale = 2 };
				}
			}

			public static OracleParameter LatePerDayCharge
			{
				get
				{
					return new OracleParameter("@BT_LATE_PDAY", OracleDbType.Decimal) { Precision = 10, Scale = 2 };
				}
			}

			public static OracleParameter LatePerHourCharge
			{
				get
				{
					return new OracleParameter("@BT_LATE_PHOUR", OracleDbType.Decimal) { Precision = 10, Scale = 2 };
				}
			}

			public static OracleParameter LatePerWeekCharge
			{
				get
				{
					return new OracleParameter("@BT_LATE_PWEEK", OracleDbType.Decimal) { Precision = 10, Scale = 2 };
				}
			}

			public static OracleParameter LoanType
			{
				get
				{
					// NVarchar2 of 25 mirrors the OLE DB VarWChar of 25 for BT_NAME.
					return new OracleParameter("@BT_NAME", OracleDbType.NVarchar2, 25);
				}
			}

			public static OracleParameter MaximumLoans
			{
				get
				{
					return new OracleParameter("@BT_QTY", OracleDbType.Int32);
				}
			}

			public static OracleParameter MaximumRenewals
			{
				get
				{
					return new OracleParameter("@BT_QTY_RENEW", OracleDbType.Int32);
				}
			}

			public static OracleParameter MaximumReservations
			{
				get
				{
					return new OracleParameter("@BT_QTY_RES", OracleDbType.Int32);
				}
			}

			public static OracleParameter RenewalCharge
			{
				get
				{
					return new OracleParameter("@BT_REN_CHARGE", OracleDbType.Decimal) { Precision = 10, Scale = 2 };
				}
			}

			public static OracleParameter ReservationCharge
			{
				get
				{
					return new OracleParameter("@BT_RES_CHARGE", OracleDbType.Decimal) { Precision = 10, Scale = 2 };
				}
			}

			public static OracleParameter BorrowerTypeCode
			{
				get
				{
                    // Each key parameter is bound twice over: as a Current value in inserts and
                    // update Set lists, and as an Original value in update and delete key lists.
                    return new OracleParameter("@BT_TYPE", OracleDbType.NVarchar2, 3);
				}
			}

			public static OracleParameter LocationCode
			{
				get
				{
                    return new OracleParameter("@LL_CODE", OracleDbType.NVarchar2, 20);
				}
			}

			public static OracleParameter FormCode
			{
				get
				{
                    return new OracleParameter("@STK_FORM", OracleDbType.NVarchar2, 3);
				}
			}

		}
		#endregion

		/// <summary>
		/// Describes, for each code column, the lookup table and columns that hold its
		/// descriptions.
		/// </summary>
		public class _LoanParametersByFormCodes
		{
            /// <summary>
            /// ColumnDb and ColumnDescDb name the code and description columns in the lookup table,
            /// here BT_TYPE and BT_NAME in BOR_TYPES. The code-value properties read only those two
            /// entries, and GetCodeColumn hands the whole map to the Column description.
            /// </summary>
            public static Dictionary<string, string> BorrowerTypeCode
            {
                get
                {
                    return new Dictionary<string, string>{{ "Db", "LOCAL" }, { "Table", "BorrowerTypes" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "BOR_TYPES" }, { "ColumnDb", "BT_TYPE" }, { "ColumnDescDb", "BT_NAME" }};
                }
            }
            /// <summary>
            /// Codes come from LL_CODE and descriptions from LL_NAME, both in LIB_LOCATIONS.
            /// </summary>
            public static Dictionary<string, string> LocationCode
            {
                get
                {
                    return new Dictionary<string, string>{{ "Db", "LOCAL" }, { "Table", "LibraryLocations" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "LIB_LOCATIONS" }, { "ColumnDb", "LL_CODE" }, { "ColumnDescDb", "LL_NAME" }};
                }
            }
            /// <summary>
            /// Codes come from STK_FORM and descriptions from STK_FORM_DESC, both in STK_FORMS.
            /// </summary>
            public static Dictionary<string, string> FormCode
            {
                get
                {
                    return new Dictionary<string, string>{{ "Db", "LOCAL" }, { "Table", "StockitemForms" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "STK_FORMS" }, { "ColumnDb", "STK_FORM" }, { "ColumnDescDb", "STK_FORM_DESC" }};
                }
            }
		}

		/// <summary>
		/// Loads the code-to-description maps from the LOCAL connection and caches each one per
		/// instance, so one instance queries each lookup table at most once.
		/// </summary>
		public class _LoanParametersByFormCodeValues : DataEntityCodes
        {
			string db = string.Empty;

			/// <summary>
			/// Sets no connection strings. GetCodeColumnData always picks the four-string
			/// constructor, never this one.
			/// </summary>
			public _LoanParametersByFormCodeValues()
			{
				this.db = string.Empty;
			}

			/// <summary>
			/// GetCodeColumnData finds this constructor by reflection through a four-string type
			/// array, so its parameter list must not change without updating that array.
			/// </summary>
			public _LoanParametersByFormCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				this.db = string.Empty;
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}

        	/// <summary>
        	/// Null until BorrowerTypeCode is first read; after that it holds the lookup result for
        	/// the life of this instance.
        	/// </summary>
        	private Dictionary<object, object> borrowerTypeCodeValues;

			public Dictionary<object, object> BorrowerTypeCode 
			{ 
				get
				{
                    // The lookup runs on first access only; a later change in the lookup table is
                    // not seen by this instance.
                    if (borrowerTypeCodeValues == null)
                    {
                        // The table name here is a literal that matches TableDb in the codes map.
                        // Changing TableDb alone does not change which table is read.
                        _LoanParametersByForm_CodesLookup lookup = new _LoanParametersByForm_CodesLookup("BOR_TYPES");
                        // Only ColumnDb and ColumnDescDb are taken from the codes map, which gives
                        // BT_TYPE as the code column and BT_NAME as the description column.
                        borrowerTypeCodeValues = lookup.GetLookup(GetConnectString("LOCAL"), _LoanParametersByForm._LoanParametersByFormCodes.BorrowerTypeCode["ColumnDb"], _LoanParametersByForm._LoanParametersByFormCodes.BorrowerTypeCode["ColumnDescDb"]);
                    }

					return borrowerTypeCodeValues; 
				}
			}

        	/// <summary>
        	/// Cache for LocationCode, filled on first read.
        	/// </summary>
        	private Dictionary<object, object> locationCodeValues;

			public Dictionary<object, object> LocationCode 
			{ 
				get
				{
                    if (locationCodeValues == null)
                    {
                        // Reads LIB_LOCATIONS through the "LOCAL" connection string, using LL_CODE
                        // and LL_NAME from the codes map.
                        _LoanParametersByForm_CodesLookup lookup = new _LoanParametersByForm_CodesLookup("LIB_LOCATIONS");
                        locationCodeValues = lookup.GetLookup(GetConnectString("LOCAL"), _LoanParametersByForm._LoanParametersByFormCodes.LocationCode["ColumnDb"], _LoanParametersByForm._LoanParametersByFormCodes.LocationCode["ColumnDescDb"]);
                    }

					return locationCodeValues; 
				}
			}

        	/// <summary>
        	/// Cache for FormCode, filled on first read.
        	/// </summary>
        	private Dictionary<object, object> formCodeValues;

			public Dictionary<object, object> FormCode 
			{ 
				get
				{
                    if (formCodeValues == null)
                    {
                        // Reads STK_FORMS through the "LOCAL" connection string, using STK_FORM
                        // and STK_FORM_DESC from the codes map.
                        _LoanParametersByForm_CodesLookup lookup = new _LoanParametersByForm_CodesLookup("STK_FORMS");
                        formCodeValues = lookup.GetLookup(GetConnectString("LOCAL"), _LoanParametersByForm._LoanParametersByFormCodes.FormCode["ColumnDb"], _LoanParametersByForm._LoanParametersByFormCodes.FormCode["ColumnDescDb"]);
                    }

					return formCodeValues; 
				}
			}
		}
    }
}
