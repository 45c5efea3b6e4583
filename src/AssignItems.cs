/*
 * Describes one assignment request: the members and member roles it covers, the courses, articles
 * and collections to assign, an optional start date and completion window, and an Unassign flag
 * that marks the request as a removal.
 */
using System;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;
using Garmerio.API.Models.Content;
using Garmerio.API.Models.User;
using Garmerio.API.Models.User.Role;

namespace Garmerio.API.Models
{
    [Serializable]
    [DoNotSync]
    public class AssignItems : DataEntity
    {
        public AssignItems()
        {
            // Each list starts empty rather than null, so callers can add to or iterate any of the
            // five lists on a new instance without null checks.
            Members = new PointerList<Member>();
            MemberRoles = new PointerList<MemberRole>();
            Courses = new PointerList<Course>();
            Articles = new PointerList<Article>();
            Collections = new PointerList<Collection>();
        }

        public PointerList<Member> Members { get; set; }
        public PointerList<MemberRole> MemberRoles { get; set; }
        public PointerList<Collection> Collections { get; set; }
        public PointerList<Course> Courses { get; set; }
        public PointerList<Article> Articles { get; set; }
        public DateTime? StartDate { get; set; }
        public int? DaysToComplete { get; set; }
        public bool Unassign { get; set; }
    }
}
