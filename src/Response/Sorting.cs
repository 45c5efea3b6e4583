/*
 * Pairs a sort field name with a direction, both plain strings with no checks here.
 */
namespace Garmerio.API.Models.Response
{
    public class Sorting
    {
        public string Sort { get; set; }
        public string Direction { get; set; }
    }
}
