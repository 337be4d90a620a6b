/*
 * Works the same way as the level-one loader but on level-two tables. The constructor stores the
 * database context, LoadVideos walks a document's live level-two paragraphs, and MapParagraph
 * queries one video per paragraph. DocVideo_L02_Start fills Videos from Context.
 */
using Google.Apis.Services;
using CaldaZa;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;

namespace Lessons.Level02
{
    internal class VideoLessonLoader02
    {
        private LMatrixEntities db;

        public object Context;

        public ObservableCollection<DocumentVideo_L02> Videos;

        public VideoLessonLoader02(LMatrixEntities Set_DB)
        {
            this.db = Set_DB;
        }

        public DocumentVideo_L02 MapParagraph(DocumentParagraph_L02 Doc_P)
        {
            DocumentVideo_L02 Result;

            // Soft-deleted rows are excluded. The document key is compared as well, so a paragraph
            // ID shared across documents cannot pick up another document's video.
            Result = db.DocumentVideo_L02s.Where(x => x.ParagraphFID == Doc_P.ParagraphID && x.IsDeletedYN == false &&
                x.DocumentFID == Doc_P.DocumentFID).FirstOrDefault();

            return Result;
        }

        public ObservableCollection<DocumentVideo_L02> LoadVideos(CaldaZa.Document Doc)
        {
            ObservableCollection<DocumentVideo_L02> Result = new ObservableCollection<DocumentVideo_L02>();

            // Only paragraphs with a non-null DParagraph01 that are not soft-deleted get a slot in
            // the list.
            var Qu = Doc.DocumentParagraph_L02s.Where(x => x.DParagraph01 != null && x.IsDeletedYN == false);

            foreach (var li in Qu.OrderBy(x => x.CreateDateTime)) Result.Add(MapParagraph(li));

            return Result;
        }

        public void AddVideo(DocumentVideo_L02 DV_P)
        {
            // A record that already has a non-empty Guid is left untouched, so calling this twice
            // with a keyed record adds nothing.
            if (DV_P.DocumentVideo_L02_ID == System.Guid.Empty) db.DocumentVideo_L02s.Add(DV_P);
        }

        private bool DocVideo_L02_Start()
        {
            bool Result = true;

            // A null Context or one of another type returns false and leaves Videos unchanged.
            if (!(Context is CaldaZa.Document)) return false;

            Videos = LoadVideos((CaldaZa.Document)Context);

            return Result;
        }

    }
}
