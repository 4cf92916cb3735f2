/*
 * Builds the parameterized Oracle UPDATE and DELETE commands that write one DataRow back to this
 * entity's table, plus a WhereClause helper that hands out cached per-column where parameters.
 * Both commands find the stored row by three key columns, BOR_DATETIME, BOR_LIB_GROUP and BOR_NO.
 * Their bound values come from the row's original version. The update's SET values come from the
 * row's current version. Each parameter is tied to a DataRow column through SourceColumn, so a
 * caller running the command against a row fills the values from that row. The placeholders are
 * positional, so the order of the parameter Adds must match their order in the SQL text.
 */
using System;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using System.Data.Common;
using System.Text;

namespace Talratix.Data
{
    public abstract partial class _BorrowerAudit : Talratix.Data.Core.DataEntity
    {
        /// <summary>
        /// Builds an UPDATE that overwrites all 44 listed columns of one row with the DataRow's
        /// current values and matches the row by the original values of its key columns. The SET
        /// list includes the key columns themselves (:10, :17 and :21), so a changed key is written
        /// as well. For example, if BorrowerId changed from 100 to 200, :21 binds 200 while :47
        /// binds 100, so the stored row is found under its old number and renumbered.
        /// </summary>
        protected override OracleCommand CreateUpdateCommandO()
        {
            // Only the text and parameters are prepared here. The command is returned with no
            // connection or transaction set.
            OracleCommand cmd = new OracleCommand();
            StringBuilder sb = new StringBuilder();
            // The table name is concatenated rather than bound because Oracle bind variables can
            // stand only for values, not for identifiers such as table names.
            sb.AppendLine(@"Update " + this.Table);
            sb.AppendLine("Set ");
            // Each AppendLine puts one assignment on its own line, and the newline separates the
            // tokens. Every SET entry except the last must end in a comma, and the placeholders :1
            // to :44 are filled by the first 44 Adds below, in that order.
            sb.AppendLine("AUDIT_TYPE = :1,");
            sb.AppendLine("BOR_ADDR1_NO = :2,");
            sb.AppendLine("BOR_ADDR1_TXT = :3,");
            sb.AppendLine("BOR_ADDR2_NO = :4,");
            sb.AppendLine("BOR_ADDR2_TXT = :5,");
            sb.AppendLine("BOR_ADDR3_NO = :6,");
            sb.AppendLine("BOR_ADDR3_TXT = :7,");
            sb.AppendLine("BOR_BAR_NO = :8,");
            sb.AppendLine("BOR_CLASS = :9,");
            sb.AppendLine("BOR_DATETIME = :10,");
            sb.AppendLine("BOR_DOB = :11,");
            sb.AppendLine("BOR_EMAIL = :12,");
            sb.AppendLine("BOR_GIVEN = :13,");
            sb.AppendLine("BOR_GROUP = :14,");
            sb.AppendLine("BOR_INIT = :15,");
            sb.AppendLine("BOR_LASTACTIVE = :16,");
            sb.AppendLine("BOR_LIB_GROUP = :17,");
            sb.AppendLine("BOR_LOCATION = :18,");
            sb.AppendLine("BOR_MOB_USFN = :19,");
            sb.AppendLine("BOR_MOBILE_TEL = :20,");
            sb.AppendLine("BOR_NO = :21,");
            sb.AppendLine("BOR_NO_LOANS = :22,");
            sb.AppendLine("BOR_NO_OPACS = :23,");
            sb.AppendLine("BOR_NO_RENEWS = :24,");
            sb.AppendLine("BOR_NO_RESERVES = :25,");
            sb.AppendLine("BOR_NO_VISITS = :26,");
            sb.AppendLine("BOR_OPER = :27,");
            sb.AppendLine("BOR_OWING = :28,");
            sb.AppendLine("BOR_PIN = :29,");
            sb.AppendLine("BOR_REF1 = :30,");
            sb.AppendLine("BOR_REF2 = :31,");
            sb.AppendLine("BOR_REGDATE = :32,");
            sb.AppendLine("BOR_SECURITY = :33,");
            sb.AppendLine("BOR_SEX = :34,");
            sb.AppendLine("BOR_SOUNDEX = :35,");
            sb.AppendLine("BOR_START_LOCATION = :36,");
            sb.AppendLine("BOR_START_MSHIP = :37,");
            sb.AppendLine("BOR_STATUS = :38,");
            sb.AppendLine("BOR_SURNAME = :39,");
            sb.AppendLine("BOR_SURNAME_KEY = :40,");
            sb.AppendLine("BOR_TITLE = :41,");
            sb.AppendLine("BOR_TYPE = :42,");
            sb.AppendLine("BOR_USE_EMAIL = :43,");
            // Being the last SET item, this line has no trailing comma. Adding a column after it
            // means adding a comma here and renumbering every placeholder that follows.
            sb.AppendLine("BOR_ALLOW_SP_NOTICES = :44");
            // The WHERE conditions use :45 to :47 for the same three columns, in the same order,
            // that the delete command matches on.
            sb.AppendLine("Where");
            sb.AppendLine("BOR_DATETIME = :45 and");
            sb.AppendLine("BOR_LIB_GROUP = :46 and");
            // The last condition carries no trailing "and". Adding a fourth key column means
            // extending this line and adding a 48th parameter.
            sb.AppendLine("BOR_NO = :47");
            // The command never sets BindByName, and an OracleCommand binds by position by
            // default. The n-th Add below therefore fills the n-th placeholder in the text,
            // whatever name the parameter carries.
            cmd.CommandText = sb.ToString();

            OracleParameter[] parameters = new OracleParameter[47];

            // SourceColumn names the DataRow column that the value is read from. SourceVersion
            // Current sends the value as it stands after the row's edits. Moving, inserting or
            // dropping one Add shifts every later value into the wrong SQL column, with no error
            // as long as the types still convert.
            parameters[0] = cmd.Parameters.Add(ParametersOracle.Type);
            parameters[0].SourceColumn = ColumnNames.Type;
            parameters[0].SourceVersion = DataRowVersion.Current;

            parameters[1] = cmd.Parameters.Add(ParametersOracle.Address1Id);
            parameters[1].SourceColumn = ColumnNames.Address1Id;
            parameters[1].SourceVersion = DataRowVersion.Current;

            parameters[2] = cmd.Parameters.Add(ParametersOracle.Address1Text);
            parameters[2].SourceColumn = ColumnNames.Address1Text;
            parameters[2].SourceVersion = DataRowVersion.Current;

            parameters[3] = cmd.Parameters.Add(ParametersOracle.Address2Id);
            parameters[3].SourceColumn = ColumnNames.Address2Id;
            parameters[3].SourceVersion = DataRowVersion.Current;

            parameters[4] = cmd.Parameters.Add(ParametersOracle.Address2Text);
            parameters[4].SourceColumn = ColumnNames.Address2Text;
            parameters[4].SourceVersion = DataRowVersion.Current;

            parameters[5] = cmd.Parameters.Add(ParametersOracle.Address3Id);
            parameters[5].SourceColumn = ColumnNames.Address3Id;
            parameters[5].SourceVersion = DataRowVersion.Current;

            parameters[6] = cmd.Parameters.Add(ParametersOracle.Address3Text);
            parameters[6].SourceColumn = ColumnNames.Address3Text;
            parameters[6].SourceVersion = DataRowVersion.Current;

            parameters[7] = cmd.Parameters.Add(ParametersOracle.BorrowerBarcode);
            parameters[7].SourceColumn = ColumnNames.BorrowerBarcode;
            parameters[7].SourceVersion = DataRowVersion.Current;

            parameters[8] = cmd.Parameters.Add(ParametersOracle.ClassCode);
            parameters[8].SourceColumn = ColumnNames.ClassCode;
            parameters[8].SourceVersion = DataRowVersion.Current;

            // The Date column is bound here as :10 with its current value and again further down
            // as :45 with its original value. This lets a row's BOR_DATETIME key be changed in
            // place.
            parameters[9] = cmd.Parameters.Add(ParametersOracle.Date);
            parameters[9].SourceColumn = ColumnNames.Date;
            parameters[9].SourceVersion = DataRowVersion.Current;

            parameters[10] = cmd.Parameters.Add(ParametersOracle.DateOfBirth);
            parameters[10].SourceColumn = ColumnNames.DateOfBirth;
            parameters[10].SourceVersion = DataRowVersion.Current;

            parameters[11] = cmd.Parameters.Add(ParametersOracle.Email);
            parameters[11].SourceColumn = ColumnNames.Email;
            parameters[11].SourceVersion = DataRowVersion.Current;

            parameters[12] = cmd.Parameters.Add(ParametersOracle.GivenName);
            parameters[12].SourceColumn = ColumnNames.GivenName;
            parameters[12].SourceVersion = DataRowVersion.Current;

            parameters[13] = cmd.Parameters.Add(ParametersOracle.BorrowerGroupCode);
            parameters[13].SourceColumn = ColumnNames.BorrowerGroupCode;
            parameters[13].SourceVersion = DataRowVersion.Current;

            parameters[14] = cmd.Parameters.Add(ParametersOracle.Initials);
            parameters[14].SourceColumn = ColumnNames.Initials;
            parameters[14].SourceVersion = DataRowVersion.Current;

            parameters[15] = cmd.Parameters.Add(ParametersOracle.LastActiveDate);
            parameters[15].SourceColumn = ColumnNames.LastActiveDate;
            parameters[15].SourceVersion = DataRowVersion.Current;

            parameters[16] = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
            parameters[16].SourceColumn = ColumnNames.LibraryGroupCode;
            parameters[16].SourceVersion = DataRowVersion.Current;

            parameters[17] = cmd.Parameters.Add(ParametersOracle.LocationCode);
            parameters[17].SourceColumn = ColumnNames.LocationCode;
            parameters[17].SourceVersion = DataRowVersion.Current;

            // The SQL column (BOR_MOB_USFN at :19) and the DataRow column (UseMobileForNotices) do
            // not share a name. Only their shared position links them.
            parameters[18] = cmd.Parameters.Add(ParametersOracle.UseMobileForNotices);
            parameters[18].SourceColumn = ColumnNames.UseMobileForNotices;
            parameters[18].SourceVersion = DataRowVersion.Current;

            parameters[19] = cmd.Parameters.Add(ParametersOracle.MobileTelephone);
            parameters[19].SourceColumn = ColumnNames.MobileTelephone;
            parameters[19].SourceVersion = DataRowVersion.Current;

            parameters[20] = cmd.Parameters.Add(ParametersOracle.BorrowerId);
            parameters[20].SourceColumn = ColumnNames.BorrowerId;
            parameters[20].SourceVersion = DataRowVersion.Current;

            parameters[21] = cmd.Parameters.Add(ParametersOracle.LoansCount);
            parameters[21].SourceColumn = ColumnNames.LoansCount;
            parameters[21].SourceVersion = DataRowVersion.Current;

            parameters[22] = cmd.Parameters.Add(ParametersOracle.OpacsCount);
            parameters[22].SourceColumn = ColumnNames.OpacsCount;
            parameters[22].SourceVersion = DataRowVersion.Current;

            parameters[23] = cmd.Parameters.Add(ParametersOracle.RenewsCount);
            parameters[23].SourceColumn = ColumnNames.RenewsCount;
            parameters[23].SourceVersion = DataRowVersion.Current;

            parameters[24] = cmd.Parameters.Add(ParametersOracle.ReservesCount);
            parameters[24].SourceColumn = ColumnNames.ReservesCount;
            parameters[24].SourceVersion = DataRowVersion.Current;

            parameters[25] = cmd.Parameters.Add(ParametersOracle.VisitsCount);
            parameters[25].SourceColumn = ColumnNames.VisitsCount;
            parameters[25].SourceVersion = DataRowVersion.Current;

            // parameters[26] fills :27, which is BOR_OPER, from the User column. As with the other
            // entries, the link between SQL column and row column is the index, not the name.
            parameters[26] = cmd.Parameters.Add(ParametersOracle.User);
            parameters[26].SourceColumn = ColumnNames.User;
            parameters[26].SourceVersion = DataRowVersion.Current;

            parameters[27] = cmd.Parameters.Add(ParametersOracle.AmountOwing);
            parameters[27].SourceColumn = ColumnNames.AmountOwing;
            parameters[27].SourceVersion = DataRowVersion.Current;

            parameters[28] = cmd.Parameters.Add(ParametersOracle.PIN);
            parameters[28].SourceColumn = ColumnNames.PIN;
            parameters[28].SourceVersion = DataRowVersion.Current;

            parameters[29] = cmd.Parameters.Add(ParametersOracle.Reference1);
            parameters[29].SourceColumn = ColumnNames.Reference1;
            parameters[29].SourceVersion = DataRowVersion.Current;

            parameters[30] = cmd.Parameters.Add(ParametersOracle.Reference2);
            parameters[30].SourceColumn = ColumnNames.Reference2;
            parameters[30].SourceVersion = DataRowVersion.Current;

            parameters[31] = cmd.Parameters.Add(ParametersOracle.RegistrationDate);
            parameters[31].SourceColumn = ColumnNames.RegistrationDate;
            parameters[31].SourceVersion = DataRowVersion.Current;

            parameters[32] = cmd.Parameters.Add(ParametersOracle.SecurityLevel);
            parameters[32].SourceColumn = ColumnNames.SecurityLevel;
            parameters[32].SourceVersion = DataRowVersion.Current;

            parameters[33] = cmd.Parameters.Add(ParametersOracle.Sex);
            parameters[33].SourceColumn = ColumnNames.Sex;
            parameters[33].SourceVersion = DataRowVersion.Current;

            parameters[34] = cmd.Parameters.Add(ParametersOracle.Soundex);
            parameters[34].SourceColumn = ColumnNames.Soundex;
            parameters[34].SourceVersion = DataRowVersion.Current;

            parameters[35] = cmd.Parameters.Add(ParametersOracle.StartLocationCode);
            parameters[35].SourceColumn = ColumnNames.StartLocationCode;
            parameters[35].SourceVersion = DataRowVersion.Current;

            parameters[36] = cmd.Parameters.Add(ParametersOracle.StartMembershipDate);
            parameters[36].SourceColumn = ColumnNames.StartMembershipDate;
            parameters[36].SourceVersion = DataRowVersion.Current;

            parameters[37] = cmd.Parameters.Add(ParametersOracle.StatusCode);
            parameters[37].SourceColumn = ColumnNames.StatusCode;
            parameters[37].SourceVersion = DataRowVersion.Current;

            parameters[38] = cmd.Parameters.Add(ParametersOracle.Surname);
            parameters[38].SourceColumn = ColumnNames.Surname;
            parameters[38].SourceVersion = DataRowVersion.Current;

            parameters[39] = cmd.Parameters.Add(ParametersOracle.SurnameKey);
            parameters[39].SourceColumn = ColumnNames.SurnameKey;
            parameters[39].SourceVersion = DataRowVersion.Current;

            parameters[40] = cmd.Parameters.Add(ParametersOracle.Title);
            parameters[40].SourceColumn = ColumnNames.Title;
            parameters[40].SourceVersion = DataRowVersion.Current;

            parameters[41] = cmd.Parameters.Add(ParametersOracle.TypeCode);
            parameters[41].SourceColumn = ColumnNames.TypeCode;
            parameters[41].SourceVersion = DataRowVersion.Current;

            parameters[42] = cmd.Parameters.Add(ParametersOracle.UseEmailForNotices);
            parameters[42].SourceColumn = ColumnNames.UseEmailForNotices;
            parameters[42].SourceVersion = DataRowVersion.Current;

            // This is the 44th and final SET value. From the next Add on, parameters read the
            // row's original values for the WHERE clause.
            parameters[43] = cmd.Parameters.Add(ParametersOracle.AllowSmartPhoneNotices);
            parameters[43].SourceColumn = ColumnNames.AllowSmartPhoneNotices;
            parameters[43].SourceVersion = DataRowVersion.Current;

            // Original makes the value come from the row as it was loaded or last accepted, not
            // from the edited state. If Current were used here, editing a key column would point
            // the WHERE at a key that does not exist in the table yet, and the update would match
            // nothing.
            parameters[44] = cmd.Parameters.Add(ParametersOracle.Date);
            parameters[44].SourceColumn = ColumnNames.Date;
            parameters[44].SourceVersion = DataRowVersion.Original;

            parameters[45] = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
            parameters[45].SourceColumn = ColumnNames.LibraryGroupCode;
            parameters[45].SourceVersion = DataRowVersion.Original;

            // When this command runs through a DbDataAdapter, an update that affects zero rows is
            // reported as a concurrency failure. That happens, for example, when the stored key no
            // longer equals these original values.
            parameters[46] = cmd.Parameters.Add(ParametersOracle.BorrowerId);
            parameters[46].SourceColumn = ColumnNames.BorrowerId;
            parameters[46].SourceVersion = DataRowVersion.Original;


            // The parameters carry no values at this point. They are filled from each row's
            // SourceColumn and SourceVersion when the command is executed for that row.
            return cmd;
        }

