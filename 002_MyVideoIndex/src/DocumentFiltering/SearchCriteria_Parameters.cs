using System;

namespace MyVideoIndex.Parameters
{
    /// <summary>
    /// Search criteria that a filter view changes; whoever searches listens to SearchCriteriasChanged.
    /// </summary>
    public class SearchCriteria_Parameters
    {
        public event EventHandler SearchCriteriasChanged;

        public void Call_OnSearchCriteriasChanged()
        {
            EventHandler handler = SearchCriteriasChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// The criteria of the documents filter block.
    /// </summary>
    public class SearchDocumentFilter_Parameters : SearchCriteria_Parameters
    {
    }

    /// <summary>
    /// The criteria of the cloud document filter: a name or path text, and a creation date range when switched on.
    /// </summary>
    public class SearchFilterCloudDocument_Parameters : SearchCriteria_Parameters
    {
        public string SearchPath { get; set; }

        public bool HasCreatedDateRange { get; set; }

        public DateTime? CreatedFrom { get; set; }

        public DateTime? CreatedTo { get; set; }
    }
}
