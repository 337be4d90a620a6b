using System.Data.Entity;
using System.Linq;
using CaldaZa;
using System.Collections.ObjectModel;

internal class VideoController06
{
    System.Data.Entity.DbSet<DocumentVideo_L06> _videoDatabase;
    private LMatrixEntities _databaseContext;

    public object SelectedVideo;
    public ObservableCollection<DocumentVideo_L06> VideoCollection;
    public VideoController06(LMatrixEntities DatabaseContext)
    {
        _databaseContext = DatabaseContext;
        _videoDatabase = DatabaseContext.DocumentVideo_L06s;


    }
    public DocumentVideo_L06 FindVideo(DocumentParagraph_L06 DocumentRootVideo)
    {
        return _videoDatabase.Where(DocumentVideoWhere => DocumentVideoWhere.DocumentParagraphID_Ref == DocumentRootVideo.DocumentParagraph_L06_ID && DocumentVideoWhere.IsDeletedYN == false).FirstOrDefault();
    }
    /// <summary>
    /// Loads the whole table first, so the in-memory filter also sees additions not yet saved.
    /// </summary>
    public ObservableCollection<DocumentVideo_L06> GetVideos(Document DocumentRootVideos)
    {
        _videoDatabase.Load();


        VideoCollection = _videoDatabase.Local;

        // A filtered copy of Local; changes made to it are not tracked by the context.
        VideoCollection = new ObservableCollection<DocumentVideo_L06>(from x in VideoCollection
                                                                      where x.IsDeletedYN == false
                                                                      && x.DocumentParagraph.DocumentFID == DocumentRootVideos.DocumentID
                                                                      select x);

        return VideoCollection;
    }
    public void AddVideo(DocumentVideo_L06 DocumentRootVideoItem)
    {
        // Only adds to the context; SaveChanges is still needed, and until then FindVideo cannot
        // see this item.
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
