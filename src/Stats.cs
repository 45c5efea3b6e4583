/*
 * Carries four totals as long values: courses, published courses, members and users.
 */
using Garmerio.API.Models;
using Garmerio.Core.Models;
using Garmerio.Core.Models.Attributes;

namespace Garmerio.API.Models
{
    [DoNotSync]
    public class Stats : DataEntity
    {
        public long NumCourses { get; set; }
        public long NumPublishedCourses { get; set; }
        public long NumMembers { get; set; }
        public long NumUsers { get; set; }
    }
}
