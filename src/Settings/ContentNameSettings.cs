/*
 * Holds the words used for course, collection, article, member and team. Each is 1 to 100
 * characters on one line and defaults to the plain word. Report names and headers elsewhere
 * contain braced tokens such as {Course} and {Article} that match these property names.
 */
using Garmerio.API.Models.Attributes;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;

namespace Garmerio.API.Models.Settings
{
    [SettingsObject(Section = "Content", Title = "Names", SortOrder = 10)]
    public class ContentNameSettings: DataEntity
    {        

        #region Properties

        [TextField(SortOrder = 10, AutoHeight = false, Label = "Course", MinLength = 1, MaxLength = 100, AllowEnter = false), DefaultValue("Course")]
        public string Course { get; set; }

        [TextField(SortOrder = 15, AutoHeight = false, Label = "Collection", MinLength = 1, MaxLength = 100, AllowEnter = false), DefaultValue("Collection")]
        public string Collection { get; set; }

        [TextField(SortOrder = 20, AutoHeight = false, Label = "Article", MinLength = 1, MaxLength = 100, AllowEnter = false), DefaultValue("Article")]
        public string Article { get; set; }

        [TextField(SortOrder = 25, AutoHeight = false, Label = "Member", MinLength = 1, MaxLength = 100, AllowEnter = false), DefaultValue("Member")]
        public string Member { get; set; }

        /// <summary>
        /// Labelled and defaulted as "Team", matching the Team columns of the danger zone report.
        /// </summary>
        [TextField(SortOrder = 30, AutoHeight = false, Label = "Team", MinLength = 1, MaxLength = 100, AllowEnter = false), DefaultValue("Team")]
        public string MemberRole { get; set; }
        #endregion
    }
}
