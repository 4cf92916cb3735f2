/*
 * Builds and answers location-based and group-based permission checks for one library location
 * group at a time. Load or LoadByLibGroup must run before the checks mean anything. It reads the
 * restriction and super-group options over the library connection. Over the local connection, it
 * then fills one location mask and one group mask for each data area and permission. Each mask
 * holds the group's own locations and name, and then those of every group that grants it a permit
 * row. CheckPermission and CheckPermissionGroup read a mask through GetLocationList or
 * GetGroupList and match a code with MaskContains; until a load finds restriction enabled, both
 * return true.
 */
using System;
using System.Text;
using Talratix.Data;
using Talratix.Data.Core;

namespace Talratix.Business
{
    public class GroupSecurity
    {
        /// <summary>
        /// Every mask array below gets this many slots, indexed by the permission's int value, so a
        /// permission value of 11 or more makes GetLocationList, GetGroupList and AddToMask throw
        /// IndexOutOfRangeException.
        /// </summary>
        private const int MASK_LENGTH = 11;       // this must == number of permission values.  No. of values is next enum value
        /// <summary>
        /// localConnectString serves the location and permit lookups, libConnectString only the
        /// options read in NeedSecurity; the constructor trims both.
        /// </summary>
        private string localConnectString;
        private string libConnectString;
        private object lastUpdate;
        /// <summary>
        /// Group name seen by the previous NeedReload call; it starts as an empty string.
        /// </summary>
        private string lastLibGroup;
        
        /// <summary>
        /// Location masks, one array per data area: the slot at (int)permission holds comma
        /// separated quoted location codes such as 'MAIN', 'BR1', or null when nothing has been
        /// written.
        /// </summary>
        private string[] authorityMasks;
        private string[] borrowerMasks;
        private string[] catalogueMasks;
        private string[] catalogueTagMasks;
        private string[] documentMasks;
        private string[] groupMasks;
        private string[] itemMasks;
        private string[] locationMasks;
        private string[] loginMasks;
        private string[] orderMasks;
        private string[] parameterMasks;
        private string[] periodicalMasks;
        private string[] reportSmtpMasks;
        private string[] userNameMasks;
        
        /// <summary>
        /// Group masks, parallel to the location masks: each slot holds comma separated group
        /// names, first the loaded group and then each group that granted a permit for that area
        /// and permission.
        /// </summary>
        private string[] authorityGroupMasks;
        private string[] borrowerGroupMasks;
        private string[] catalogueGroupMasks;
        private string[] catalogueTagGroupMasks;
        private string[] documentGroupMasks;
        private string[] groupGroupMasks;
        private string[] itemGroupMasks;
        private string[] locationGroupMasks;
        private string[] loginGroupMasks;
        private string[] orderGroupMasks;
        private string[] parameterGroupMasks;
        private string[] periodicalGroupMasks;
        private string[] reportSmtpGroupMasks;
        private string[] userNameGroupMasks;

        /// <summary>
        /// Both flags start false and are set only inside NeedSecurity.
        /// </summary>
        private bool isSuperGroup;
        private bool groupSecurityEnabled;
        /// <summary>
        /// Group last passed to LoadByLibGroup or found by Load; it is null before any load.
        /// </summary>
        private string libGroup;

