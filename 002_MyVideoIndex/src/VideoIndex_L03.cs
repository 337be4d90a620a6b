/*
 * Loads the level-three video records for a document's paragraphs and adds new ones, using the
 * database context given to the constructor. LoadVideos filters and orders the paragraphs, and
 * MapParagraph runs one query per paragraph to find its video. DocVideo_L03_Start stores the
 * result in Videos when Context is a CaldaZa.Document.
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

namespace Lessons.Level03
{
    internal class VideoLessonLoader03
    {
        private LMatrixEntities db;

        public object Context;

        public ObservableCollection<DocumentVideo_L03> Videos;

        public VideoLessonLoader03(LMatrixEntities Set_DB)
        {
            this.db = Set_DB;
        }

        public DocumentVideo_L03 MapParagraph(DocumentParagraph_L03 Doc_P)
        {
            DocumentVideo_L03 Result;

            Result = db.DocumentVideo_L03s.Where(x => x.ParagraphFID == Doc_P.ParagraphID && x.IsDeletedYN == false &&
                x.DocumentFID == Doc_P.DocumentFID).FirstOrDefault();

            return Result;
        }

        public ObservableCollection<DocumentVideo_L03> LoadVideos(CaldaZa.Document Doc)
        {
            ObservableCollection<DocumentVideo_L03> Result = new ObservableCollection<DocumentVideo_L03>();

            var Qu = Doc.DocumentParagraph_L03s.Where(x => x.DParagraph01 != null && x.IsDeletedYN == false);

            // A separate query runs for each paragraph. A document with three qualifying
            // paragraphs and a video for only the second yields null, the second paragraph's
            // video, then null.
            foreach (var li in Qu.OrderBy(x => x.CreateDateTime)) Result.Add(MapParagraph(li));

            return Result;
        }

        public void AddVideo(DocumentVideo_L03 DV_P)
        {
            // Add only registers the record with the context, so nothing is written here.
            if (DV_P.DocumentVideo_L03_ID == System.Guid.Empty) db.DocumentVideo_L03s.Add(DV_P);
        }

        private bool DocVideo_L03_Start()
        {
            bool Result = true;

            // The result is false only for a non-Document Context; otherwise it is true.
            if (!(Context is CaldaZa.Document)) return false;

            Videos = LoadVideos((CaldaZa.Document)Context);

            return Result;
        }

    }
}
