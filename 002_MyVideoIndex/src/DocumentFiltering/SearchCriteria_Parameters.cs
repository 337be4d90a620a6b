/*
 * Search criteria objects that announce changes through one event; setting a property raises
 * nothing, so callers call Call_OnSearchCriteriasChanged themselves.
 */
using System;

namespace MyVideoIndex.Parameters
{
    public class SearchCriteria_Parameters
    {
        public event EventHandler SearchCriteriasChanged;

        public void Call_OnSearchCriteriasChanged()
        {
            // Copying the delegate to a local keeps an unsubscribe on another thread from nulling
            // it between the check and the call.
            EventHandler handler = SearchCriteriasChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }

    public class SearchDocumentFilter_Parameters : SearchCriteria_Parameters
    {
    }

    public class SearchFilterCloudDocument_Parameters : SearchCriteria_Parameters
    {
        public string SearchPath { get; set; }

        public bool HasCreatedDateRange { get; set; }

        public DateTime? CreatedFrom { get; set; }

        public DateTime? CreatedTo { get; set; }
    }
}