        /// <summary>
        /// Builds a DELETE that removes the row whose three key columns equal the DataRow's
        /// original values. Only those columns are bound, numbered :1 to :3 in the same order as
        /// the update's :45 to :47, and added in that order because binding is positional.
        /// </summary>
        protected override OracleCommand CreateDeleteCommandO()
        {
            OracleCommand cmd = new OracleCommand();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Delete From " + this.Table);
            sb.AppendLine("Where");
            sb.AppendLine("BOR_DATETIME = :1 and");
            sb.AppendLine("BOR_LIB_GROUP = :2 and");
            // The last condition has no trailing "and". The three conditions must stay in the
            // order of the three Adds below.
            sb.AppendLine("BOR_NO = :3");
            cmd.CommandText = sb.ToString();

            OracleParameter[] parameters = new OracleParameter[3];

            // Original is the only version a DataRow in the Deleted state still holds, since
            // deleting discards its current values. Reading Current for such a row throws, so
            // every parameter here must use Original.
            parameters[0] = cmd.Parameters.Add(ParametersOracle.Date);
            parameters[0].SourceColumn = ColumnNames.Date;
            parameters[0].SourceVersion = DataRowVersion.Original;

            parameters[1] = cmd.Parameters.Add(ParametersOracle.LibraryGroupCode);
            parameters[1].SourceColumn = ColumnNames.LibraryGroupCode;
            parameters[1].SourceVersion = DataRowVersion.Original;

            parameters[2] = cmd.Parameters.Add(ParametersOracle.BorrowerId);
            parameters[2].SourceColumn = ColumnNames.BorrowerId;
            parameters[2].SourceVersion = DataRowVersion.Original;


            return cmd;
        }
        #region WhereClause

