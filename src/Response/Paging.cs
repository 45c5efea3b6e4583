namespace Garmerio.API.Models.Response
{
    /// <summary>
    /// StartIndex and PageSize work as skip and take; for example StartIndex 20 with PageSize 10
    /// returns items 21 to 30.
    /// </summary>
    public class Paging
    {
        /// <summary>
        /// Total results that match the filter
        /// </summary>
        public int TotalResults { get; set; }

        /// <summary>
        /// The number of results returned (ie. NumResults)
        /// </summary>
        public int ReturnedResults { get; set; }

        /// <summary>
        /// Max number of results to include per page (ie. take)
        /// </summary>
        public int PageSize { get; set; }

        /// <summary>
        /// The starting index, when doing pagination (ie. skip)
        /// </summary>
        public int StartIndex { get; set; }

        /// <summary>
        /// URL that will return a page of data previous to the current one, if any.
        /// </summary>
        public string PreviousPage { get; set; }

        /// <summary>
        /// URL that will return the next page of data, if any.
        /// </summary>
        public string NextPage { get; set; }
    }
}
