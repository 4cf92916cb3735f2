/*
 * Builds filter conditions on the columns of the _Borrower table for the entity that owns a
 * WhereClause. The TearOff property creates one WhereParameterTearOff per clause on first read and
 * returns that same object afterwards. Each column property on the helper makes a new
 * WhereParameter from that column's name and a parameter definition, adds it to the entity's
 * Query, and returns it to the caller. The definition comes from ParametersOracle when the
 * entity's connection string contains "CONNECT_DATA=", and from Parameters otherwise. That test
 * runs again on every read. Reading a property is what adds the condition, so each read adds one
 * more.
 */
using System;
using Talratix.Data.Core;

namespace Talratix.Data
{
    /// <summary>
    /// Encapsulates the '_Borrower' table
    /// </summary>
    ///
    public abstract partial class _Borrower : DataEntity
    {
        #region WhereParameter TearOff's
        public partial class WhereClause
        {
            /// <summary>
            /// Returns the helper for this clause, creating it on first read and caching it in
            /// tearOff. Every later read on the same WhereClause gets the same helper, and that
            /// helper acts on this clause's entity and query.
            /// </summary>
            public WhereParameterTearOff TearOff
            {
                get
                {
                    // The constructor runs once per clause. After that, this null check is the
                    // only cost of a read, and earlier callers and later callers share one helper.
                    if(tearOff == null)
                    {
                        // Passing this ties the helper to this clause, so its column properties
                        // reach this clause's entity through the helper's whereClause field.
                        tearOff = new WhereParameterTearOff(this);
                    }

                    // The cached instance is returned whether it was just made or made earlier.
                    return tearOff;
                }
            }

            #region WhereParameterTearOff Class
            /// <summary>
            /// Every property on this class is a getter with a side effect. Reading it, even only
            /// to inspect it, adds a new condition for that column to the entity's Query. Reading
            /// the same property twice gives two separate conditions on the same column.
            /// </summary>
            public class WhereParameterTearOff
            {
                /// <summary>
                /// The argument is stored without a null check. A null clause shows up only when a
                /// column property is first read, because each one dereferences whereClause.entity.
                /// </summary>
                public WhereParameterTearOff(WhereClause whereClause)
                {
                    // This field is the only state the helper keeps. Every column property reads
                    // the entity and its Query through it on each access.
                    this.whereClause = whereClause;
                }

                /// <summary>
                /// Condition on ColumnNames.Address1Id. For example, a connection string such as
                /// "Data Source=(DESCRIPTION=(CONNECT_DATA=(SERVICE_NAME=X)))" contains
                /// "CONNECT_DATA=" and takes ParametersOracle.Address1Id, while
                /// "Server=.;Database=X" does not and takes Parameters.Address1Id.
                /// </summary>
                public WhereParameter Address1Id
                {
                    get
                    {
                        WhereParameter where;
                        // string.Contains is an ordinal, case-sensitive test, so lowercase
                        // "connect_data=" takes the Parameters branch. An empty connection string
                        // also goes there. A null connection string throws NullReferenceException
                        // before any parameter is made.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.Address1Id, ParametersOracle.Address1Id);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.Address1Id, Parameters.Address1Id);
                        }
                        
                        // The condition is added before it is returned. The caller therefore gets
                        // the very object passed to AddWhereParameter and sets it up after it is
                        // already on the Query.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        // Returning the new parameter lets the caller set it up directly on the
                        // result of the property read.
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.Address1Text. Like every property here, the parameter
                /// set is chosen again on this read, so a changed connection string changes the
                /// next condition made.
                /// </summary>
                public WhereParameter Address1Text
                {
                    get
                    {
                        WhereParameter where;
                        // Same substring test as Address1Id. Only the presence of "CONNECT_DATA="
                        // matters, not where it sits in the string.
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.Address1Text, ParametersOracle.Address1Text);
                        }
                        else
                        {
							where = new WhereParameter(ColumnNames.Address1Text, Parameters.Address1Text);
                        }
                        
                        // Adds the Address1Text condition to the owning entity's Query on every
                        // read of this property.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.Address2Id, paired with the Address2Id entry of
                /// whichever parameter set the connection string selects.
                /// </summary>
                public WhereParameter Address2Id
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.Address2Id, ParametersOracle.Address2Id);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.Address2Id, Parameters.Address2Id);
                        }
                        
