/*
 * Builds typed command parameters for each stock item audit column, with one set for OleDb and one
 * for the Oracle managed client. It also holds the lookup data for the coded fields. Each
 * parameter name is the column name with an "@" prefix, and every read of a parameter property
 * returns a new object. _StockitemAuditCodes holds two kinds of entry: fixed code lists, and
 * descriptors that name a database table and its key and description columns.
 * _StockitemAuditCodeValues turns both kinds into dictionaries the first time each is read.
 * Table-backed fields are queried on the LOCAL connection through _StockitemAudit_CodesLookup, and
 * each result is cached per instance so later reads reuse it.
 */
using System;
using System.Collections.Generic;

namespace Talratix.Data
{
    /// <summary>	
    /// Generic class for business entity '_StockitemAudit'.
    /// DO NOT UPDATE THIS CLASS. Create a partial class called 'StockitemAudit' that inherits from _StockitemAudit;
    /// </summary>
	public abstract partial class _StockitemAudit : Talratix.Data.Core.DataEntity                                
    {
        #region ParameterClasses

        /// <summary>
        /// Class containing OleDb query parameters.
        /// </summary>
		protected partial class Parameters
        {																			
			/// <summary>
			/// Each read builds a new OleDbParameter, so a caller can set Value and add it to one
			/// command without affecting any other command. Size 1 fits the single-character Y or N
			/// codes listed in _StockitemAuditCodes.ForLoan.
			/// </summary>
			public static System.Data.OleDb.OleDbParameter ForLoan
			{
				get 
				{
					System.Data.OleDb.OleDbParameter p = new System.Data.OleDb.OleDbParameter();
					p.ParameterName = "@STK_FOR_LOAN";
					p.OleDbType = System.Data.OleDb.OleDbType.VarWChar;
					p.Size = 1;
						return p;
				}
			}  
			/// <summary>
			/// Size 3 limits the form code to three characters. The codes offered for this field
			/// are read from STK_FORMS.STK_FORM, as set in the FormCode descriptor.
			/// </summary>
			public static System.Data.OleDb.OleDbParameter FormCode
			{
				get 
				{
					System.Data.OleDb.OleDbParameter p = new System.Data.OleDb.OleDbParameter();
					p.ParameterName = "@STK_FORM";
					p.OleDbType = System.Data.OleDb.OleDbType.VarWChar;
					p.Size = 3;
						return p;
				}
			}  
			/// <summary>
			/// A one-character flag like ForLoan; its Y and N values are listed in
			/// _StockitemAuditCodes.IsOnLoan.
			/// </summary>
			public static System.Data.OleDb.OleDbParameter IsOnLoan
			{
				get 
				{
					System.Data.OleDb.OleDbParameter p = new System.Data.OleDb.OleDbParameter();
					p.ParameterName = "@STK_IS_ON_LOAN";
					p.OleDbType = System.Data.OleDb.OleDbType.VarWChar;
					p.Size = 1;
						return p;
				}
			}  
			/// <summary>
			/// Another one-character Y/N flag, matching the IsOnOrder code list, so it has the same
			/// width as IsOnLoan.
			/// </summary>
			public static System.Data.OleDb.OleDbParameter IsOnOrder
			{
				get 
				{
					System.Data.OleDb.OleDbParameter p = new System.Data.OleDb.OleDbParameter();
					p.ParameterName = "@STK_IS_ON_ORDER";
					p.OleDbType = System.Data.OleDb.OleDbType.VarWChar;
					p.Size = 1;
						return p;
				}
			}  
			/// <summary>
			/// Unlike the loan and order flags, the reserved state is bound as an integer, so it
			/// takes a number rather than a Y or N string. _StockitemAuditCodes has no code list
			/// for it.
			/// </summary>
			public static System.Data.OleDb.OleDbParameter IsReserved
			{
				get 
				{
					System.Data.OleDb.OleDbParameter p = new System.Data.OleDb.OleDbParameter();
					p.ParameterName = "@STK_IS_RESERVED";
					p.OleDbType = System.Data.OleDb.OleDbType.Integer;
						return p;
				}
			}  
			/// <summary>
			/// The item number column is bound as text of up to 25 characters. It is separate from
			/// StockitemId further down, which is the integer UNIQUE_ITEM_NO column.
			/// </summary>
			public static System.Data.OleDb.OleDbParameter StockitemBarcode
			{
				get 
				{
					System.Data.OleDb.OleDbParameter p = new System.Data.OleDb.OleDbParameter();
					p.ParameterName = "@STK_ITEM_NO";
					p.OleDbType = System.Data.OleDb.OleDbType.VarWChar;
					p.Size = 25;
						return p;
				}
			}  
			/// <summary>
			/// Key1 to Key6 have the same shape: variable-length Unicode text of at most 200
			/// characters each, with only the column suffix changing.
			/// </summary>
			public static System.Data.OleDb.OleDbParameter Key1
			{
				get 
				{
					System.Data.OleDb.OleDbParameter p = new System.Data.OleDb.OleDbParameter();
					p.ParameterName = "@STK_KEY1";
					p.OleDbType = System.Data.OleDb.OleDbType.VarWChar;
					p.Size = 200;
						return p;
				}
			}  
			public static System.Data.OleDb.OleDbParameter Key2
			{
				get 
				{
					System.Data.OleDb.OleDbParameter p = new System.Data.OleDb.OleDbParameter();
					p.ParameterName = "@STK_KEY2";
					p.OleDbType = System.Data.OleDb.OleDbType.VarWChar;
					p.Size = 200;
						return p;
				}
			}  
			public static System.Data.OleDb.OleDbParameter Key3
			{
				get 
				{
					System.Data.OleDb.OleDbParameter p = new System.Data.OleDb.OleDbParameter();
					p.ParameterName = "@STK_KEY3";
					p.OleDbType = System.Data.OleDb.OleDbType.VarWChar;
					p.Size = 200;
						return p;
				}
			}  
			public static System.Data.OleDb.OleDbParameter Key4
			{
				get 
				{
					System.Data.OleDb.OleDbParameter p = new System.Data.OleDb.OleDbParameter();
					p.ParameterName = "@STK_KEY4";
					p.OleDbType = System.Data.OleDb.OleDbType.VarWChar;
					p.Size = 200;
						return p;
				}
			}  
			public static System.Data.OleDb.OleDbParameter Key5
			{
				get 
				{
					System.Data.OleDb.OleDbParameter p = new System.Data.OleDb.OleDbParameter();
					p.ParameterName = "@STK_KEY5";
					p.OleDbType = System.Data.OleDb.OleDbType.VarWChar;
					p.Size = 200;
						return p;
				}
			}  
			public static System.Data.OleDb.OleDbParameter Key6
			{
				get 
				{
					System.Data.OleDb.OleDbParameter p = new System.Data.OleDb.OleDbParameter();
					p.ParameterName = "@STK_KEY6";
					p.OleDbType = System.Data.OleDb.OleDbType.VarWChar;
					p.Size = 200;
						return p;
				}
			}  
			/// <summary>
			/// OleDbType.Integer is a 32-bit signed value, so a reservation number above
			/// 2,147,483,647 cannot be bound here.
			/// </summary>
			public static System.Data.OleDb.OleDbParameter LastReservationId
			{
				get 
				{
					System.Data.OleDb.OleDbParameter p = new System.Data.OleDb.OleDbParameter();
					p.ParameterName = "@STK_LAST_RESNO";
					p.OleDbType = System.Data.OleDb.OleDbType.Integer;
						return p;
				}
			}  
			/// <summary>
			/// Date-time columns use DBTimeStamp on this provider, which carries a date and time of
			/// day. The Oracle counterparts use OracleDbType.Date instead.
			/// </summary>
			public static System.Data.OleDb.OleDbParameter LastStockTake
			{
				get 
				{
					System.Data.OleDb.OleDbParameter p = new System.Data.OleDb.OleDbParameter();
					p.ParameterName = "@STK_LAST_TAKE";
					p.OleDbType = System.Data.OleDb.OleDbType.DBTimeStamp;
						return p;
				}
			}  
			/// <summary>
			/// Bound exactly like LastStockTake, so a change to one date column's type usually
			/// belongs in the other as well.
			/// </summary>
			public static System.Data.OleDb.OleDbParameter LastActive
			{
				get 
				{
					System.Data.OleDb.OleDbParameter p = new System.Data.OleDb.OleDbParameter();
					p.ParameterName = "@STK_LASTACTIVE";
					p.OleDbType = System.Data.OleDb.OleDbType.DBTimeStamp;
						return p;
				}
			}  
			/// <summary>
			/// Up to 30 characters. Its code list comes from LIB_GROUPS.LG_GROUP, where the key and
			/// description column are the same, so lookups show only the code.
			/// </summary>
			public static System.Data.OleDb.OleDbParameter LibraryGroupCode
			{
				get 
				{
					System.Data.OleDb.OleDbParameter p = new System.Data.OleDb.OleDbParameter();
					p.ParameterName = "@STK_LIB_GROUP";
					p.OleDbType = System.Data.OleDb.OleDbType.VarWChar;
					p.Size = 30;
						return p;
				}
			}  
			/// <summary>
			/// Line1 to Line6 are parallel text slots of up to 250 characters each, wider than the
			/// 200-character key slots above.
			/// </summary>
			public static System.Data.OleDb.OleDbParameter Line1
			{
				get 
				{
					System.Data.OleDb.OleDbParameter p = new System.Data.OleDb.OleDbParameter();
					p.ParameterName = "@STK_LINE1";
					p.OleDbType = System.Data.OleDb.OleDbType.VarWChar;
					p.Size = 250;
						return p;
				}
			}  
			public static System.Data.OleDb.OleDbParameter Line2
			{
				get 
				{
					System.Data.OleDb.OleDbParameter p = new System.Data.OleDb.OleDbParameter();
					p.ParameterName = "@STK_LINE2";
					p.OleDbType = System.Data.OleDb.OleDbType.VarWChar;
					p.Size = 250;
						return p;
				}
			}  
			public static System.Data.OleDb.OleDbParameter Line3
			{
				get 
				{
					System.Data.OleDb.OleDbParameter p = new System.Data.OleDb.OleDbParameter();
					p.ParameterName = "@STK_LINE3";
					p.OleDbType = System.Data.OleDb.OleDbType.VarWChar;
					p.Size = 250;
						return p;
				}
			}  
			public static System.Data.OleDb.OleDbParameter Line4
			{
				get 
				{
					System.Data.OleDb.OleDbParameter p = new System.Data.OleDb.OleDbParameter();
					p.ParameterName = "@STK_LINE4";
					p.OleDbType = System.Data.OleDb.OleDbType.VarWChar;
					p.Size = 250;
						return p;
				}
			}  
			public static System.Data.OleDb.OleDbParameter Line5
			{
				get 
				{
					System.Data.OleDb.OleDbParameter p = new System.Data.OleDb.OleDbParameter();
					p.ParameterName = "@STK_LINE5";
					p.OleDbType = System.Data.OleDb.OleDbType.VarWChar;
					p.Size = 250;
						return p;
				}
			}  
			public static System.Data.OleDb.OleDbParameter Line6
			{
				get 
				{
					System.Data.OleDb.OleDbParameter p = new System.Data.OleDb.OleDbParameter();
					p.ParameterName = "@STK_LINE6";
					p.OleDbType = System.Data.OleDb.OleDbType.VarWChar;
					p.Size = 250;
						return p;
				}
			}  
			/// <summary>
			/// All three location codes share a 20-character limit. Floor codes come from
			/// LIB_LOC_FLOOR, while permanent and temporary codes both come from LIB_LOCATIONS.
			/// </summary>
			public static System.Data.OleDb.OleDbParameter FloorLocationCode
			{
				get 
				{
					System.Data.OleDb.OleDbParameter p = new System.Data.OleDb.OleDbParameter();
					p.ParameterName = "@STK_LOC_FLOOR";
					p.OleDbType = System.Data.OleDb.OleDbType.VarWChar;
					p.Size = 20;
						return p;
				}
			}  
			public static System.Data.OleDb.OleDbParameter PermanentLocationCode
			{
				get 
				{
					System.Data.OleDb.OleDbParameter p = new System.Data.OleDb.OleDbParameter();
					p.ParameterName = "@STK_LOC_PERM";
					p.OleDbType = System.Data.OleDb.OleDbType.VarWChar;
					p.Size = 20;
						return p;
				}
			}  
			public static System.Data.OleDb.OleDbParameter TemporaryLocationCode
			{
				get 
				{
					System.Data.OleDb.OleDbParameter p = new System.Data.OleDb.OleDbParameter();
					p.ParameterName = "@STK_LOC_TEMP";
					p.OleDbType = System.Data.OleDb.OleDbType.VarWChar;
					p.Size = 20;
						return p;
				}
			}  
			/// <summary>
			/// The operator column is text of up to 25 characters, the same width as the item
			/// number.
			/// </summary>
			public static System.Data.OleDb.OleDbParameter User
			{
				get 
				{
					System.Data.OleDb.OleDbParameter p = new System.Data.OleDb.OleDbParameter();
					p.ParameterName = "@STK_OPER";
					p.OleDbType = System.Data.OleDb.OleDbType.VarWChar;
					p.Size = 25;
						return p;
				}
			}  
			/// <summary>
			/// Precision 10 with Scale 2 leaves eight digits before the decimal point, so the
			/// largest value is 99,999,999.99. A value such as 12.345 carries more decimals than
			/// the scale keeps.
			/// </summary>
			public static System.Data.OleDb.OleDbParameter OriginalCost
			{
				get 
				{
					System.Data.OleDb.OleDbParameter p = new System.Data.OleDb.OleDbParameter();
					p.ParameterName = "@STK_ORIG_COST";
					p.OleDbType = System.Data.OleDb.OleDbType.Decimal;
					p.Precision = 10;
					p.Scale = 2;
						return p;
				}
			}  
			/// <summary>
			/// Up to six characters. The codes come from STK_CODES.STK_CODE, with STK_CODE_DESC as
			/// the description shown next to each.
			/// </summary>
			public static System.Data.OleDb.OleDbParameter StatsCode
			{
				get 
				{
					System.Data.OleDb.OleDbParameter p = new System.Data.OleDb.OleDbParameter();
					p.ParameterName = "@STK_STATS_CODE";
					p.OleDbType = System.Data.OleDb.OleDbType.VarWChar;
					p.Size = 6;
						return p;
				}
			}  
			/// <summary>
			/// A one-character stock take flag. Unlike the other single-character flags, it has no
			/// entry in _StockitemAuditCodes.
			/// </summary>
			public static System.Data.OleDb.OleDbParameter StockTake
			{
				get 
				{
					System.Data.OleDb.OleDbParameter p = new System.Data.OleDb.OleDbParameter();
					p.ParameterName = "@STK_STOCK_TAKE";
					p.OleDbType = System.Data.OleDb.OleDbType.VarWChar;
					p.Size = 1;
						return p;
				}
			}  
			/// <summary>
			/// The borrowed, renewed and reserved counters are 32-bit integers. As with every
			/// integer and date parameter in this class, no Size is set.
			/// </summary>
			public static System.Data.OleDb.OleDbParameter TimesBorrowed
			{
				get 
				{
					System.Data.OleDb.OleDbParameter p = new System.Data.OleDb.OleDbParameter();
					p.ParameterName = "@STK_TIMES_BORROWED";
					p.OleDbType = System.Data.OleDb.OleDbType.Integer;
						return p;
				}
			}  
			public static System.Data.OleDb.OleDbParameter TimesRenewed
			{
				get 
				{
					System.Data.OleDb.OleDbParameter p = new System.Data.OleDb.OleDbParameter();
					p.ParameterName = "@STK_TIMES_RENEWED";
					p.OleDbType = System.Data.OleDb.OleDbType.Integer;
						return p;
				}
			}  
			public static System.Data.OleDb.OleDbParameter TimesReserved
			{
				get 
				{
					System.Data.OleDb.OleDbParameter p = new System.Data.OleDb.OleDbParameter();
					p.ParameterName = "@STK_TIMES_RESERVED";
					p.OleDbType = System.Data.OleDb.OleDbType.Integer;
						return p;
				}
			}  
			/// <summary>
			/// Volume is bound as text rather than a number, limited to eight characters.
			/// </summary>
			public static System.Data.OleDb.OleDbParameter Volume
			{
				get 
				{
					System.Data.OleDb.OleDbParameter p = new System.Data.OleDb.OleDbParameter();
					p.ParameterName = "@STK_VOLUME";
					p.OleDbType = System.Data.OleDb.OleDbType.VarWChar;
					p.Size = 8;
						return p;
				}
			}  
			/// <summary>
			/// The integer identifier column. Unlike the other columns it has no STK_ prefix, so
			/// keep the name as written when matching it.
			/// </summary>
			public static System.Data.OleDb.OleDbParameter StockitemId
			{
				get 
				{
					System.Data.OleDb.OleDbParameter p = new System.Data.OleDb.OleDbParameter();
					p.ParameterName = "@UNIQUE_ITEM_NO";
					p.OleDbType = System.Data.OleDb.OleDbType.Integer;
						return p;
				}
			}
            }

