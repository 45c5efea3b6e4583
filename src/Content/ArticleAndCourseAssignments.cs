/*
 * Assignment subtypes for a single article or a single course or course collection. They add
 * nullable link ids and name properties marked as select links, select fields and short codes. An
 * article assignment also carries a signature, and a course assignment carries course progress.
 */
using System;

using Garmerio.API.Models.Content;
using Garmerio.API.Models.User;
using Garmerio.API.Models.User.Role;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Garmerio.API.Models.Content
{
  [DoNotVersion, Serializable]
  public class ArticleAssignment : Assignment
  {
    /// <summary>
    /// Nullable id declared as a link to Article's Id, so an assignment may have no article set.
    /// </summary>
    [SelectLink(RelatedObject = typeof(Article), RelatedField = "Id")]
    public Guid? ArticleId { get; set; }

    [SelectField(RelatedObject = typeof(Article), RelatedField = "Name")]
    [API.Models.Attributes.ShortCode("{article.name}")]
    public new string ArticleName { get => base.ArticleName; set => base.ArticleName = value; }

    public Signature Signature { get; set; }
  }
  [DoNotVersion, Serializable]
  public class CourseAssignment : Assignment
  {
    [SelectLink(RelatedObject = typeof(Course), RelatedField = "Id")]
    public Guid? CourseId { get; set; }

    [SelectLink(RelatedObject = typeof(CourseCollection), RelatedField = "Id")]
    public Guid? CourseCollectionId { get; set; }

    [SelectField(RelatedObject = typeof(Course), RelatedField = "Name")]
    [API.Models.Attributes.ShortCode("{course.name}")]
    public new string CourseName { get => base.CourseName; set => base.CourseName = value; }

    [SelectField(RelatedObject = typeof(CourseCollection), RelatedField = "Name")]
    [API.Models.Attributes.ShortCode("{coursecollection.name}")]
    public string CourseCollectionName { get; set; }

    public CourseProgress Progress { get; set; }
  }
}
