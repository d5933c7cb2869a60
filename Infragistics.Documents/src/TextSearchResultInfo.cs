using Infragistics.Documents.Parsing;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Infragistics.Documents
{
    /// <summary>
    /// Contains information about the results found during a search.
    /// </summary>
    public class TextSearchResultInfo
    {
        TextSearchCriteria _criteria;
        ReadOnlyCollection<TextSearchResult> _results;

        internal TextSearchResultInfo(TextSearchCriteria criteria, IList<TextSearchResult> results)
        {
            _criteria = criteria;
            // The list is wrapped rather than copied, so callers get read-only access to the same
            // list.
            _results = new ReadOnlyCollection<TextSearchResult>(results); 
        }

        /// <summary>
        /// Gets the criteria that was used to perform the text search. 
        /// </summary>
        public TextSearchCriteria Criteria
        {
            get { return _criteria; }
        }

        /// <summary>
        /// Gets the collection of search results.
        /// </summary>
        public IList<TextSearchResult> Results
        {
            get { return _results; }
        }
    }
}