        /// <summary>
        /// Trim throws NullReferenceException on a null connection string. All 28 mask arrays start
        /// with null slots, and security starts disabled, so before a load every check returns
        /// true.
        /// </summary>
        public GroupSecurity(string libConnectString, string localConnectString)
        {
            this.libConnectString = libConnectString.Trim();
            this.localConnectString = localConnectString.Trim();
            this.lastLibGroup = "";
            this.lastUpdate = null;
            
            this.authorityMasks = new string[MASK_LENGTH];
            this.borrowerMasks = new string[MASK_LENGTH];
            this.catalogueMasks = new string[MASK_LENGTH];
            this.catalogueTagMasks = new string[MASK_LENGTH];
            this.documentMasks = new string[MASK_LENGTH];
            this.groupMasks = new string[MASK_LENGTH];
            this.itemMasks = new string[MASK_LENGTH];
            this.locationMasks = new string[MASK_LENGTH];
            this.loginMasks = new string[MASK_LENGTH];
            this.orderMasks = new string[MASK_LENGTH];
            this.parameterMasks = new string[MASK_LENGTH];
            this.periodicalMasks = new string[MASK_LENGTH];
            this.reportSmtpMasks = new string[MASK_LENGTH];
            this.userNameMasks = new string[MASK_LENGTH];

            this.authorityGroupMasks = new string[MASK_LENGTH];
            this.borrowerGroupMasks = new string[MASK_LENGTH];
            this.catalogueGroupMasks = new string[MASK_LENGTH];
            this.catalogueTagGroupMasks = new string[MASK_LENGTH];
            this.documentGroupMasks = new string[MASK_LENGTH];
            this.groupGroupMasks = new string[MASK_LENGTH];
            this.itemGroupMasks = new string[MASK_LENGTH];
            this.locationGroupMasks = new string[MASK_LENGTH];
            this.loginGroupMasks = new string[MASK_LENGTH];
            this.orderGroupMasks = new string[MASK_LENGTH];
            this.parameterGroupMasks = new string[MASK_LENGTH];
            this.periodicalGroupMasks = new string[MASK_LENGTH];
            this.reportSmtpGroupMasks = new string[MASK_LENGTH];
            this.userNameGroupMasks = new string[MASK_LENGTH];

            this.isSuperGroup = false;
            this.groupSecurityEnabled = false;
        }

        /// <summary>
        /// Becomes true once NeedSecurity has seen the LIB_GROUP_RESTRICT option set; while false,
        /// both check methods allow everything without looking at the masks.
        /// </summary>
        public bool GroupSecurityEnabled
        {
            get    
            {
                return this.groupSecurityEnabled; 
            }
        }

        /// <summary>
        /// Becomes true once a load is made for the group named by the LIB_GROUP_SUPER option,
        /// whose masks are then left empty.
        /// </summary>
        public bool IsSuperGroup
        {
            get { return this.isSuperGroup; }
        }

        public string LibGroup
        {
            get { return this.libGroup; }
        }

