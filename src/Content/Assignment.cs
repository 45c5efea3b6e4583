/*
 * Records one assignment of an item to a member, together with copied display fields for the
 * member, the member's manager and the assigned collection, course or article. Each related entity
 * has an id marked SelectLink and value fields marked SelectField that name the type and field
 * they correspond to. The manager fields are instead marked DoNotSync. Computed properties build
 * full names and pick a display name for the assigned item.
 */
using Garmerio.API.Models.Attributes;
using Garmerio.API.Models.User;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;
using System;

namespace Garmerio.API.Models.Content
{
    [Serializable]
    [DoNotVersion]
    [Formerly("CourseAssignment", "ArticleAssignment")]
    public class Assignment : DataEntity
    {
        /// <summary>
        /// The only Required link. The collection, course and article ids are nullable, so an
        /// assignment can point at any of them or at none.
        /// </summary>
        [SelectLink(RelatedObject = typeof(UserBase), RelatedField = nameof(UserBase.Id))]
        [Required]
        public Guid MemberId { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? DueDate { get; set; }

        /// <summary>
        /// Nullable: null means no day count is set, which is separate from the StartDate and
        /// DueDate values.
        /// </summary>
        public int? DaysToComplete { get; set; }

        [SelectField(RelatedObject = typeof(UserBase), RelatedField = nameof(UserBase.Email))]
        [ShortCode("{user.email}")]
        public string UserEmail { get; set; }

        [SelectField(RelatedObject = typeof(UserBase), RelatedField = nameof(UserBase.FirstName))]
        [ShortCode("{user.firstname}")]
        public string UserFirstName { get; set; }

        [SelectField(RelatedObject = typeof(UserBase), RelatedField = nameof(UserBase.LastName))]
        [ShortCode("{user.lastname}")]
        public string UserLastName { get; set; }

        [ShortCode("{user.fullname}")]
        public string UserFullName => (UserFirstName + " " + UserLastName).Trim();

        [SelectField(RelatedObject = typeof(UserBase), RelatedField = nameof(UserBase.EmailNotifications))]
        public bool UserEmailNotifications { get; set; }

        [DoNotSync]
        public Guid? ManagerId { get; set; }

        [DoNotSync]
        public string ManagerEmail { get; set; }

        [DoNotSync]
        public string ManagerFirstName { get; set; }

        [DoNotSync]
        public string ManagerLastName { get; set; }

        /// <summary>
        /// Built the same way as UserFullName from the manager fields. A missing first or last name
        /// leaves no stray space.
        /// </summary>
        public string ManagerFullname => (ManagerFirstName + " " + ManagerLastName).Trim();

        [DoNotSync]
        public bool ManagerEmailNotifications { get; set; }

        [SelectLink(RelatedObject = typeof(Collection), RelatedField = nameof(Collection.Id))]
        public Guid? CollectionId { get; set; }

        [SelectField(RelatedObject = typeof(Collection), RelatedField = nameof(Collection.Name))]
        [ShortCode("{collection.name}")]
        public string CollectionName { get; set; }

        [SelectField(RelatedObject = typeof(Collection), RelatedField = nameof(Collection.Title))]
        [ShortCode("{collection.title}")]
        public string CollectionTitle { get; set; }

        [SelectField(RelatedObject = typeof(Collection), RelatedField = nameof(Collection.Subtitle))]
        [ShortCode("{collection.subtitle}")]
        public string CollectionSubtitle { get; set; }

        [SelectLink(RelatedObject = typeof(Course), RelatedField = nameof(Course.Id))]
        public Guid? CourseId { get; set; }

        [SelectField(RelatedObject = typeof(Course), RelatedField = nameof(Course.Name))]
        [ShortCode("{course.name}")]
        public string CourseName { get; set; }

        [SelectLink(RelatedObject = typeof(Article), RelatedField = nameof(Article.Id))]
        public Guid? ArticleId { get; set; }

        [SelectField(RelatedObject = typeof(Article), RelatedField = nameof(Article.Name))]
        [ShortCode("{article.name}")]
        public string ArticleName { get; set; }

        public Signature Signature { get; set; }

        public CourseProgress Progress { get; set; }

        /// <summary>
        /// ItemName prefers this loaded entity over the stored name fields.
        /// </summary>
        public DataEntity Item { get; set; }

        /// <summary>
        /// When Item is a Garmerio.Core.Models.Content, its Name wins. Otherwise the first non-null
        /// of CollectionName, CourseName and ArticleName is used; for example, with only CourseName
        /// "Safety" set the result is "Safety". An empty string is not skipped by ??, and the
        /// result is null when all three are null.
        /// </summary>
        public string ItemName => Item is Garmerio.Core.Models.Content item ? item.Name : CollectionName ?? CourseName ?? ArticleName;
    }
}
