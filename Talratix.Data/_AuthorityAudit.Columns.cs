/*
 * Maps the nine columns of the audit table to typed properties and builds a parameterised insert
 * for a new audit row, in one form for OLE DB and one for the Oracle managed client. Each property
 * reads or writes the current row through the base class's typed getters and setters, keyed by a
 * ColumnNames string. Each insert builder adds one parameter per column from Parameters or
 * ParametersOracle. It sets each parameter's SourceColumn to the same ColumnNames string, so a
 * data adapter fills the parameter from the matching DataRow column. Both placeholder styles bind
 * by position, so the order of the Add calls must follow the column list.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using Talratix.Data.Core;
namespace Talratix.Data
{
	/// <summary>
	/// The columns of the AD_AUTHORITY table: a copy of an AUTHORITY row taken when the authority is
	/// inserted, updated or deleted, with the audit type (I, U or D), operator and time. Rows are only
	/// ever added.
	/// </summary>
	public abstract partial class _AuthorityAudit
	{
		/// <summary>
		/// Read and written through GetInt/SetInt under the ColumnNames key. That same key is each
		/// insert parameter's SourceColumn, so a column rename belongs in ColumnNames alone.
		/// </summary>
		public int? AuthorityId
		{
			get
			{
				return GetInt(ColumnNames.AuthorityId);
			}
			set
			{
				SetInt(ColumnNames.AuthorityId, value);
			}
		}
		public int? TagNumber
		{
			get
			{
				return GetInt(ColumnNames.TagNumber);
			}
			set
			{
				SetInt(ColumnNames.TagNumber, value);
			}
		}
		/// <summary>
		/// A single-character value: both parameter sets declare AD_IND1, like AD_IND2 below, with
		/// size 1.
		/// </summary>
		public string Indicator1
		{
			get
			{
				return GetString(ColumnNames.Indicator1);
			}
			set
			{
				SetString(ColumnNames.Indicator1, value);
			}
		}
		public string Indicator2
		{
			get
			{
				return GetString(ColumnNames.Indicator2);
			}
			set
			{
				SetString(ColumnNames.Indicator2, value);
			}
		}
		/// <summary>
		/// AD_KEY is sent with a parameter size of 250 characters in both providers, and so is Marc
		/// below.
		/// </summary>
		public string Key
		{
			get
			{
				return GetString(ColumnNames.Key);
			}
			set
			{
				SetString(ColumnNames.Key, value);
			}
		}
		public string Marc
		{
			get
			{
				return GetString(ColumnNames.Marc);
			}
			set
			{
				SetString(ColumnNames.Marc, value);
			}
		}
		/// <summary>
		/// Declared with size 1 in both parameter sets, so only a single letter fits.
		/// </summary>
		public string Type
		{
			get
			{
				return GetString(ColumnNames.Type);
			}
			set
			{
				SetString(ColumnNames.Type, value);
			}
		}
		/// <summary>
		/// Maps to AD_OPER, not a column named after the property, and is sent with a parameter
		/// size of 25.
		/// </summary>
		public string User
		{
			get
			{
				return GetString(ColumnNames.User);
			}
			set
			{
				SetString(ColumnNames.User, value);
			}
		}
		/// <summary>
		/// Sent as OleDbType.Date or OracleDbType.Date, depending on the provider.
		/// </summary>
		public DateTime? Date
		{
			get
			{
				return GetDateTime(ColumnNames.Date);
			}
			set
			{
				SetDateTime(ColumnNames.Date, value);
			}
		}
		/// <summary>
		/// Builds the OLE DB insert. OLE DB '?' markers carry no names, so the nine parameters are
		/// matched only by the order of the Add calls, which runs AD_AUTH_NO to AD_DATETIME as in
		/// the column list. DataRowVersion.Current makes an adapter take each value as the row
		/// holds it now.
		/// </summary>
		protected override OleDbCommand CreateInsertCommand()
		{
			OleDbCommand cmd = new OleDbCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			// Table is set by the constructor to AD_AUTHORITY and is concatenated into the text;
			// every value goes through a parameter.
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(AD_AUTH_NO, AD_TAG_NO, AD_IND1, AD_IND2, AD_KEY, AD_MARC, AD_TYPE, AD_OPER, AD_DATETIME)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(?, ?, ?, ?, ?, ?, ?, ?, ?)");
			cmd.CommandText = sqlBuilder.ToString();
			OleDbParameter param = null;
			// Add returns the parameter it was given, so the same variable is reused to set
			// SourceColumn and SourceVersion on each parameter in turn.
			param = cmd.Parameters.Add(Parameters.AuthorityId);
			param.SourceColumn = ColumnNames.AuthorityId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.TagNumber);
			param.SourceColumn = ColumnNames.TagNumber;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Indicator1);
			param.SourceColumn = ColumnNames.Indicator1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Indicator2);
			param.SourceColumn = ColumnNames.Indicator2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Key);
			param.SourceColumn = ColumnNames.Key;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Marc);
			param.SourceColumn = ColumnNames.Marc;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(Parameters.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// Oracle form of the same insert. Under the Oracle client's default positional binding,
		/// the "@" names from ParametersOracle are not matched against :1 to :9. The Add order
		/// alone decides which value lands in which column.
		/// </summary>
		protected override OracleCommand CreateInsertCommandO()
		{
			OracleCommand cmd = new OracleCommand();
			StringBuilder sqlBuilder = new StringBuilder();
			sqlBuilder.AppendLine("Insert Into " + this.Table);
			sqlBuilder.AppendLine("(AD_AUTH_NO, AD_TAG_NO, AD_IND1, AD_IND2, AD_KEY, AD_MARC, AD_TYPE, AD_OPER, AD_DATETIME)");
			sqlBuilder.AppendLine("Values");
			sqlBuilder.AppendLine("(:1, :2, :3, :4, :5, :6, :7, :8, :9)");
			cmd.CommandText = sqlBuilder.ToString();
			OracleParameter param = null;
			param = cmd.Parameters.Add(ParametersOracle.AuthorityId);
			param.SourceColumn = ColumnNames.AuthorityId;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.TagNumber);
			param.SourceColumn = ColumnNames.TagNumber;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Indicator1);
			param.SourceColumn = ColumnNames.Indicator1;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Indicator2);
			param.SourceColumn = ColumnNames.Indicator2;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Key);
			param.SourceColumn = ColumnNames.Key;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Marc);
			param.SourceColumn = ColumnNames.Marc;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Type);
			param.SourceColumn = ColumnNames.Type;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.User);
			param.SourceColumn = ColumnNames.User;
			param.SourceVersion = DataRowVersion.Current;
			param = cmd.Parameters.Add(ParametersOracle.Date);
			param.SourceColumn = ColumnNames.Date;
			param.SourceVersion = DataRowVersion.Current;
			return cmd;
		}
		/// <summary>
		/// Column-name strings shared by the property accessors and by every parameter's
		/// SourceColumn. They must equal the DataTable column names for the adapter mapping to
		/// work.
		/// </summary>
		public class ColumnNames
		{
			public static string AuthorityId
			{
				get{return "AD_AUTH_NO";}
			}
			public static string TagNumber
			{
				get{return "AD_TAG_NO";}
			}
			public static string Indicator1
			{
				get{return "AD_IND1";}
			}
			public static string Indicator2
			{
				get{return "AD_IND2";}
			}
			public static string Key
			{
				get{return "AD_KEY";}
			}
			public static string Marc
			{
				get{return "AD_MARC";}
			}
			public static string Type
			{
				get{return "AD_TYPE";}
			}
			public static string User
			{
				get{return "AD_OPER";}
			}
			public static string Date
			{
				get{return "AD_DATETIME";}
			}
		}
		/// <summary>
		/// Each getter builds a new OleDbParameter on every access. A parameter can belong to only
		/// one parameter collection at a time, so every command built gets its own set.
		/// </summary>
		protected class Parameters
		{
			public static OleDbParameter AuthorityId
			{
				// OleDbType.Integer is a 32-bit integer, matching the int? property it feeds.
				get { return new OleDbParameter("@AD_AUTH_NO", OleDbType.Integer);}
			}
			public static OleDbParameter TagNumber
			{
				get { return new OleDbParameter("@AD_TAG_NO", OleDbType.Integer);}
			}
			public static OleDbParameter Indicator1
			{
				// The third argument is the size: 1 character here, 250 for Key and Marc, and 25
				// for User.
				get { return new OleDbParameter("@AD_IND1", OleDbType.VarWChar, 1);}
			}
			public static OleDbParameter Indicator2
			{
				get { return new OleDbParameter("@AD_IND2", OleDbType.VarWChar, 1);}
			}
			public static OleDbParameter Key
			{
				get { return new OleDbParameter("@AD_KEY", OleDbType.VarWChar, 250);}
			}
			public static OleDbParameter Marc
			{
				get { return new OleDbParameter("@AD_MARC", OleDbType.VarWChar, 250);}
			}
			public static OleDbParameter Type
			{
				get { return new OleDbParameter("@AD_TYPE", OleDbType.VarWChar, 1);}
			}
			public static OleDbParameter User
			{
				get { return new OleDbParameter("@AD_OPER", OleDbType.VarWChar, 25);}
			}
			public static OleDbParameter Date
			{
				get { return new OleDbParameter("@AD_DATETIME", OleDbType.Date);}
			}
		}
		/// <summary>
		/// Oracle counterparts with the same names and sizes, each built new on every access, like
		/// Parameters.
		/// </summary>
		protected class ParametersOracle
		{
			public static OracleParameter AuthorityId
			{
				// Int32 matches OleDbType.Integer in the OLE DB set, and NVarchar2 below matches
				// VarWChar.
				get { return new OracleParameter("@AD_AUTH_NO", OracleDbType.Int32);}
			}
			public static OracleParameter TagNumber
			{
				get { return new OracleParameter("@AD_TAG_NO", OracleDbType.Int32);}
			}
			public static OracleParameter Indicator1
			{
				get { return new OracleParameter("@AD_IND1", OracleDbType.NVarchar2, 1);}
			}
			public static OracleParameter Indicator2
			{
				get { return new OracleParameter("@AD_IND2", OracleDbType.NVarchar2, 1);}
			}
			public static OracleParameter Key
			{
				get { return new OracleParameter("@AD_KEY", OracleDbType.NVarchar2, 250);}
			}
			public static OracleParameter Marc
			{
				get { return new OracleParameter("@AD_MARC", OracleDbType.NVarchar2, 250);}
			}
			public static OracleParameter Type
			{
				get { return new OracleParameter("@AD_TYPE", OracleDbType.NVarchar2, 1);}
			}
			public static OracleParameter User
			{
				get { return new OracleParameter("@AD_OPER", OracleDbType.NVarchar2, 25);}
			}
			public static OracleParameter Date
			{
				get { return new OracleParameter("@AD_DATETIME", OracleDbType.Date);}
			}
		}
	}
}