        public partial class WhereClause
        {
            private Talratix.Data.Core.DataEntity entity;
            /// <summary>
            /// The constructor only stores the entity. No where parameter is created until one of
            /// the properties below is first read.
            /// </summary>
            public WhereClause(Talratix.Data.Core.DataEntity entity)
            {
                this.entity = entity;
            }

            /// <summary>
            /// Every property shown below follows one pattern. The first read takes the parameter
            /// from TearOff and stores it in the field, and later reads on the same WhereClause
            /// return that same cached object. Changes made to it through one read are therefore
            /// seen by the next.
            /// </summary>
            private Talratix.Data.Core.WhereParameter type;
            public Talratix.Data.Core.WhereParameter Type
            {
                get
                {
                    // If TearOff yields null, the field stays null and the next read asks TearOff
                    // again. Caching only takes hold once a non-null parameter has been obtained.
                    if (this.type == null)
                    {
                        this.type = TearOff.Type;
                    }
                    return type;
                }
            }

            private Talratix.Data.Core.WhereParameter address1Id;
            public Talratix.Data.Core.WhereParameter Address1Id
            {
                get
                {
                    if (this.address1Id == null)
                    {
                        this.address1Id = TearOff.Address1Id;
                    }
                    return address1Id;
                }
            }

            private Talratix.Data.Core.WhereParameter address1Text;
            public Talratix.Data.Core.WhereParameter Address1Text
            {
                get
                {
                    if (this.address1Text == null)
                    {
                        this.address1Text = TearOff.Address1Text;
                    }
                    return address1Text;
                }
            }