        /// <summary>
        /// Class containing OracleClient query parameters.
        /// </summary>
		protected class ParametersOracle
        {																											
			/// <summary>
			/// The Oracle set maps VarWChar to NVarchar2, Integer to Int32 and DBTimeStamp to Date.
			/// Type is the one-character audit action, whose codes I, D and U stand for Insert,
			/// Delete and Update in _StockitemAuditCodes.Type.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter Type
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@AUDIT_TYPE";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
					p.Size = 1;
						return p;
				}
			}  
			/// <summary>
			/// A 32-bit integer column bound with no size, like the other Int32 parameters.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter CatalogueId
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_CAT_REF";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
						return p;
				}
			}  
			/// <summary>
			/// NVarchar2 with Size 50, so this converted value holds up to 50 characters of text.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter ConvertValue
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_CONVERT_VALUE";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
					p.Size = 50;
						return p;
				}
			}  
			/// <summary>
			/// Same 10,2 decimal shape as OriginalCost, so 99,999,999.99 is the largest cost that
			/// fits.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter Cost
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_COST";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
					p.Precision = 10;
					p.Scale = 2;
						return p;
				}
			}  
			/// <summary>
			/// An Oracle DATE stores date and time to the second with no fractional seconds, so any
			/// milliseconds in a DateTime value are dropped when stored.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter DateAccessioned
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_DATE_ACC";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.Date;
						return p;
				}
			}  
			public static Oracle.ManagedDataAccess.Client.OracleParameter DateDue
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_DATE_DUE";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.Date;
						return p;
				}
			}  
			public static Oracle.ManagedDataAccess.Client.OracleParameter DateReceived
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_DATE_RECD";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.Date;
						return p;
				}
			}  
			/// <summary>
			/// STK_DATETIME is bound as Date like the other date columns, so it also keeps whole
			/// seconds only.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter Date
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_DATETIME";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.Date;
						return p;
				}
			}  
			/// <summary>
			/// Description text of up to 100 characters.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter Description
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_DESCRIPTION";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
					p.Size = 100;
						return p;
				}
			}  
			/// <summary>
			/// Edition text is limited to eight characters, the same width as Volume.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter Edition
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_EDITION";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
					p.Size = 8;
						return p;
				}
			}  
			/// <summary>
			/// From here on, each member has an OleDb counterpart with the same name, size and
			/// precision. A width or precision change made to one should be made to the other so
			/// both providers accept the same values.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter ForLoan
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_FOR_LOAN";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
					p.Size = 1;
						return p;
				}
			}  
			public static Oracle.ManagedDataAccess.Client.OracleParameter FormCode
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_FORM";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
					p.Size = 3;
						return p;
				}
			}  
			public static Oracle.ManagedDataAccess.Client.OracleParameter IsOnLoan
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_IS_ON_LOAN";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
					p.Size = 1;
						return p;
				}
			}  
			public static Oracle.ManagedDataAccess.Client.OracleParameter IsOnOrder
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_IS_ON_ORDER";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
					p.Size = 1;
						return p;
				}
			}  
			/// <summary>
			/// Int32 here, matching Integer on the OleDb side, so the reserved state stays numeric
			/// on both paths.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter IsReserved
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_IS_RESERVED";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
						return p;
				}
			}  
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockitemBarcode
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_ITEM_NO";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
					p.Size = 25;
						return p;
				}
			}  
			public static Oracle.ManagedDataAccess.Client.OracleParameter Key1
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_KEY1";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
					p.Size = 200;
						return p;
				}
			}  
			public static Oracle.ManagedDataAccess.Client.OracleParameter Key2
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_KEY2";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
					p.Size = 200;
						return p;
				}
			}  
			public static Oracle.ManagedDataAccess.Client.OracleParameter Key3
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_KEY3";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
					p.Size = 200;
						return p;
				}
			}  
			public static Oracle.ManagedDataAccess.Client.OracleParameter Key4
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_KEY4";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
					p.Size = 200;
						return p;
				}
			}  
			public static Oracle.ManagedDataAccess.Client.OracleParameter Key5
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_KEY5";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
					p.Size = 200;
						return p;
				}
			}  
			public static Oracle.ManagedDataAccess.Client.OracleParameter Key6
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_KEY6";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
					p.Size = 200;
						return p;
				}
			}  
			public static Oracle.ManagedDataAccess.Client.OracleParameter LastReservationId
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_LAST_RESNO";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
						return p;
				}
			}  
			/// <summary>
			/// OleDb binds this column as DBTimeStamp but Oracle binds it as Date, so fractional
			/// seconds are not kept on this path.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter LastStockTake
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_LAST_TAKE";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.Date;
						return p;
				}
			}  
			public static Oracle.ManagedDataAccess.Client.OracleParameter LastActive
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_LASTACTIVE";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.Date;
						return p;
				}
			}  
			public static Oracle.ManagedDataAccess.Client.OracleParameter LibraryGroupCode
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_LIB_GROUP";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
					p.Size = 30;
						return p;
				}
			}  
			public static Oracle.ManagedDataAccess.Client.OracleParameter Line1
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_LINE1";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
					p.Size = 250;
						return p;
				}
			}  
			public static Oracle.ManagedDataAccess.Client.OracleParameter Line2
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_LINE2";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
					p.Size = 250;
						return p;
				}
			}  
			public static Oracle.ManagedDataAccess.Client.OracleParameter Line3
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_LINE3";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
					p.Size = 250;
						return p;
				}
			}  
			public static Oracle.ManagedDataAccess.Client.OracleParameter Line4
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_LINE4";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
					p.Size = 250;
						return p;
				}
			}  
			public static Oracle.ManagedDataAccess.Client.OracleParameter Line5
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_LINE5";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
					p.Size = 250;
						return p;
				}
			}  
			public static Oracle.ManagedDataAccess.Client.OracleParameter Line6
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_LINE6";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
					p.Size = 250;
						return p;
				}
			}  
			public static Oracle.ManagedDataAccess.Client.OracleParameter FloorLocationCode
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_LOC_FLOOR";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
					p.Size = 20;
						return p;
				}
			}  
			public static Oracle.ManagedDataAccess.Client.OracleParameter PermanentLocationCode
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_LOC_PERM";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
					p.Size = 20;
						return p;
				}
			}  
			public static Oracle.ManagedDataAccess.Client.OracleParameter TemporaryLocationCode
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_LOC_TEMP";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
					p.Size = 20;
						return p;
				}
			}  
			public static Oracle.ManagedDataAccess.Client.OracleParameter User
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_OPER";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
					p.Size = 25;
						return p;
				}
			}  
			/// <summary>
			/// Kept at precision 10 and scale 2 to match the OleDb OriginalCost parameter and the
			/// Cost parameter above.
			/// </summary>
			public static Oracle.ManagedDataAccess.Client.OracleParameter OriginalCost
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_ORIG_COST";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.Decimal;
					p.Precision = 10;
					p.Scale = 2;
						return p;
				}
			}  
			public static Oracle.ManagedDataAccess.Client.OracleParameter StatsCode
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_STATS_CODE";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
					p.Size = 6;
						return p;
				}
			}  
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockTake
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_STOCK_TAKE";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
					p.Size = 1;
						return p;
				}
			}  
			public static Oracle.ManagedDataAccess.Client.OracleParameter TimesBorrowed
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_TIMES_BORROWED";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
						return p;
				}
			}  
			public static Oracle.ManagedDataAccess.Client.OracleParameter TimesRenewed
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_TIMES_RENEWED";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
						return p;
				}
			}  
			public static Oracle.ManagedDataAccess.Client.OracleParameter TimesReserved
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_TIMES_RESERVED";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
						return p;
				}
			}  
			public static Oracle.ManagedDataAccess.Client.OracleParameter Volume
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					p.ParameterName = "@STK_VOLUME";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.NVarchar2;
					p.Size = 8;
						return p;
				}
			}  
			public static Oracle.ManagedDataAccess.Client.OracleParameter StockitemId
			{
				get 
				{
					Oracle.ManagedDataAccess.Client.OracleParameter p = new Oracle.ManagedDataAccess.Client.OracleParameter();
					// The identifier name carries no STK_ prefix here either, matching the OleDb
					// StockitemId parameter.
					p.ParameterName = "@UNIQUE_ITEM_NO";
					p.OracleDbType = Oracle.ManagedDataAccess.Client.OracleDbType.Int32;
						return p;
				}
			}
            }

        #endregion

		#region Lookup Codes

        /// <summary>
        /// Lookup infomation for business entity fields.
        /// </summary>
        public class _StockitemAuditCodes
        {
			/// <summary>
			/// Each property builds a new dictionary on every read, so a caller that changes the
			/// returned dictionary does not affect later reads. Simple lists map a stored code to
			/// its display text; for example, "U" maps to "Update".
			/// </summary>
			public static Dictionary<string, string> Type { get { return new Dictionary<string,string> { {"I", "Insert"},{"D", "Delete"},{"U", "Update"}}; } }
 			/// <summary>
 			/// Flag lists map Y to Y and N to N, so the display text is the stored code itself.
 			/// </summary>
 			public static Dictionary<string, string> ForLoan { get { return new Dictionary<string,string> { {"Y", "Y"},{"N", "N"}}; } }
			/// <summary>
			/// Table-backed fields hold a descriptor instead of values. Of its keys, only ColumnDb
			/// and ColumnDescDb are read by _StockitemAuditCodeValues; its table name is passed
			/// separately as a literal equal to TableDb. Db holds LOCAL, the same key passed to
			/// GetConnectString.
			/// </summary>
			public static Dictionary<string, string> FormCode { get { return new Dictionary<string, string> { { "Db", "LOCAL" }, { "Table", "StockitemForms" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "STK_FORMS" }, { "ColumnDb", "STK_FORM" }, { "ColumnDescDb", "STK_FORM_DESC" }}; } }
			public static Dictionary<string, string> IsOnLoan { get { return new Dictionary<string,string> { {"Y", "Y"},{"N", "N"}}; } }
			public static Dictionary<string, string> IsOnOrder { get { return new Dictionary<string,string> { {"Y", "Y"},{"N", "N"}}; } }
			/// <summary>
			/// ColumnDescDb equals ColumnDb here, so GetLookup sees matching key and value columns
			/// and uses Key display mode.
			/// </summary>
			public static Dictionary<string, string> LibraryGroupCode { get { return new Dictionary<string, string> { { "Db", "LOCAL" }, { "Table", "LibraryGroups" }, { "Column", "Code" }, { "ColumnDesc", "Code" }, { "TableDb", "LIB_GROUPS" }, { "ColumnDb", "LG_GROUP" }, { "ColumnDescDb", "LG_GROUP" }}; } }
			/// <summary>
			/// The floor location lookup also uses one column for both key and description, so it
			/// too uses Key display mode.
			/// </summary>
			public static Dictionary<string, string> FloorLocationCode { get { return new Dictionary<string, string> { { "Db", "LOCAL" }, { "Table", "LibraryFloorLocations" }, { "Column", "Code" }, { "ColumnDesc", "Code" }, { "TableDb", "LIB_LOC_FLOOR" }, { "ColumnDb", "LLF_CODE" }, { "ColumnDescDb", "LLF_CODE" }}; } }
			/// <summary>
			/// Permanent and temporary location codes point at the same LIB_LOCATIONS table and the
			/// same code and name columns.
			/// </summary>
			public static Dictionary<string, string> PermanentLocationCode { get { return new Dictionary<string, string> { { "Db", "LOCAL" }, { "Table", "LibraryLocations" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "LIB_LOCATIONS" }, { "ColumnDb", "LL_CODE" }, { "ColumnDescDb", "LL_NAME" }}; } }
			public static Dictionary<string, string> TemporaryLocationCode { get { return new Dictionary<string, string> { { "Db", "LOCAL" }, { "Table", "LibraryLocations" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "LIB_LOCATIONS" }, { "ColumnDb", "LL_CODE" }, { "ColumnDescDb", "LL_NAME" }}; } }
			/// <summary>
			/// STK_CODE and STK_CODE_DESC differ, so stats code lookups use KeyAndValue display
			/// mode.
			/// </summary>
			public static Dictionary<string, string> StatsCode { get { return new Dictionary<string, string> { { "Db", "LOCAL" }, { "Table", "StockitemStatsCodes" }, { "Column", "Code" }, { "ColumnDesc", "Name" }, { "TableDb", "STK_CODES" }, { "ColumnDb", "STK_CODE" }, { "ColumnDescDb", "STK_CODE_DESC" }}; } }
		}
		/// <summary>
		/// Turns the code lists into object-to-object dictionaries on demand. Each result is cached
		/// in its own field after the first read, so a table-backed lookup queries the database
		/// once per instance.
		/// </summary>
		public class _StockitemAuditCodeValues : Talratix.Data.Core.DataEntityCodes
		{
			/// <summary>
			/// Null means not yet loaded. Each field is filled by its matching property on first
			/// read and then returned as is.
			/// </summary>
			private Dictionary<object, object> typeValues;
			private Dictionary<object, object> forLoanValues;
			private Dictionary<object, object> formCodeValues;
			private Dictionary<object, object> isOnLoanValues;
			private Dictionary<object, object> isOnOrderValues;
			private Dictionary<object, object> libraryGroupCodeValues;
			private Dictionary<object, object> floorLocationCodeValues;
			private Dictionary<object, object> permanentLocationCodeValues;
			private Dictionary<object, object> temporaryLocationCodeValues;
			private Dictionary<object, object> statsCodeValues;

			private string db = String.Empty;

			/// <summary>
			/// Assigns no connection strings, so table-backed lookups use whatever the inherited
			/// connection properties hold when they are read.
			/// </summary>
			public _StockitemAuditCodeValues()
			{
				db = String.Empty;
			} 

			/// <summary>
			/// Stores all four connection strings, although every table-backed lookup in this class
			/// asks only for the LOCAL one.
			/// </summary>
			public _StockitemAuditCodeValues(string connectionStringCAT, string connectionStringLIB, string connectionStringLOCAL, string connectionStringSTATS)
			{
				db = String.Empty;
				this.ConnectStringCAT = connectionStringCAT;
				this.ConnectStringLIB = connectionStringLIB;
				this.ConnectStringLOCAL = connectionStringLOCAL;
				this.ConnectStringSTATS = connectionStringSTATS;
			}
			
			public Dictionary<object, object> Type
			{
            	get
				{
					// Static code lists go through the inherited GetStaticLookup rather than a
					// database query.
					if (typeValues ==  null)
					{
						typeValues = GetStaticLookup(_StockitemAuditCodes.Type);
					}
					return typeValues;
				}
			}
			public Dictionary<object, object> ForLoan
			{
            	get
				{
					if (forLoanValues ==  null)
					{
						forLoanValues = GetStaticLookup(_StockitemAuditCodes.ForLoan);
					}
					return forLoanValues;
				}
			}
			public Dictionary<object, object> FormCode
			{
            	get
				{
					// The table name passed in repeats TableDb from the FormCode descriptor, while
					// the column names are read from that descriptor, so renaming the table means
					// changing both places.
					if (formCodeValues ==  null)
					{
						_StockitemAudit_CodesLookup c = new _StockitemAudit_CodesLookup("STK_FORMS");
						// If the table or key column fails the identifier check, or the query does
						// not load, an empty dictionary comes back. That empty dictionary is
						// cached, so this instance does not query again.
						formCodeValues = c.GetLookup(GetConnectString("LOCAL"), _StockitemAuditCodes.FormCode["ColumnDb"], _StockitemAuditCodes.FormCode["ColumnDescDb"]);
					}
					return formCodeValues;
				}
			}
			public Dictionary<object, object> IsOnLoan
			{
            	get
				{
					if (isOnLoanValues ==  null)
					{
						isOnLoanValues = GetStaticLookup(_StockitemAuditCodes.IsOnLoan);
					}
					return isOnLoanValues;
				}
			}
			public Dictionary<object, object> IsOnOrder
			{
            	get
				{
					if (isOnOrderValues ==  null)
					{
						isOnOrderValues = GetStaticLookup(_StockitemAuditCodes.IsOnOrder);
					}
					return isOnOrderValues;
				}
			}
			public Dictionary<object, object> LibraryGroupCode
			{
            	get
				{
					if (libraryGroupCodeValues ==  null)
					{
						// LG_GROUP serves as both key and description, so GetLookup picks
						// LookupDisplayMode.Key for this list.
						_StockitemAudit_CodesLookup c = new _StockitemAudit_CodesLookup("LIB_GROUPS");
						libraryGroupCodeValues = c.GetLookup(GetConnectString("LOCAL"), _StockitemAuditCodes.LibraryGroupCode["ColumnDb"], _StockitemAuditCodes.LibraryGroupCode["ColumnDescDb"]);
					}
					return libraryGroupCodeValues;
				}
			}
			public Dictionary<object, object> FloorLocationCode
			{
            	get
				{
					if (floorLocationCodeValues ==  null)
					{
						// LLF_CODE is both key and description, so floor codes are shown as the
						// code alone.
						_StockitemAudit_CodesLookup c = new _StockitemAudit_CodesLookup("LIB_LOC_FLOOR");
						floorLocationCodeValues = c.GetLookup(GetConnectString("LOCAL"), _StockitemAuditCodes.FloorLocationCode["ColumnDb"], _StockitemAuditCodes.FloorLocationCode["ColumnDescDb"]);
					}
					return floorLocationCodeValues;
				}
			}
			public Dictionary<object, object> PermanentLocationCode
			{
            	get
				{
					if (permanentLocationCodeValues ==  null)
					{
						// Permanent and temporary location lookups read the same LIB_LOCATIONS
						// rows but are cached in separate fields, so the first read of each runs
						// its own query.
						_StockitemAudit_CodesLookup c = new _StockitemAudit_CodesLookup("LIB_LOCATIONS");
						permanentLocationCodeValues = c.GetLookup(GetConnectString("LOCAL"), _StockitemAuditCodes.PermanentLocationCode["ColumnDb"], _StockitemAuditCodes.PermanentLocationCode["ColumnDescDb"]);
					}
					return permanentLocationCodeValues;
				}
			}
			public Dictionary<object, object> TemporaryLocationCode
			{
            	get
				{
					if (temporaryLocationCodeValues ==  null)
					{
						// Same table and columns as PermanentLocationCode, with a separate cache,
						// so reading both properties queries LIB_LOCATIONS twice.
						_StockitemAudit_CodesLookup c = new _StockitemAudit_CodesLookup("LIB_LOCATIONS");
						temporaryLocationCodeValues = c.GetLookup(GetConnectString("LOCAL"), _StockitemAuditCodes.TemporaryLocationCode["ColumnDb"], _StockitemAuditCodes.TemporaryLocationCode["ColumnDescDb"]);
					}
					return temporaryLocationCodeValues;
				}
			}
			public Dictionary<object, object> StatsCode
			{
            	get
				{
					if (statsCodeValues ==  null)
					{
						// STK_CODE and STK_CODE_DESC differ, so each stats code is listed with its
						// description in KeyAndValue mode.
						_StockitemAudit_CodesLookup c = new _StockitemAudit_CodesLookup("STK_CODES");
						statsCodeValues = c.GetLookup(GetConnectString("LOCAL"), _StockitemAuditCodes.StatsCode["ColumnDb"], _StockitemAuditCodes.StatsCode["ColumnDescDb"]);
					}
					return statsCodeValues;
				}
			}
		}
		#endregion
	
	}
}