        /// <summary>
        /// Returns the stored location mask for one data area and permission. The Length tests
        /// always pass because every array is created with MASK_LENGTH slots. A table value with no
        /// case here, such as Calendar, leaves the result empty.
        /// </summary>
        public string GetLocationList(GroupSecurityTableType table, GroupSecurityPermissionType permission)
        {
            string locationList = string.Empty;
            
            switch (table)
            {
                 
                case GroupSecurityTableType.Authority:
                    if (this.authorityMasks.Length.Equals(MASK_LENGTH))
                    {
                        locationList = this.authorityMasks[(int)permission];
                    }
                    break;
                case GroupSecurityTableType.Borrower:
                    if (this.borrowerMasks.Length.Equals(MASK_LENGTH))
                    {
                        locationList = this.borrowerMasks[(int)permission];
                    }
                    break;
                case GroupSecurityTableType.Catalogue:
                    if (this.catalogueMasks.Length.Equals(MASK_LENGTH))
                    {
                        locationList = this.catalogueMasks[(int)permission];
                    }
                    break;
                case GroupSecurityTableType.CatalogueTag:
                    if (this.catalogueTagMasks.Length.Equals(MASK_LENGTH))
                    {
                        locationList = this.catalogueTagMasks[(int)permission];
                    }
                    break;
                case GroupSecurityTableType.Document:
                    if (this.documentMasks.Length.Equals(MASK_LENGTH))
                    {
                        locationList = this.documentMasks[(int)permission];
                    }
                    break;
                case GroupSecurityTableType.Item:
                    if (this.itemMasks.Length.Equals(MASK_LENGTH))
                    {
                        locationList = this.itemMasks[(int)permission];
                    }
                    break;
                case GroupSecurityTableType.Group:
                    if (this.groupMasks.Length.Equals(MASK_LENGTH))
                    {
                        locationList = this.groupMasks[(int)permission];
                    }
                    break;
                case GroupSecurityTableType.Order:
                    if (this.orderMasks.Length.Equals(MASK_LENGTH))
                    {
                        locationList = this.orderMasks[(int)permission];
                    }
                    break;
                case GroupSecurityTableType.Location:
                    if (this.locationMasks.Length.Equals(MASK_LENGTH))
                    {
                        locationList = this.locationMasks[(int)permission];
                    }
                    break;
                case GroupSecurityTableType.Login:
                    if (this.loginMasks.Length.Equals(MASK_LENGTH))
                    {
                        locationList = this.loginMasks[(int)permission];
                    }
                    break;
                case GroupSecurityTableType.Parameter:
                    if (this.parameterMasks.Length.Equals(MASK_LENGTH))
                    {
                        locationList = this.parameterMasks[(int)permission];
                    }
                    break;
                case GroupSecurityTableType.Periodical:
                    if (this.periodicalMasks.Length.Equals(MASK_LENGTH))
                    {
                        locationList = this.periodicalMasks[(int)permission];
                    }
                    break;
                case GroupSecurityTableType.ReportSmtp:
                    if (this.reportSmtpMasks.Length.Equals(MASK_LENGTH))
                    {
                        locationList = this.reportSmtpMasks[(int)permission];
                    }
                    break;
                case GroupSecurityTableType.UserName:
                    if (this.userNameMasks.Length.Equals(MASK_LENGTH))
                    {
                        locationList = this.userNameMasks[(int)permission];
                    }
                    break;
            }
            // A null slot becomes an empty string, which CheckPermission reads as no restriction
            // for that area and permission.
            if (string.IsNullOrEmpty(locationList))
            {
                return string.Empty;
            }
            return locationList;
        }