            private Talratix.Data.Core.WhereParameter address2Id;
            public Talratix.Data.Core.WhereParameter Address2Id
            {
                get
                {
                    if (this.address2Id == null)
                    {
                        this.address2Id = TearOff.Address2Id;
                    }
                    return address2Id;
                }
            }

            private Talratix.Data.Core.WhereParameter address2Text;
            public Talratix.Data.Core.WhereParameter Address2Text
            {
                get
                {
                    if (this.address2Text == null)
                    {
                        this.address2Text = TearOff.Address2Text;
                    }
                    return address2Text;
                }
            }

            private Talratix.Data.Core.WhereParameter address3Id;
            public Talratix.Data.Core.WhereParameter Address3Id
            {
                get
                {
                    if (this.address3Id == null)
                    {
                        this.address3Id = TearOff.Address3Id;
                    }
                    return address3Id;
                }
            }

            private Talratix.Data.Core.WhereParameter address3Text;
            public Talratix.Data.Core.WhereParameter Address3Text
            {
                get
                {
                    if (this.address3Text == null)
                    {
                        this.address3Text = TearOff.Address3Text;
                    }
                    return address3Text;
                }
            }

            private Talratix.Data.Core.WhereParameter borrowerBarcode;
            public Talratix.Data.Core.WhereParameter BorrowerBarcode
            {
                get
                {
                    if (this.borrowerBarcode == null)
                    {
                        this.borrowerBarcode = TearOff.BorrowerBarcode;
                    }
                    return borrowerBarcode;
                }
            }

