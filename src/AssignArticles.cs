using System;

using Garmerio.API.Models.Content;
using Garmerio.API.Models.User;
using Garmerio.API.Models.User.Role;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;

namespace Garmerio.API.Models
{
  /// <summary>
  /// Request object for assigning or unassigning articles in bulk; marked DoNotSync so it is not
  /// synced like stored content.
  /// </summary>
  [Serializable, DoNotSync]
  public class AssignArticles : DataEntity
	{
		/// <summary>
		/// Lists start empty rather than null, so handlers can enumerate them without null checks.
		/// </summary>
		public AssignArticles()
		{
			Members = new PointerList<Member>();
			MemberRoles = new PointerList<MemberRole>();
      Articles = new PointerList<Article>();
    }
    /// <summary>
    /// Members to assign
    /// </summary>
		public PointerList<Member> Members { get; set; }

    /// <summary>
    /// MemberRoles to assign
    /// </summary>
    public PointerList<MemberRole> MemberRoles { get; set; }

    /// <summary>
    /// Articles to assign
    /// </summary>
    public PointerList<Article> Articles { get; set; }

    /// <summary>
    /// Number of days to complete
    /// </summary>
    public int? DaysToComplete { get; set; }

    /// <summary>
    /// If true, each member and role will be unassigned
    /// </summary>
    public bool Unassign { get; set; }
  }

  /// <summary>
  /// Same request shape as AssignArticles, but targets courses and whole course collections.
  /// </summary>
  [Serializable, DoNotSync]
  public class AssignCourses : DataEntity
	{
		/// <summary>
		/// Every list is created empty, so a request that sets only some of them still leaves the
		/// others enumerable.
		/// </summary>
		public AssignCourses()
		{
			Members = new PointerList<Member>();
			MemberRoles = new PointerList<MemberRole>();
			Courses = new PointerList<Course>();
      CourseCollections = new PointerList<CourseCollection>();

		}
		public PointerList<Member> Members { get; set; }
		public PointerList<MemberRole> MemberRoles { get; set; }
		public PointerList<Course> Courses { get; set; }
		public PointerList<CourseCollection> CourseCollections { get; set; }

    /// <summary>
    /// Number of days to complete
    /// </summary>
    public int? DaysToComplete { get; set; }

    /// <summary>
    /// If true, each member and role will be unassigned
    /// </summary>
    public bool Unassign { get; set; }
  }
}