                        // A second read of Address2Id adds a second condition rather than reusing
                        // this one.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.Address2Text. The column name is the same in both
                /// branches; only the parameter definition changes.
                /// </summary>
                public WhereParameter Address2Text
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.Address2Text, ParametersOracle.Address2Text);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.Address2Text, Parameters.Address2Text);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.Address3Id, made and added the same way as the other
                /// address columns.
                /// </summary>
                public WhereParameter Address3Id
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.Address3Id, ParametersOracle.Address3Id);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.Address3Id, Parameters.Address3Id);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.Address3Text, the last of the three address pairs.
                /// </summary>
                public WhereParameter Address3Text
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.Address3Text, ParametersOracle.Address3Text);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.Address3Text, Parameters.Address3Text);
                        }
                        
                        // Adds the new Address3Text condition to the shared Query before it is
                        // returned.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.Barcode, using ParametersOracle.Barcode or
                /// Parameters.Barcode according to the connection string.
                /// </summary>
                public WhereParameter Barcode
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.Barcode, ParametersOracle.Barcode);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.Barcode, Parameters.Barcode);
                        }
                        
                        // Reading Barcode in a debugger watch or a log statement also runs this
                        // line and adds a condition.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.ClassCode.
                /// </summary>
                public WhereParameter ClassCode
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.ClassCode, ParametersOracle.ClassCode);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.ClassCode, Parameters.ClassCode);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.Date, paired with the Date entry of the selected
                /// parameter set.
                /// </summary>
                public WhereParameter Date
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.Date, ParametersOracle.Date);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.Date, Parameters.Date);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.DateOfBirth. The chosen definition is passed to the
                /// WhereParameter constructor as its second argument.
                /// </summary>
                public WhereParameter DateOfBirth
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.DateOfBirth, ParametersOracle.DateOfBirth);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.DateOfBirth, Parameters.DateOfBirth);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.Email, built and added like the other columns.
                /// </summary>
                public WhereParameter Email
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.Email, ParametersOracle.Email);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.Email, Parameters.Email);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.GivenName.
                /// </summary>
                public WhereParameter GivenName
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.GivenName, ParametersOracle.GivenName);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.GivenName, Parameters.GivenName);
                        }
                        
                        // The GivenName condition goes onto the same Query that every other
                        // property of this helper adds to.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.BorrowerGroupCode, paired with the BorrowerGroupCode
                /// entry of the selected parameter set.
                /// </summary>
                public WhereParameter BorrowerGroupCode
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.BorrowerGroupCode, ParametersOracle.BorrowerGroupCode);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.BorrowerGroupCode, Parameters.BorrowerGroupCode);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.Initials.
                /// </summary>
                public WhereParameter Initials
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.Initials, ParametersOracle.Initials);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.Initials, Parameters.Initials);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.LastActiveDate. The condition is made fresh on each
                /// read; no earlier instance is reused.
                /// </summary>
                public WhereParameter LastActiveDate
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.LastActiveDate, ParametersOracle.LastActiveDate);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.LastActiveDate, Parameters.LastActiveDate);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.LibraryGroupCode.
                /// </summary>
                public WhereParameter LibraryGroupCode
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.LibraryGroupCode, ParametersOracle.LibraryGroupCode);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.LibraryGroupCode, Parameters.LibraryGroupCode);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.LocationCode. StartLocationCode further down is a
                /// separate property with its own column name.
                /// </summary>
                public WhereParameter LocationCode
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.LocationCode, ParametersOracle.LocationCode);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.LocationCode, Parameters.LocationCode);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.UseMobileForNotices, chosen from ParametersOracle or
                /// Parameters by the same "CONNECT_DATA=" test.
                /// </summary>
                public WhereParameter UseMobileForNotices
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.UseMobileForNotices, ParametersOracle.UseMobileForNotices);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.UseMobileForNotices, Parameters.UseMobileForNotices);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.MobileTelephone.
                /// </summary>
                public WhereParameter MobileTelephone
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.MobileTelephone, ParametersOracle.MobileTelephone);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.MobileTelephone, Parameters.MobileTelephone);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.Id. It goes through the same register-and-return path
                /// as every other column, with no special handling.
                /// </summary>
                public WhereParameter Id
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.Id, ParametersOracle.Id);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.Id, Parameters.Id);
                        }
                        
                        // Reading Id twice adds two Id conditions to the Query.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.LoansCount.
                /// </summary>
                public WhereParameter LoansCount
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.LoansCount, ParametersOracle.LoansCount);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.LoansCount, Parameters.LoansCount);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.OpacsCount, named as the column constant stands.
                /// </summary>
                public WhereParameter OpacsCount
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.OpacsCount, ParametersOracle.OpacsCount);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.OpacsCount, Parameters.OpacsCount);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.RenewsCount.
                /// </summary>
                public WhereParameter RenewsCount
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.RenewsCount, ParametersOracle.RenewsCount);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.RenewsCount, Parameters.RenewsCount);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.ReservesCount.
                /// </summary>
                public WhereParameter ReservesCount
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.ReservesCount, ParametersOracle.ReservesCount);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.ReservesCount, Parameters.ReservesCount);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.VisitsCount, the last of the count columns.
                /// </summary>
                public WhereParameter VisitsCount
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.VisitsCount, ParametersOracle.VisitsCount);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.VisitsCount, Parameters.VisitsCount);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.User. As a property name it is separate from any user
                /// setting of the entity itself.
                /// </summary>
                public WhereParameter User
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.User, ParametersOracle.User);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.User, Parameters.User);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.AmountOwing, paired with the AmountOwing entry of the
                /// selected parameter set.
                /// </summary>
                public WhereParameter AmountOwing
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.AmountOwing, ParametersOracle.AmountOwing);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.AmountOwing, Parameters.AmountOwing);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.PIN.
                /// </summary>
                public WhereParameter PIN
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.PIN, ParametersOracle.PIN);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.PIN, Parameters.PIN);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.Reference1.
                /// </summary>
                public WhereParameter Reference1
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.Reference1, ParametersOracle.Reference1);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.Reference1, Parameters.Reference1);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.Reference2, built independently of Reference1.
                /// </summary>
                public WhereParameter Reference2
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.Reference2, ParametersOracle.Reference2);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.Reference2, Parameters.Reference2);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.RegistrationDate.
                /// </summary>
                public WhereParameter RegistrationDate
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.RegistrationDate, ParametersOracle.RegistrationDate);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.RegistrationDate, Parameters.RegistrationDate);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.SecurityLevel.
                /// </summary>
                public WhereParameter SecurityLevel
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.SecurityLevel, ParametersOracle.SecurityLevel);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.SecurityLevel, Parameters.SecurityLevel);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.Sex.
                /// </summary>
                public WhereParameter Sex
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.Sex, ParametersOracle.Sex);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.Sex, Parameters.Sex);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.Soundex. The property adds a condition on that column
                /// as it stands and computes no value itself.
                /// </summary>
                public WhereParameter Soundex
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.Soundex, ParametersOracle.Soundex);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.Soundex, Parameters.Soundex);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.StartLocationCode, separate from LocationCode.
                /// </summary>
                public WhereParameter StartLocationCode
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.StartLocationCode, ParametersOracle.StartLocationCode);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.StartLocationCode, Parameters.StartLocationCode);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.StartMembershipDate.
                /// </summary>
                public WhereParameter StartMembershipDate
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.StartMembershipDate, ParametersOracle.StartMembershipDate);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.StartMembershipDate, Parameters.StartMembershipDate);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.StatusCode. StatusDate below is a separate column with
                /// its own property.
                /// </summary>
                public WhereParameter StatusCode
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.StatusCode, ParametersOracle.StatusCode);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.StatusCode, Parameters.StatusCode);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.Surname.
                /// </summary>
                public WhereParameter Surname
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.Surname, ParametersOracle.Surname);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.Surname, Parameters.Surname);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.SurnameKey, a separate column from Surname with its own
                /// parameter definitions.
                /// </summary>
                public WhereParameter SurnameKey
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.SurnameKey, ParametersOracle.SurnameKey);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.SurnameKey, Parameters.SurnameKey);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.Title.
                /// </summary>
                public WhereParameter Title
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.Title, ParametersOracle.Title);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.Title, Parameters.Title);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.TypeCode.
                /// </summary>
                public WhereParameter TypeCode
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.TypeCode, ParametersOracle.TypeCode);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.TypeCode, Parameters.TypeCode);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.UseEmailForNotices, the email counterpart of the
                /// UseMobileForNotices property.
                /// </summary>
                public WhereParameter UseEmailForNotices
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.UseEmailForNotices, ParametersOracle.UseEmailForNotices);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.UseEmailForNotices, Parameters.UseEmailForNotices);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }
        
                /// <summary>
                /// Condition on ColumnNames.ExcludeFromDebtCollection.
                /// </summary>
                public WhereParameter ExcludeFromDebtCollection
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.ExcludeFromDebtCollection, ParametersOracle.ExcludeFromDebtCollection);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.ExcludeFromDebtCollection, Parameters.ExcludeFromDebtCollection);
                        }
                        
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Condition on ColumnNames.StatusDate, made and added the same way as the other
                /// columns.
                /// </summary>
                public WhereParameter StatusDate
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.StatusDate, ParametersOracle.StatusDate);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.StatusDate, Parameters.StatusDate);
                        }

                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Condition on ColumnNames.AllowSmartPhoneNotices. A new column needs a property
                /// like this one, with matching entries in ColumnNames, Parameters and
                /// ParametersOracle.
                /// </summary>
                public WhereParameter AllowSmartPhoneNotices
                {
                    get
                    {
                        WhereParameter where;
                        if (whereClause.entity.ConnectionString.Contains("CONNECT_DATA="))
                        {
                            where = new WhereParameter(ColumnNames.AllowSmartPhoneNotices, ParametersOracle.AllowSmartPhoneNotices);
                        }
                        else
                        {
                            where = new WhereParameter(ColumnNames.AllowSmartPhoneNotices, Parameters.AllowSmartPhoneNotices);
                        }

                        // The last column property also adds its condition to the entity's Query
                        // on each read.
                        this.whereClause.entity.Query.AddWhereParameter(where);
                        return where;
                    }
                }

                /// <summary>
                /// Set by the constructor and read by every column property. It is public, so code
                /// outside can point the helper at a different clause, and later reads then add
                /// conditions to that clause's entity instead.
                /// </summary>
                public WhereClause whereClause;
            }
            #endregion
		}

		#endregion
    }
}