            private Talratix.Data.Core.WhereParameter classCode;
            public Talratix.Data.Core.WhereParameter ClassCode
            {
                get
                {
                    if (this.classCode == null)
                    {
                        this.classCode = TearOff.ClassCode;
                    }
                    return classCode;
                }
            }

            /// <summary>
            /// Date, LibraryGroupCode and BorrowerId are the three columns that the update and
            /// delete commands use as the row key.
            /// </summary>
            private Talratix.Data.Core.WhereParameter date;
            public Talratix.Data.Core.WhereParameter Date
            {
                get
                {
                    if (this.date == null)
                    {
                        this.date = TearOff.Date;
                    }
                    return date;
                }
            }

            private Talratix.Data.Core.WhereParameter dateOfBirth;
            public Talratix.Data.Core.WhereParameter DateOfBirth
            {
                get
                {
                    if (this.dateOfBirth == null)
                    {
                        this.dateOfBirth = TearOff.DateOfBirth;
                    }
                    return dateOfBirth;
                }
            }

            private Talratix.Data.Core.WhereParameter email;
            public Talratix.Data.Core.WhereParameter Email
            {
                get
                {
                    if (this.email == null)
                    {
                        this.email = TearOff.Email;
                    }
                    return email;
                }
            }

            private Talratix.Data.Core.WhereParameter givenName;
            public Talratix.Data.Core.WhereParameter GivenName
            {
                get
                {
                    if (this.givenName == null)
                    {
                        this.givenName = TearOff.GivenName;
                    }
                    return givenName;
                }
            }

