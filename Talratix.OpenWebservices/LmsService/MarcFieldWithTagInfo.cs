/*
 * Holds, for each bibliographic area such as title, authors or ISBN, the MARC tags that carry it,
 * parsed from the strings in a MarcFieldSettingsDto. Each entry is a TagInfoDto with a
 * three-character tag number and an optional one-character subfield. The settings constructor
 * fills every list from the matching string. The parameterless constructor sets each list empty,
 * so ListOfTagsOnly can walk all fourteen lists without null checks. ListOfTagsOnly flattens the
 * tag numbers and drops the subfields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VELTARIX.OPEN.Contracts.Datacontracts;

namespace Talratix.OpenWebservices.LmsService
{
    public class MarcFieldWithTagInfo
    {
        /// <summary>
        /// Unique Guid for the object
        /// </summary>
        public Guid Id { get; set; }
        /// <summary>
        /// The unique identifier for the borrower setting this up
        /// </summary>
        public string BorrowerBarcode { get; set; }
        /// <summary>
        /// Title tags
        /// </summary>
        public List<TagInfoDto> Title { get; set; }
        public List<TagInfoDto> Authors { get; set; }
        public List<TagInfoDto> Publisher { get; set; }
        public List<TagInfoDto> Subjects { get; set; }
        public List<TagInfoDto> Isbn { get; set; }
        public List<TagInfoDto> Issn { get; set; }
        public List<TagInfoDto> Languages { get; set; }
        public List<TagInfoDto> PhysicalDescription { get; set; }
        public List<TagInfoDto> Notes { get; set; }
        public List<TagInfoDto> Summary { get; set; }
        public List<TagInfoDto> Contributors { get; set; }
        public List<TagInfoDto> OtherLinks { get; set; }
        public List<TagInfoDto> PublicationDate { get; set; }
        public List<TagInfoDto> Series { get; set; }
        
        /// <summary>
        /// Collects the TagNumber of every entry in a fixed order, Title first and Series last.
        /// Subfields are left out and duplicates are kept, so settings "245a 245b" give "245"
        /// twice. A list set to null through its property makes the foreach throw
        /// NullReferenceException.
        /// </summary>
        public List<string> ListOfTagsOnly()
        {
            List<string> tags = new List<string>();
            foreach (TagInfoDto t in this.Title)
            {
                tags.Add(t.TagNumber);
            }
            foreach (TagInfoDto t in this.Authors)
            {
                tags.Add(t.TagNumber);
            }
            foreach (TagInfoDto t in this.Publisher)
            {
                tags.Add(t.TagNumber);
            }
            foreach (TagInfoDto t in this.Subjects)
            {
                tags.Add(t.TagNumber);
            }
            foreach (TagInfoDto t in this.Isbn)
            {
                tags.Add(t.TagNumber);
            }
            foreach (TagInfoDto t in this.Issn)
            {
                tags.Add(t.TagNumber);
            }
            foreach (TagInfoDto t in this.Languages)
            {
                tags.Add(t.TagNumber);
            }
            foreach (TagInfoDto t in this.PhysicalDescription)
            {
                tags.Add(t.TagNumber);
            }
            foreach (TagInfoDto t in this.Notes)
            {
                tags.Add(t.TagNumber);
            }
            foreach (TagInfoDto t in this.Summary)
            {
                tags.Add(t.TagNumber);
            }
            foreach (TagInfoDto t in this.Contributors)
            {
                tags.Add(t.TagNumber);
            }
            foreach (TagInfoDto t in this.OtherLinks)
            {
                tags.Add(t.TagNumber);
            }
            foreach (TagInfoDto t in this.PublicationDate)
            {
                tags.Add(t.TagNumber);
            }
            foreach (TagInfoDto t in this.Series)
            {
                tags.Add(t.TagNumber);
            }
            return tags;
        }

        /// <summary>
        /// Every string in the settings must be non-null, because StringToTagInfoDto calls Replace
        /// on it directly. Neither constructor sets Id or BorrowerBarcode.
        /// </summary>
        public MarcFieldWithTagInfo(MarcFieldSettingsDto marcFieldSetting)
        {
            this.Authors = this.StringToTagInfoDto(marcFieldSetting.Authors);
            this.Contributors = this.StringToTagInfoDto(marcFieldSetting.Contributors);
            this.Isbn = this.StringToTagInfoDto(marcFieldSetting.Isbn);
            this.Issn = this.StringToTagInfoDto(marcFieldSetting.Issn);
            this.Languages = this.StringToTagInfoDto(marcFieldSetting.Languages);
            this.Notes = this.StringToTagInfoDto(marcFieldSetting.Notes);
            this.OtherLinks = this.StringToTagInfoDto(marcFieldSetting.OtherLinks);
            this.PhysicalDescription = this.StringToTagInfoDto(marcFieldSetting.PhysicalDescription);
            this.PublicationDate = this.StringToTagInfoDto(marcFieldSetting.PublicationDate);
            this.Publisher = this.StringToTagInfoDto(marcFieldSetting.Publisher);
            this.Subjects = this.StringToTagInfoDto(marcFieldSetting.Subjects);
            this.Summary = this.StringToTagInfoDto(marcFieldSetting.Summary);
            this.Title = this.StringToTagInfoDto(marcFieldSetting.Title);
            this.Series = this.StringToTagInfoDto(marcFieldSetting.Series);
        }

        public MarcFieldWithTagInfo()
        {
            this.Title = new List<TagInfoDto>();
            this.Authors = new List<TagInfoDto>();
            this.Publisher = new List<TagInfoDto>();
            this.Subjects = new List<TagInfoDto>();
            this.Isbn = new List<TagInfoDto>();
            this.Issn = new List<TagInfoDto>();
            this.Languages = new List<TagInfoDto>();
            this.PhysicalDescription = new List<TagInfoDto>();
            this.Notes = new List<TagInfoDto>();
            this.Summary = new List<TagInfoDto>();
            this.Contributors = new List<TagInfoDto>();
            this.OtherLinks = new List<TagInfoDto>();
            this.PublicationDate = new List<TagInfoDto>();
            this.Series = new List<TagInfoDto>();
        }

        /// <summary>
        /// Converts List of TagInfoDto to a comma delimted string with 3/4 character tags
        /// </summary>
        /// <param name="tagInfoDto"></param>
        /// <returns></returns>
        private string TagInfoDtoToString(List<TagInfoDto> tagInfoDto)
        {
            // Joins each tag number and subfield onto the running string with a comma, starting
            // from an empty string, so entries 245a and 100 give ",245a,100".
            return tagInfoDto.Aggregate(string.Empty, (current, infoDto) => string.Join(",", new[] { current, infoDto.TagNumber + infoDto.TagSubField }));
        }

        /// <summary>
        /// Converts a comma, of space delimted string into a List of TagInfoDto
        /// with 3/4 character tags
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private List<TagInfoDto> StringToTagInfoDto(string str)
        {
            List<TagInfoDto> tagInfoDtos = new List<TagInfoDto>();
            // Commas become spaces so both separators split the same way, and RemoveEmptyEntries
            // drops the gaps that runs like ", " leave: "245a, 100" yields 245a and 100.
            str = str.Replace(",", " ");
            List<string> tagSplit = (str.Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries)).ToList();
            foreach (string s in tagSplit)
            {
                TagInfoDto tagInfoDto = new TagInfoDto();
                // The first three characters are the tag number. A token shorter than three
                // characters makes Substring throw ArgumentOutOfRangeException.
                tagInfoDto.TagNumber = s.Substring(0, 3);
                if (s.Length > 3)
                {
                    // Only the fourth character is kept as the subfield, and anything after it is
                    // ignored. A three-character token leaves TagSubField null.
                    tagInfoDto.TagSubField = s.Substring(3, 1);
                }
                tagInfoDtos.Add(tagInfoDto);
            }

            return tagInfoDtos;
        }
    }

    /// <summary>
    /// A tag number plus an optional one-letter subfield, as StringToTagInfoDto produces them.
    /// </summary>
    public class TagInfoDto
    {
        public string TagNumber { get; set; }
        public string TagSubField { get; set; }
    }
}
