/*
 * Box for a level-six paragraph that keeps its entity and exposes it as DP_Lnn. Otherwise it sets
 * up, refreshes when constructed, and passes refresh and image deletion to the base core methods.
 */
using CaldaZa;
using MyVideoIndex.UtilityLibrary.Base;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public class DP_L06_Box : DP_Lnn_Box_ObservableObject_Base, IDP_Lnn_Box
    {
        private readonly DocumentParagraph_L06 _DocumentParagraph_L06;

        public DP_L06_Box(Edit_DocumentPoints_ViewModel edit_DocumentPoints_ViewModel, LMatrixEntities context, DocumentParagraph_L06 dp_l06, int threadDelay)
        {
            _DocumentParagraph_L06 = dp_l06;
            init_DP_Lnn_Box(edit_DocumentPoints_ViewModel, context, dp_l06);
            Refresh_DI_DV_Lnn_Items();
        }

        public DocumentParagraph_L06 DP_Lnn
        {
            get { return _DocumentParagraph_L06; }
        }

        public override void Refresh_DI_DV_Lnn_Items()
        {
            Refresh_DI_DV_Lnn_Items_Core();
        }

        public override void DeleteDocumentImage_Lnn(IDI_Lnn_Box dI_Lnn_Box)
        {
            DeleteDocumentImage_Core(dI_Lnn_Box);
        }
    }
}