            private Talratix.Data.Core.WhereParameter borrowerGroupCode;
            public Talratix.Data.Core.WhereParameter BorrowerGroupCode
            {
                get
                {
                    if (this.borrowerGroupCode == null)
                    {
                        this.borrowerGroupCode = TearOff.BorrowerGroupCode;
                    }
                    return borrowerGroupCode;
                }
            }

            private Talratix.Data.Core.WhereParameter initials;
            public Talratix.Data.Core.WhereParameter Initials
            {
                get
                {
                    if (this.initials == null)
                    {
                        this.initials = TearOff.Initials;
                    }
                    return initials;
                }
            }

            private Talratix.Data.Core.WhereParameter lastActiveDate;
            public Talratix.Data.Core.WhereParameter LastActiveDate
            {
                get
                {
                    if (this.lastActiveDate == null)
                    {
                        this.lastActiveDate = TearOff.LastActiveDate;
                    }
                    return lastActiveDate;
                }
            }

            private Talratix.Data.Core.WhereParameter libraryGroupCode;
            public Talratix.Data.Core.WhereParameter LibraryGroupCode
            {
                get
                {
                    if (this.libraryGroupCode == null)
                    {
                        this.libraryGroupCode = TearOff.LibraryGroupCode;
                    }
                    return libraryGroupCode;
                }
            }

