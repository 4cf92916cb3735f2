using System;

using Talratix.Business;
using Talratix.Cataloguing;
using Talratix.Configuration;
using Talratix.Data;
using Talratix.Data.Core;
using Talratix.Marc;
using Talratix.Utilities;

namespace Cataloguing
{
    /// <summary>
    /// An example of the cataloguing library (Talratix.Cataloguing over Talratix.Marc), used as its caller,
    /// the cataloguing client, uses it: on system AM of App_Data\TalratixConfig.xml beside the program, as operator
    /// ADMIN of location MAIN (library group MAIN).
    ///   Cataloguing.exe [catalogue id] TAG FIELD   opens the catalogue record (a new one without an id), inserts the
    ///                                               field, or replaces the record's TAG fields with it, saves, and
    ///                                               prints the record read back as MARC lines;
    ///   Cataloguing.exe -a TAG FIELD                makes the authority heading (or finds the one held), saves, and
    ///                                               prints it read back.
    /// FIELD is the indicators, if any, then the subfields, e.g. "10$aA title /$cA. Writer."
    /// </summary>
    public static class Program
    {
        private const string PREFIX = "AM";
        private const string USER = "ADMIN";
        private const string LOCATION = "MAIN";
        private const string LIBRARYGROUP = "MAIN";

        public static int Main(string[] args)
        {
            bool authorityMode = args.Length == 3 && args[0] == "-a";
            int catalogueId = 0;
            if (args.Length < 2 || args.Length > 3 || (args.Length == 3 && !authorityMode && !int.TryParse(args[0], out catalogueId)))
            {
                Console.Error.WriteLine("usage: Cataloguing.exe [catalogue id] TAG FIELD | Cataloguing.exe -a TAG FIELD");
                return 2;
            }

            Config config = new Config();
            if (!config.Load())
            {
                Console.Error.WriteLine("The configuration " + config.ConfigPath + " was not found.");
                return 1;
            }
            string cat = config.GetConnectString(PREFIX, TalratixDatabase.Cat);
            string lib = config.GetConnectString(PREFIX, TalratixDatabase.Lib);
            CatalogueParameters parameters = new CatalogueParameters(lib, config.GetConnectString(PREFIX, TalratixDatabase.Local), LOCATION);
            parameters.Load();

            DataField field;
            try
            {
                field = ToDataField(args[args.Length - 2], args[args.Length - 1]);
            }
            catch (MarcException e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }

            string error;
            MarcRecord record;
            if (authorityMode)
            {
                AuthorityEditor editor = new AuthorityEditor(cat, lib, USER, LIBRARYGROUP, parameters);
                int authorityId;
                if (!editor.NewAuthority(field, out authorityId, out error) || !editor.Save(out error))
                {
                    Console.Error.WriteLine(error);
                    return 1;
                }
                Console.WriteLine("Authority " + authorityId);
                record = new MarcRecord();
                record.DataFields.Add(ReadAuthority(cat, authorityId));
            }
            else
            {
                if (catalogueId == 0)
                {
                    catalogueId = NewCatalogue(cat, parameters);
                }
                CatalogueEditor editor = new CatalogueEditor(cat, lib, USER, LIBRARYGROUP, parameters);
                editor.LoadCatalogueRecord(catalogueId);
                int authorityId, tagId;
                bool done = editor.ContainsTag(int.Parse(field.Tag))
                    ? editor.ReplaceTag(field, out authorityId, out tagId, out error)
                    : editor.InsertTag(field, out authorityId, out tagId, out error);
                if (!done || !editor.Save(out error))
                {
                    Console.Error.WriteLine(error);
                    return 1;
                }
                Console.WriteLine("Catalogue record " + catalogueId);
                record = new CatalogueRecord(cat).Query(catalogueId);
            }

            foreach (ControlField controlField in record.ControlFields)
            {
                Console.WriteLine(controlField.Tag + "    " + controlField.Value);
            }
            foreach (DataField dataField in record.DataFields)
            {
                Console.WriteLine(dataField.Tag + " " + dataField.Indicator1 + dataField.Indicator2 + " " +
                    string.Concat(dataField.SubFields.ConvertAll(s => "$" + s.Code + s.Value)));
            }
            return 0;
        }

        /// <summary>
        /// "14$aThe title$cby me" gives indicators 1 and 4 and subfields a and c; no indicators are blanks.
        /// </summary>
        private static DataField ToDataField(string tag, string text)
        {
            string[] parts = text.Split('$');
            DataField field = new DataField(tag, parts[0], parts[0].Length > 1 ? parts[0].Substring(1) : " ");
            for (int i = 1; i < parts.Length; i++)
            {
                if (parts[i].Length > 0)
                {
                    field.SubFields.Add(new SubField(parts[i].Substring(0, 1), parts[i].Substring(1)));
                }
            }
            return field;
        }

        /// <summary>
        /// A new, empty catalogue record of the library group; the editor adds its fields.
        /// </summary>
        private static int NewCatalogue(string cat, CatalogueParameters parameters)
        {
            Catalogue catalogue = new Catalogue { ConnectionString = cat };
            int id = catalogue.GetUniqueId();
            catalogue.AddNew();
            catalogue.Id = id;
            catalogue.LibraryGroupCode = LIBRARYGROUP;
            catalogue.Restrict = parameters.DefaultOpacRestriction ? "Y" : "N";
            catalogue.Save();
            catalogue.Commit();
            return id;
        }

        /// <summary>
        /// The stored authority heading with its subfields in order.
        /// </summary>
        private static DataField ReadAuthority(string cat, int authorityId)
        {
            Authority authority = new Authority { ConnectionString = cat };
            authority.Where.Id.Value = authorityId;
            authority.Query.Load();
            DataField field = new DataField(authority.TagNumber.Value.ToString(), authority.Indicator1, authority.Indicator2);

            AuthoritySubfield subfields = new AuthoritySubfield { ConnectionString = cat };
            subfields.Where.AuthorityId.Value = authorityId;
            subfields.Query.AddOrderBy(_AuthoritySubfield.ColumnNames.Sequence, WhereParameter.DirectionType.ASC);
            if (subfields.Query.Load())
            {
                do
                {
                    string data = subfields.Diacritic == "Y" ? UnicodeConverter.ToUnicode(subfields.Data) : subfields.Data;
                    field.SubFields.Add(new SubField(subfields.Subfield, data));
                }
                while (subfields.MoveNext());
            }
            return field;
        }
    }
}