        /// <summary>
        /// Same lookup as GetLocationList, but over the group masks, whose entries are unquoted
        /// group names.
        /// </summary>
        public string GetGroupList(GroupSecurityTableType table, GroupSecurityPermissionType permission)
        {
            string groupList = string.Empty;
            
            switch (table)
            {
                 
                case GroupSecurityTableType.Authority:
                    if (this.authorityGroupMasks.Length.Equals(MASK_LENGTH))
                    {
                        groupList = this.authorityGroupMasks[(int)permission];
                    }
                    break;
                case GroupSecurityTableType.Borrower:
                    if (this.borrowerGroupMasks.Length.Equals(MASK_LENGTH))
                    {
                        groupList = this.borrowerGroupMasks[(int)permission];
                    }
                    break;
                case GroupSecurityTableType.Catalogue:
                    if (this.catalogueGroupMasks.Length.Equals(MASK_LENGTH))
                    {
                        groupList = this.catalogueGroupMasks[(int)permission];
                    }
                    break;
                case GroupSecurityTableType.CatalogueTag:
                    if (this.catalogueTagGroupMasks.Length.Equals(MASK_LENGTH))
                    {
                        groupList = this.catalogueTagGroupMasks[(int)permission];
                    }
                    break;
                case GroupSecurityTableType.Document:
                    if (this.documentGroupMasks.Length.Equals(MASK_LENGTH))
                    {
                        groupList = this.documentGroupMasks[(int)permission];
                    }
                    break;
                case GroupSecurityTableType.Item:
                    if (this.itemGroupMasks.Length.Equals(MASK_LENGTH))
                    {
                        groupList = this.itemGroupMasks[(int)permission];
                    }
                    break;
                case GroupSecurityTableType.Group:
                    if (this.groupGroupMasks.Length.Equals(MASK_LENGTH))
                    {
                        groupList = this.groupGroupMasks[(int)permission];
                    }
                    break;
                case GroupSecurityTableType.Order:
                    if (this.orderGroupMasks.Length.Equals(MASK_LENGTH))
                    {
                        groupList = this.orderGroupMasks[(int)permission];
                    }
                    break;
                case GroupSecurityTableType.Location:
                    if (this.locationGroupMasks.Length.Equals(MASK_LENGTH))
                    {
                        groupList = this.locationGroupMasks[(int)permission];
                    }
                    break;
                case GroupSecurityTableType.Login:
                    if (this.loginGroupMasks.Length.Equals(MASK_LENGTH))
                    {
                        groupList = this.loginGroupMasks[(int)permission];
                    }
                    break;
                case GroupSecurityTableType.Parameter:
                    if (this.parameterGroupMasks.Length.Equals(MASK_LENGTH))
                    {
                        groupList = this.parameterGroupMasks[(int)permission];
                    }
                    break;
                case GroupSecurityTableType.Periodical:
                    if (this.periodicalGroupMasks.Length.Equals(MASK_LENGTH))
                    {
                        groupList = this.periodicalGroupMasks[(int)permission];
                    }
                    break;
                case GroupSecurityTableType.ReportSmtp:
                    if (this.reportSmtpGroupMasks.Length.Equals(MASK_LENGTH))
                    {
                        groupList = this.reportSmtpGroupMasks[(int)permission];
                    }
                    break;
                case GroupSecurityTableType.UserName:
                    if (this.userNameGroupMasks.Length.Equals(MASK_LENGTH))
                    {
                        groupList = this.userNameGroupMasks[(int)permission];
                    }
                    break;
            }
            if (string.IsNullOrEmpty(groupList))
            {
                return string.Empty;
            }
            return groupList;
        }

        /// <summary>
        /// Checks whether given data area permission is permitted for given location.
        /// </summary>
        /// <param name="table">data area</param>
        /// <param name="permission">permission required for data area</param>
        /// <param name="locationCode">location to test</param>
        /// <returns>True if data area permission is permitted for given location</returns>
        public bool CheckPermission(GroupSecurityTableType table, GroupSecurityPermissionType permission, String locationCode)
        {
            // The mask is read before the enabled test, so an out-of-range permission value throws
            // even while group security is off.
            string colLocationMask = GetLocationList(table, permission);  // locations for required data area and operation

            if (this.groupSecurityEnabled) 
            { 
                // An empty mask means nothing was recorded for this area and permission, so access
                // is allowed; after a super-group load, for example, every mask is empty.
                if (string.IsNullOrEmpty(colLocationMask))
                {
                    return true;
                }
                // Example: with mask 'MAIN', 'BR1' the code BR1 passes, while br1 and BR2 fail.
                return MaskContains(colLocationMask, locationCode);
            }

            return true;
        }

        /// <summary>
        /// Mirrors CheckPermission over the group masks: with mask G1, G2 a groupCode of G2 passes
        /// and G3 fails, and an empty mask or disabled security allows any group.
        /// </summary>
        public bool CheckPermissionGroup(GroupSecurityTableType table, GroupSecurityPermissionType permission, String groupCode)
        {
            string colGroupMask = GetGroupList(table, permission);  // groups for required data area and operation

            if (this.groupSecurityEnabled)
            {
                if (string.IsNullOrEmpty(colGroupMask))
                {
                    return true;
                }
                return MaskContains(colGroupMask, groupCode);
            }

            return true;
        }