            private Talratix.Data.Core.WhereParameter locationCode;
            public Talratix.Data.Core.WhereParameter LocationCode
            {
                get
                {
                    if (this.locationCode == null)
                    {
                        this.locationCode = TearOff.LocationCode;
                    }
                    return locationCode;
                }
            }

            private Talratix.Data.Core.WhereParameter useMobileForNotices;
            public Talratix.Data.Core.WhereParameter UseMobileForNotices
            {
                get
                {
                    if (this.useMobileForNotices == null)
                    {
                        this.useMobileForNotices = TearOff.UseMobileForNotices;
                    }
                    return useMobileForNotices;
                }
            }

            private Talratix.Data.Core.WhereParameter mobileTelephone;
            public Talratix.Data.Core.WhereParameter MobileTelephone
            {
                get
                {
                    if (this.mobileTelephone == null)
                    {
                        this.mobileTelephone = TearOff.MobileTelephone;
                    }
                    return mobileTelephone;
                }
            }

            /// <summary>
            /// BorrowerId feeds BOR_NO, the third key column. Its cached parameter is obtained in
            /// the same lazy way as the columns that are not keys.
            /// </summary>
            private Talratix.Data.Core.WhereParameter borrowerId;
            public Talratix.Data.Core.WhereParameter BorrowerId
            {
                get
                {
                    if (this.borrowerId == null)
                    {
                        this.borrowerId = TearOff.BorrowerId;
                    }
                    return borrowerId;
                }
            }

            private Talratix.Data.Core.WhereParameter loansCount;
            public Talratix.Data.Core.WhereParameter LoansCount
            {
                get
                {
                    if (this.loansCount == null)
                    {
                        this.loansCount = TearOff.LoansCount;
                    }
                    return loansCount;
                }
            }

            private Talratix.Data.Core.WhereParameter opacsCount;
            public Talratix.Data.Core.WhereParameter OpacsCount
            {
                get
                {
                    if (this.opacsCount == null)
                    {
                        this.opacsCount = TearOff.OpacsCount;
                    }
                    return opacsCount;
                }
            }

            private Talratix.Data.Core.WhereParameter renewsCount;
            public Talratix.Data.Core.WhereParameter RenewsCount
            {
                get
                {
                    if (this.renewsCount == null)
                    {
                        this.renewsCount = TearOff.RenewsCount;
                    }
                    return renewsCount;
                }
            }

            private Talratix.Data.Core.WhereParameter reservesCount;
            public Talratix.Data.Core.WhereParameter ReservesCount
            {
                get
                {
                    if (this.reservesCount == null)
                    {
                        this.reservesCount = TearOff.ReservesCount;
                    }
                    return reservesCount;
                }
            }

            private Talratix.Data.Core.WhereParameter visitsCount;
            public Talratix.Data.Core.WhereParameter VisitsCount
            {
                get
                {
                    if (this.visitsCount == null)
                    {
                        this.visitsCount = TearOff.VisitsCount;
                    }
                    return visitsCount;
                }
            }

