using System.Data.Entity;
using System.Linq;
using CaldaZa;
using System.Collections.ObjectModel;

internal class VideoController04
{
    System.Data.Entity.DbSet<DocumentVideo_L04> _videoDatabase;
    private LMatrixEntities _databaseContext;

    public object SelectedItem;
    public ObservableCollection<DocumentVideo_L04> Videos;
    public VideoController04(LMatrixEntities DatabaseContext)
    {
        _databaseContext = DatabaseContext;
        _videoDatabase = DatabaseContext.DocumentVideo_L04s;


    }
    /// <summary>
    /// Queries the database, not Local, so a video added but not yet saved is missed; returns null
    /// when the paragraph has no live video.
    /// </summary>
    public DocumentVideo_L04 FindVideo(DocumentParagraph_L04 DocumentRootVideo)
    {
        return _videoDatabase.Where(DocumentVideoWhere => DocumentVideoWhere.DocumentParagraphID_Ref == DocumentRootVideo.DocumentParagraph_L04_ID && DocumentVideoWhere.IsDeletedYN == false).FirstOrDefault();
    }
    public ObservableCollection<DocumentVideo_L04> GetVideos(Document DocumentRootVideos)
    {
        // Loads the whole table so that Local also holds unsaved additions before filtering.
        _videoDatabase.Load();


        Videos = _videoDatabase.Local;

        Videos = new ObservableCollection<DocumentVideo_L04>(from x in Videos
                                                             where x.IsDeletedYN == false
                                                             && x.DocumentParagraph.DocumentFID == DocumentRootVideos.DocumentID
                                                             select x);

        return Videos;


    }
    public void AddVideo(DocumentVideo_L04 DocumentRootVideoItem)
    {
        // Skipped without notice for an item flagged deleted or a paragraph that already has a
        // live video.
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
