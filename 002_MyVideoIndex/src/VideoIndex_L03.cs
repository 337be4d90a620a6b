using Google.Apis.Services;
using CaldaZa;
using CaldaZa.Annotations;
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

            Result = db.DocumentVideo_L03.Where(x => x.DocumentParagraphID == Doc_P.ID && x.Abandon == 0 &&
                x.Document.HouseId == this.db.HouseId).FirstOrDefault();

            return Result;
        }

        public ObservableCollection<DocumentVideo_L03> LoadVideos(CaldaZa.Document Doc)
        {
            ObservableCollection<DocumentVideo_L03> Result = new ObservableCollection<DocumentVideo_L03>();

            var Qu = Doc.DocumentParagraph_L03.Where(x => x.Subject != null && x.Abandon == 0);

            foreach (var li in Qu.OrderBy(x => x.Created)) Result.Add(MapParagraph(li));

            return Result;
        }

        public void AddVideo(DocumentVideo_L03 DV_P)
        {
            if (DV_P.ID == 0) db.DocumentVideo_L03.Add(DV_P);
        }

        private bool DocVideo_L03_Start()
        {
            bool Result = true;

            if (!(Context is CaldaZa.Document)) return false;

            Videos = LoadVideos((CaldaZa.Document)Context);

            return Result;
        }

    }
}