            private Talratix.Data.Core.WhereParameter user;
            public Talratix.Data.Core.WhereParameter User
            {
                get
                {
                    if (this.user == null)
                    {
                        this.user = TearOff.User;
                    }
                    return user;
                }
            }

            private Talratix.Data.Core.WhereParameter amountOwing;
            public Talratix.Data.Core.WhereParameter AmountOwing
            {
                get
                {
                    if (this.amountOwing == null)
                    {
                        this.amountOwing = TearOff.AmountOwing;
                    }
                    return amountOwing;
                }
            }

            /// <summary>
            /// The backing field keeps the property name with only the first letter lowered, giving
            /// pIN for PIN. It is checked and filled exactly like the others.
            /// </summary>
            private Talratix.Data.Core.WhereParameter pIN;
            public Talratix.Data.Core.WhereParameter PIN
            {
                get
                {
                    if (this.pIN == null)
                    {
                        this.pIN = TearOff.PIN;
                    }
                    return pIN;
                }
            }

            private Talratix.Data.Core.WhereParameter reference1;
            public Talratix.Data.Core.WhereParameter Reference1
            {
                get
                {
                    if (this.reference1 == null)
                    {
                        this.reference1 = TearOff.Reference1;
                    }
                    return reference1;
                }
            }

            private Talratix.Data.Core.WhereParameter reference2;
            public Talratix.Data.Core.WhereParameter Reference2
            {
                get
                {
                    if (this.reference2 == null)
                    {
                        this.reference2 = TearOff.Reference2;
                    }
                    return reference2;
                }
            }

            private Talratix.Data.Core.WhereParameter registrationDate;
            public Talratix.Data.Core.WhereParameter RegistrationDate
            {
                get
                {
                    if (this.registrationDate == null)
                    {
                        this.registrationDate = TearOff.RegistrationDate;
                    }
                    return registrationDate;
                }
            }

            private Talratix.Data.Core.WhereParameter securityLevel;
            public Talratix.Data.Core.WhereParameter SecurityLevel
            {
                get
                {
                    if (this.securityLevel == null)
                    {
                        this.securityLevel = TearOff.SecurityLevel;
                    }
                    return securityLevel;
                }
            }

            private Talratix.Data.Core.WhereParameter sex;
            public Talratix.Data.Core.WhereParameter Sex
            {
                get
                {
                    if (this.sex == null)
                    {
                        this.sex = TearOff.Sex;
                    }
                    return sex;
                }
            }

            private Talratix.Data.Core.WhereParameter soundex;
            public Talratix.Data.Core.WhereParameter Soundex
            {
                get
                {
                    if (this.soundex == null)
                    {
                        this.soundex = TearOff.Soundex;
                    }
                    return soundex;
                }
            }

            private Talratix.Data.Core.WhereParameter startLocationCode;
            public Talratix.Data.Core.WhereParameter StartLocationCode
            {
                get
                {
                    if (this.startLocationCode == null)
                    {
                        this.startLocationCode = TearOff.StartLocationCode;
                    }
                    return startLocationCode;
                }
            }

            /// <summary>
            /// These cache fields match the last eight columns of the update's SET list,
            /// StartMembershipDate through AllowSmartPhoneNotices, in the same order. Like the
            /// fields above, each starts out null.
            /// </summary>
            private Talratix.Data.Core.WhereParameter startMembershipDate;

            private Talratix.Data.Core.WhereParameter statusCode;

            private Talratix.Data.Core.WhereParameter surname;

            private Talratix.Data.Core.WhereParameter surnameKey;

            private Talratix.Data.Core.WhereParameter title;

            private Talratix.Data.Core.WhereParameter typeCode;

            private Talratix.Data.Core.WhereParameter useEmailForNotices;

            private Talratix.Data.Core.WhereParameter allowSmartPhoneNotices;

            private WhereParameterTearOff tearOff;
        }

        #endregion
    }
}
