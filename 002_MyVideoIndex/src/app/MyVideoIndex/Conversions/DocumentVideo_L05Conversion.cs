using System.Data.Entity;
using System.Linq;
using CaldaZa;
using System.Collections.ObjectModel;

internal class VideoController05
{
     System.Data.Entity.DbSet<DocumentVideo_L05> _videoDatabase;
     private LMatrixEntities _databaseContext;

    public object CurrentItem;
    public ObservableCollection<DocumentVideo_L05> VideoList;
    public VideoController05(LMatrixEntities DatabaseContext)
    {
        _databaseContext = DatabaseContext;
        _videoDatabase = DatabaseContext.DocumentVideo_L05s;
     

    }
    /// <summary>
    /// Asks the database rather than Local, so unsaved additions do not count; null when no live
    /// video exists.
    /// </summary>
    public DocumentVideo_L05 FindVideo(DocumentParagraph_L05 DocumentRootVideo)
    {
       return _videoDatabase.Where(DocumentVideoWhere => DocumentVideoWhere.DocumentParagraphID_Ref == DocumentRootVideo.DocumentParagraph_L05_ID && DocumentVideoWhere.IsDeletedYN == false).FirstOrDefault();
    }
    public ObservableCollection<DocumentVideo_L05> GetVideos(Document DocumentRootVideos)
    {
        _videoDatabase.Load();

        VideoList = _videoDatabase.Local;

        // Returns a new collection, so adding or removing items in it leaves the context
        // untouched.
        VideoList = new ObservableCollection<DocumentVideo_L05>(from x in VideoList
                                                                where x.IsDeletedYN == false
                                                                && x.DocumentParagraph.DocumentFID == DocumentRootVideos.DocumentID
                                                                select x);

        return VideoList;
    }
    public void AddVideo(DocumentVideo_L05 DocumentRootVideoItem)
    {
        // Items flagged deleted, or for a paragraph that already has a live video, are dropped
        // silently.
        if (FindVideo(DocumentRootVideoItem.DocumentParagraph) == null && DocumentRootVideoItem.IsDeletedYN == false)
        {
            _videoDatabase.Add(DocumentRootVideoItem);
        }
    }
    bool OnLocalCollectionChanged()
    {
        return false;
    }
   
}
