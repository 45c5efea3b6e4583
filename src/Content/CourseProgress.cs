/*
 * Tracks one member's progress through one course by MemberId and CourseId. It holds the current
 * content position, start and completion dates, percent complete, final score, SCORM fields and a
 * certificate code. DoNotVersion is applied to it.
 */
using System;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;

namespace Garmerio.API.Models.Content
{
      [Serializable]
      [DoNotVersion]
      public class CourseProgress : DataEntity
      {
            [Required]
            public Guid MemberId { get; set; }

            [Required]
            public Guid CourseId { get; set; }

            public Guid? CurrentContentId { get; set; }

            /// <summary>
            /// Completed has no stored value: it is true exactly when DateCompleted is set.
            /// </summary>
            public bool Completed => DateCompleted != null;

            public DateTime? DateStarted { get; set; }

            public DateTime? DateCompleted { get; set; }

            public float PercentComplete { get; set; }

            public double? FinalScore { get; set; }

            public string ScormLocation { get; set; }
            public string ScormStatus { get; set; }
            public double ScormProgress { get; set; }
            public string ScormData { get; set; }

            public string CertificateCode { get; set; }
      }
}
