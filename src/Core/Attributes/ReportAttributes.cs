using System;

namespace Garmerio.Core.Models.Attributes
{
    /// <summary>
    /// Describes a report. Exportable defaults to true: a report that sets it false is a single
    /// summary, not a list of rows.
    /// </summary>
    public class ReportAttribute : Attribute
    {
        public string Name { get; set; }

        public string Icon { get; set; }

        public int RefreshHours { get; set; }

        public bool RefreshNightly { get; set; }

        public bool HasDetailPage { get; set; }

        public bool Exportable { get; set; } = true;
    }

    /// <summary>
    /// A column of a report's export; columns are ordered by SortOrder.
    /// </summary>
    public class ExportAttribute : Attribute
    {
        public string Header { get; set; }

        public int SortOrder { get; set; }

        public string Format { get; set; }

        public bool UTCDate { get; set; }
    }
}
