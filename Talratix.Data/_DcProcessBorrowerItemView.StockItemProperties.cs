/*
 * Exposes the view's stock item and general columns as typed properties that read and write
 * through the base DataEntity getters and setters, keyed by the names held in ColumnNames. Numeric
 * and date columns use nullable types. Where, Aggregate and Having each create their clause object
 * on first read and keep it until FlushData resets the backing field.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.OleDb;

using Talratix.Data.Core;

#endregion

namespace Talratix.Data
{
	public abstract partial class _DcProcessBorrowerItemView : DataEntity
	{
		/// <summary>
		/// The column used is whatever string ColumnNames.StockItemTemporaryLocationCode holds, not
		/// necessarily the property's own name.
		/// </summary>
		public string StockItemTemporaryLocationCode
		{
			get { return base.GetString(ColumnNames.StockItemTemporaryLocationCode); }
			set { base.SetString(ColumnNames.StockItemTemporaryLocationCode, value); }
		}

		public string StockItemOpacShow
		{
			get { return base.GetString(ColumnNames.StockItemOpacShow); }
			set { base.SetString(ColumnNames.StockItemOpacShow, value); }
		}

		public string StockItemUserName
		{
			get { return base.GetString(ColumnNames.StockItemUserName); }
			set { base.SetString(ColumnNames.StockItemUserName, value); }
		}

		public string StockItemUserAlert
		{
			get { return base.GetString(ColumnNames.StockItemUserAlert); }
			set { base.SetString(ColumnNames.StockItemUserAlert, value); }
		}

		/// <summary>
		/// Monetary columns are typed decimal? and go through GetDecimal and SetDecimal, so null
		/// can be passed straight to the setter.
		/// </summary>
		public decimal? StockItemOriginalCost
		{
			get { return base.GetDecimal(ColumnNames.StockItemOriginalCost); }
			set { base.SetDecimal(ColumnNames.StockItemOriginalCost, value); }
		}

		public string StockItemProcessCode
		{
			get { return base.GetString(ColumnNames.StockItemProcessCode); }
			set { base.SetString(ColumnNames.StockItemProcessCode, value); }
		}

		public DateTime? StockItemProcessDate
		{
			get { return base.GetDateTime(ColumnNames.StockItemProcessDate); }
			set { base.SetDateTime(ColumnNames.StockItemProcessDate, value); }
		}

		/// <summary>
		/// Id and count columns use int?, with GetInt and SetInt doing the conversion.
		/// </summary>
		public int? StockItemRelatedId
		{
			get { return base.GetInt(ColumnNames.StockItemRelatedId); }
			set { base.SetInt(ColumnNames.StockItemRelatedId, value); }
		}

		public string StockItemStatsCode
		{
			get { return base.GetString(ColumnNames.StockItemStatsCode); }
			set { base.SetString(ColumnNames.StockItemStatsCode, value); }
		}

		public string StockItemStockTake
		{
			get { return base.GetString(ColumnNames.StockItemStockTake); }
			set { base.SetString(ColumnNames.StockItemStockTake, value); }
		}

		public int? StockItemTimesBorrowedForPeriod
		{
			get { return base.GetInt(ColumnNames.StockItemTimesBorrowedForPeriod); }
			set { base.SetInt(ColumnNames.StockItemTimesBorrowedForPeriod, value); }
		}

		public int? StockItemTimesBorrowed
		{
			get { return base.GetInt(ColumnNames.StockItemTimesBorrowed); }
			set { base.SetInt(ColumnNames.StockItemTimesBorrowed, value); }
		}

		public int? StockItemTimesRenewed
		{
			get { return base.GetInt(ColumnNames.StockItemTimesRenewed); }
			set { base.SetInt(ColumnNames.StockItemTimesRenewed, value); }
		}

		public int? StockItemTimesRenewedForPeriod
		{
			get { return base.GetInt(ColumnNames.StockItemTimesRenewedForPeriod); }
			set { base.SetInt(ColumnNames.StockItemTimesRenewedForPeriod, value); }
		}

		public int? StockItemTimesReserved
		{
			get { return base.GetInt(ColumnNames.StockItemTimesReserved); }
			set { base.SetInt(ColumnNames.StockItemTimesReserved, value); }
		}

		public int? StockItemTimesReservedForPeriod
		{
			get { return base.GetInt(ColumnNames.StockItemTimesReservedForPeriod); }
			set { base.SetInt(ColumnNames.StockItemTimesReservedForPeriod, value); }
		}

		public string StockItemVolume
		{
			get { return base.GetString(ColumnNames.StockItemVolume); }
			set { base.SetString(ColumnNames.StockItemVolume, value); }
		}

		public string TypeCode
		{
			get { return base.GetString(ColumnNames.TypeCode); }
			set { base.SetString(ColumnNames.TypeCode, value); }
		}

		public int? StockItemId
		{
			get { return base.GetInt(ColumnNames.StockItemId); }
			set { base.SetInt(ColumnNames.StockItemId, value); }
		}

		/// <summary>
		/// Here the property named Value and the setter's value keyword are different things: the
		/// keyword is the incoming decimal? passed to SetDecimal.
		/// </summary>
		public decimal? Value
		{
			get { return base.GetDecimal(ColumnNames.Value); }
			set { base.SetDecimal(ColumnNames.Value, value); }
		}

		/// <summary>
		/// Created on first read and reused afterwards, so conditions added through Where
		/// accumulate on one WhereClause until FlushData sets the field back to null.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if (this.whereClause == null)
				{
					this.whereClause = new WhereClause(this);
				}

				return this.whereClause;
			}
		}

		/// <summary>
		/// Created and cached the same way as Where, and also reset by FlushData.
		/// </summary>
		public AggregateClause Aggregate
		{
			get
			{
				if (this.aggregateClause == null)
				{
					this.aggregateClause = new AggregateClause(this);
				}

				return this.aggregateClause;
			}
		}

		/// <summary>
		/// Created and cached the same way as Where; FlushData clears it together with the other
		/// two clauses.
		/// </summary>
		public HavingClause Having
		{
			get
			{
				if (this.havingClause == null)
				{
					this.havingClause = new HavingClause(this);
				}

				return this.havingClause;
			}
		}
	}
}
