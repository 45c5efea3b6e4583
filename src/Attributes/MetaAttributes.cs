/*
 * Declare marker and metadata attributes for annotating content types and their members: display
 * names and icons, list and grid layout, column formatting, shortcodes, sort options and tree
 * structure. None sets AttributeUsage, so each takes the .NET defaults: any target, inherited by
 * subclasses, and at most one instance per target.
 */
using System;

namespace Garmerio.API.Models.Attributes {
    /// <summary>
    /// Carries no data; its presence alone is the signal.
    /// </summary>
    public class IsContentSetting : Attribute { }

    public class MetaData : Attribute {
        public string Name { get; set; }
        public bool DisplayNameInEditor { get; set; } = true;
        public string CustomEditComponent { get; set; }
        public bool HideFromLists { get; set; } = false;
        public string Icon { get; set; }
        public string IconColor { get; set; }
        public string IconBackground { get; set; }
        public string IconBorder { get; set; }
    }

    public class ListView : Attribute {
        public string ListName { get; set; }
        public string Icon { get; set; }
    }

    public class ListItem : Attribute {
    }

    public class ListGrid : Attribute {
        /// <summary>
        /// Grid defaults to 10 rows per page, sorted ascending, with edit, versions, delete and new
        /// enabled and duplicate and numbering off.
        /// </summary>
        public int PageSize { get; set; } = 10;
        public string SearchFields { get; set; }
        public string DefaultSortField { get; set; }
        public bool DefaultSortAsc { get; set; } = true;
        public bool ShowEdit { get; set; } = true;
        public bool ShowVersions { get; set; } = true;
        public bool ShowDelete { get; set; } = true;
        public bool ShowDuplicate { get; set; } = false;
        public bool AllowNew { get; set; } = true;

        public string CustomNewLink { get; set; }
        public bool ShowNumbering { get; set; } = false;
    }


    /// <summary>
    /// Has a single member, New.
    /// </summary>
    public enum CustomActionType {
        New,
    }

    public class ListColumn : Attribute {
        public string Header { get; set; }
        public string Width { get; set; }
        /// <summary>
        /// Both alignments default to the CSS flexbox value "flex-start".
        /// </summary>
        public string HorizontalAlign { get; set; } = "flex-start";
        public string VerticalAlign { get; set; } = "flex-start";
        public int Order { get; set; } = 0;
        public string SortField { get; set; } = null;
        public string Format { get; set; } = null;
        public bool IsEditLink { get; set; } = false;
        public bool Sortable { get; set; } = true;
        public string TrueHtml { get; set; }
        public string FalseHtml { get; set; }
        public string NoValueText { get; set; }
    }


    public class ShortCode : Attribute {
        public string Code { get; set; }
        public string Label { get; set; }
        public int Order { get; set; }

        /// <summary>
        /// Only the code is required; label defaults to null and order to 0, so shortcodes left
        /// unordered all share order 0.
        /// </summary>
        public ShortCode(string code, string label = null, int order = 0) {
            Code = code;
            Label = label;
            Order = order;
        }
    }


    public class ShortCodeSupport : Attribute {
        public Type[] Types { get; set; }
        /// <summary>
        /// With params, calling it with no types leaves Types as an empty array, not null.
        /// </summary>
        public ShortCodeSupport(params Type[] types) {
            Types = types;
        }
    }


    public class Sortable : Attribute {
        public string Label { get; set; } = null;
        public int Order { get; set; } = 0;
        public bool Ascending { get; set; } = true;
    }


    public class TreeView : Attribute { }

    public class TreeRoot : Attribute {
        /// <summary>
        /// Null by default.
        /// </summary>
        public string SlugTemplate { get; set; } = null;
    }

    public class TreeItem : Attribute { }
}