        /// <summary>
        /// Checks whether the comma separated mask holds the given code as a whole entry.
        /// </summary>
        private static bool MaskContains(string mask, string code)
        {
            // A null code becomes an empty string, which never matches because empty entries are
            // skipped below.
            string wanted = (code ?? string.Empty).Trim();
            foreach (string entry in mask.Split(','))
            {
                // Spaces are trimmed on both sides of the quotes, so 'BR1' with spaces around it
                // and a bare BR1 both give BR1. The test is ordinal and so case sensitive. Empty
                // pieces, such as the one after a trailing comma, are ignored.
                string value = entry.Trim().Trim('\'').Trim();
                if (value.Length > 0 && value.Equals(wanted, StringComparison.Ordinal))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Loads group security masks based on the group of the supplied location
        /// </summary>
        /// <param name="locationCode">location to use to get group</param>
        /// <returns>true if group security has been loaded without error</returns>
        public bool Load(string locationCode)
        {
            // When the location code matches no row, or more than one, the group name is empty,
            // and LoadByLibGroup still runs with it.
            this.libGroup = this.LookupLibGroup(locationCode);

            return LoadByLibGroup(this.libGroup);
        }

        /// <summary>
        /// Loads group security masks based on the supplied group
        /// </summary>
        /// <param name="libGroup">Library location group to use to load security</param>
        /// <returns>true if group security has been loaded without error</returns>
        /// <remarks>If group security is not enabled or if the supplied location group is the Super group, all masks are cleared.</remarks>
        public bool LoadByLibGroup(string libGroup)
        {
            // The group is stored before the try block, so LibGroup reports it even when the load
            // that follows fails.
            this.libGroup = libGroup;

            try
            {
                // load security masks for the supplied library group
                if (this.NeedReload(libGroup))
                {
                    // NeedSecurity sets the enabled and super flags as a side effect. It returns
                    // false when restriction is off or when this is the super group, and either
                    // way the else branch leaves every mask empty.
                    if (this.NeedSecurity(libGroup))
                    {
                        // The loaded group's own locations come back as quoted codes joined by a
                        // comma and space, or as an empty string when the group has no locations.
                        string locationsInGroup = this.GetLocationsForGroup(libGroup);

                        // Set every group security mask to the locations of the group
                        foreach (GroupSecurityTableType table in Enum.GetValues(typeof(GroupSecurityTableType))) 
                        {
                            foreach (GroupSecurityPermissionType permission in Enum.GetValues(typeof(GroupSecurityPermissionType)))
                            {
                                this.AddToMask(table, permission, locationsInGroup, libGroup);
                            }
                        }

                        // set globals for each security mask
                        LibraryGroupPermits group = new LibraryGroupPermits();
                        // Permit rows granted to this group are read over the local connection,
                        // sorted by Function and then Action, so rows for the same area and
                        // permission arrive together.
                        group.ConnectionString = this.localConnectString;
                        group.Where.GiveToGroup.Value = libGroup;
                        group.Query.AddOrderBy(_LibraryGroupPermits.ColumnNames.Function, WhereParameter.DirectionType.ASC);
                        group.Query.AddOrderBy(_LibraryGroupPermits.ColumnNames.Action , WhereParameter.DirectionType.ASC);
                        
                        // giveFromGroup remembers the previous row's granting group. Its locations
                        // are looked up again only when consecutive rows name different granting
                        // groups, since the rows are not sorted by that column.
                        string giveFromGroup = "";
                        string permitLocations = "";
                        string permitGroups = "";

                        if (group.Query.Load())
                        {
                            do
                            {
                                string fromGroup = group.GiveFromGroup;
                                // A Function or Action code with no case in GetTable or
                                // GetPermission falls back to Authority or View, so such a row
                                // widens the authority or view masks.
                                GroupSecurityTableType table = this.GetTable(group.Function);
                                GroupSecurityPermissionType permission = this.GetPermission(group.Action);

                                if (!giveFromGroup.Equals(fromGroup))
                                {
                                    permitLocations = this.GetLocationsForGroup(fromGroup);
                                    permitGroups = fromGroup;
                                    
                                    giveFromGroup = fromGroup;
                                }

                                this.AddToMask(table, permission, this.GetLocationList(table, permission) + ", " + permitLocations, this.GetGroupList(table, permission) + ", " + permitGroups);
                                
                            } while (group.MoveNext());
                        }
                    }
                    else
                    {
                        // No library group restrictions or library group = super group
                        this.authorityMasks = new string[MASK_LENGTH];
                        // New arrays have only null slots, so GetLocationList and GetGroupList
                        // return empty strings and every check passes for this group.
                        this.borrowerMasks = new string[MASK_LENGTH];
                        this.catalogueMasks = new string[MASK_LENGTH];
                        this.catalogueTagMasks = new string[MASK_LENGTH];
                        this.documentMasks = new string[MASK_LENGTH];
                        this.groupMasks = new string[MASK_LENGTH];
                        this.itemMasks = new string[MASK_LENGTH];
                        this.locationMasks = new string[MASK_LENGTH];
                        this.loginMasks = new string[MASK_LENGTH];
                        this.orderMasks = new string[MASK_LENGTH];
                        this.parameterMasks = new string[MASK_LENGTH];
                        this.periodicalMasks = new string[MASK_LENGTH];
                        this.reportSmtpMasks = new string[MASK_LENGTH];
                        this.userNameMasks = new string[MASK_LENGTH];

                        this.authorityGroupMasks = new string[MASK_LENGTH];
                        this.borrowerGroupMasks = new string[MASK_LENGTH];
                        this.catalogueGroupMasks = new string[MASK_LENGTH];
                        this.catalogueTagGroupMasks = new string[MASK_LENGTH];
                        this.documentGroupMasks = new string[MASK_LENGTH];
                        this.groupGroupMasks = new string[MASK_LENGTH];
                        this.itemGroupMasks = new string[MASK_LENGTH];
                        this.locationGroupMasks = new string[MASK_LENGTH];
                        this.loginGroupMasks = new string[MASK_LENGTH];
                        this.orderGroupMasks = new string[MASK_LENGTH];
                        this.parameterGroupMasks = new string[MASK_LENGTH];
                        this.periodicalGroupMasks = new string[MASK_LENGTH];
                        this.reportSmtpGroupMasks = new string[MASK_LENGTH];
                        this.userNameGroupMasks = new string[MASK_LENGTH];                       
                    }
                }
                // True is returned whether or not any masks were built, including when the permit
                // query found no rows.
                return true;
            }
            catch
            {
                // Any exception, such as a failed database load, ends up here, and whatever
                // AddToMask had already written before the failure stays in the masks.
                return false;
            }

        }

        /// <summary>
        /// Set Location Group security mask for the given data area and for the given permission
        /// </summary>
        /// <param name="table"></param>
        /// <param name="permission"></param>
        /// <param name="locations"></param>
        /// <param name="groups"></param>
        private void AddToMask(GroupSecurityTableType table, GroupSecurityPermissionType permission, string locations, string groups)
        {
            // Writes both strings into the same permission slot of a table's pair of arrays,
            // replacing the old values; a table value with no case, such as Calendar, changes
            // nothing.
            switch (table)
            {
                case GroupSecurityTableType.Authority:
                    this.authorityMasks[(int)permission] = locations;
                    this.authorityGroupMasks[(int)permission] = groups;
                    break;
                case GroupSecurityTableType.Borrower:
                    this.borrowerMasks[(int)permission] = locations;
                    this.borrowerGroupMasks[(int)permission] = groups;
                    break;
                case GroupSecurityTableType.Catalogue:
                    this.catalogueMasks[(int)permission] = locations;
                    this.catalogueGroupMasks[(int)permission] = groups;
                    break;
                case GroupSecurityTableType.CatalogueTag:
                    this.catalogueTagMasks[(int)permission] = locations;
                    this.catalogueTagGroupMasks[(int)permission] = groups;
                    break;
                case GroupSecurityTableType.Document:
                    this.documentMasks[(int)permission] = locations;
                    this.documentGroupMasks[(int)permission] = groups;
                    break;
                case GroupSecurityTableType.Group:
                    this.groupMasks[(int)permission] = locations;
                    this.groupGroupMasks[(int)permission] = groups;
                    break;
                case GroupSecurityTableType.Item:
                    this.itemMasks[(int)permission] = locations;
                    this.itemGroupMasks[(int)permission] = groups;
                    break;
                case GroupSecurityTableType.Location:
                    this.locationMasks[(int)permission] = locations;
                    this.locationGroupMasks[(int)permission] = groups;
                    break;
                case GroupSecurityTableType.Login:
                    this.loginMasks[(int)permission] = locations;
                    this.loginGroupMasks[(int)permission] = groups;
                    break;
                case GroupSecurityTableType.Order:
                    this.orderMasks[(int)permission] = locations;
                    this.orderGroupMasks[(int)permission] = groups;
                    break;
                case GroupSecurityTableType.Parameter:
                    this.parameterMasks[(int)permission] = locations;
                    this.parameterGroupMasks[(int)permission] = groups;
                    break;
                case GroupSecurityTableType.Periodical:
                    this.periodicalMasks[(int)permission] = locations;
                    this.periodicalGroupMasks[(int)permission] = groups;
                    break;
                case GroupSecurityTableType.ReportSmtp:
                    this.reportSmtpMasks[(int)permission] = locations;
                    this.reportSmtpGroupMasks[(int)permission] = groups;
                    break;
                case GroupSecurityTableType.UserName:
                    this.userNameMasks[(int)permission] = locations;
                    this.userNameGroupMasks[(int)permission] = groups;
                    break;
            }                
        }

        /// <summary>
        /// Gets Locations codes for the given group
        /// </summary>
        /// <param name="libGroup"></param>
        /// <returns></returns>
        private string GetLocationsForGroup(string libGroup)
        {
            StringBuilder sb = new StringBuilder();

            LibraryLocations location = new LibraryLocations();
            location.ConnectionString = this.localConnectString;
            location.Where.Group.Value = libGroup;
            // When the load finds no rows, the do-while never runs and the result is an empty
            // string; otherwise the codes follow the order the query returns them.
            if (location.Query.Load())
            do
            {
                if (sb.Length > 0)
                {
                    sb.Append(", ");
                }
                // Codes are wrapped in single quotes here, and MaskContains strips the quotes
                // again before comparing.
                sb.Append("'" + location.Code + "'");
            }
            while (location.MoveNext());

            return sb.ToString();
        }
        
        /// <summary>
        /// Gets the enum corresponding to the given database code for a permission
        /// </summary>
        /// <param name="permission"></param>
        /// <returns></returns>
        private GroupSecurityPermissionType GetPermission(string permission)
        {
            // A code matching none of the eleven cases below, null included, keeps this default of
            // View.
            GroupSecurityPermissionType type = GroupSecurityPermissionType.View;
            
            switch (permission)
            {
                case "A":
                    type = GroupSecurityPermissionType.Attach;
                    break;
                case "B":
                    type = GroupSecurityPermissionType.Batch;
                    break;
                case "C":
                    type = GroupSecurityPermissionType.CheckIn;
                    break;
                case "D":
                    type = GroupSecurityPermissionType.Delete;
                    break;
                case "H":
                    type = GroupSecurityPermissionType.Hold;
                    break;
                case "I":
                    type = GroupSecurityPermissionType.Insert;
                    break;
                case "L":
                    type = GroupSecurityPermissionType.Loan;
                    break;
                case "R":
                    type = GroupSecurityPermissionType.Renew;
                    break;
                case "T":
                    type = GroupSecurityPermissionType.Transfer;
                    break;
                case "U":
                    type = GroupSecurityPermissionType.Update;
                    break;
                case "V":
                    type = GroupSecurityPermissionType.View;
                    break;
            }
            
            return type;
        }

        /// <summary>
        /// Converts data area database field codes
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        private GroupSecurityTableType GetTable(string table)
        {
            // A code matching no case keeps Authority. The letters do not all follow the names: G
            // gives Login, S gives Parameter and X gives Group, and N gives Calendar, which has no
            // masks.
            GroupSecurityTableType type = GroupSecurityTableType.Authority;

            switch (table)
            {
                case "A":
                    type = GroupSecurityTableType.Authority;
                    break;
                case "B":
                    type = GroupSecurityTableType.Borrower;
                    break;
                case "C":
                    type = GroupSecurityTableType.Catalogue;
                    break;
                case "D":
                    type = GroupSecurityTableType.Document;
                    break;
                case "G":
                    type = GroupSecurityTableType.Login;
                    break;
                case "I":
                    type = GroupSecurityTableType.Item;
                    break;
                case "L":
                    type = GroupSecurityTableType.Location;
                    break;
                case "N":
                    type = GroupSecurityTableType.Calendar;
                    break;
                case "O":
                    type = GroupSecurityTableType.Order;
                    break;
                case "P":
                    type = GroupSecurityTableType.Periodical;
                    break;
                case "R":
                    type = GroupSecurityTableType.ReportSmtp;
                    break;
                case "S":
                    type = GroupSecurityTableType.Parameter;
                    break;
                case "T":
                    type = GroupSecurityTableType.CatalogueTag;
                    break;
                case "U":
                    type = GroupSecurityTableType.UserName;
                    break;
                case "X":
                    type = GroupSecurityTableType.Group;
                    break;
            }

            return type;
        }

        /// <summary>
        /// Gets group that the given location belongs to.
        /// </summary>
        /// <param name="locationCode"></param>
        /// <returns></returns>
        private string LookupLibGroup(string locationCode)
        {
            string group = string.Empty;

            LibraryLocations location = new LibraryLocations();
            location.ConnectionString = this.localConnectString;
            location.Where.Code.Value = locationCode;
            location.Query.Load();

            // There should only be one location returned. 
            if (location.RowCount.Equals(1))
            {
                group = location.Group;
            }

            return group;
        }

        /// <summary>
        /// Checks if group needs reloading. Remembers the library group used last; always requires a reload.
        /// </summary>
        /// <param name="libGroup"></param>
        /// <returns></returns>
        private bool NeedReload(string libGroup)
        {
            // lastLibGroup changes only when a different group is passed, and both paths return
            // true, so every load rebuilds the masks.
            if (!this.lastLibGroup.Equals(libGroup))
            {
                this.lastLibGroup = libGroup;
                return true;
            }

            return true;
        }

        /// <summary>
        /// This method checks whether a given library group should have its own security rights.
        /// If the library group is the configured super group, return false.
        /// </summary>
        /// <param name="libGroup"></param>
        /// <returns></returns>
        private bool NeedSecurity(string libGroup)
        {
            bool mustReload = false;

            // The options are read again over libConnectString on every call, so a changed option
            // takes effect at the next load.
            LibraryOptions options = new LibraryOptions();
            options.ConnectionString = this.libConnectString;
            options.Query.Load();

            if (options.GetBoolParameter(LibraryOptions.SystemParameterType.LIB_GROUP_RESTRICT))
            {
                this.groupSecurityEnabled = true;
                mustReload = true;
            }
            
            // The super-group test runs after the restriction test and overrides it: the super
            // group gets empty masks even when restriction is enabled, although
            // groupSecurityEnabled stays true. String.Equals compares ordinally, so case matters.
            if (libGroup.Equals(options.GetStringParameter(LibraryOptions.SystemParameterType.LIB_GROUP_SUPER)))
            {
                this.isSuperGroup = true;
                mustReload = false;
            }

            return mustReload;
        }
    }
}
