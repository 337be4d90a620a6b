/*
 * Box for a level-four paragraph, set up like level two. Its refresh differs from the other
 * levels: it passes the two name strings "DocumentParagraphID_Ref" and "DocumentParagraph_L04_ID"
 * to the core refresh instead of none.
 */
using CaldaZa;
using MyVideoIndex.UtilityLibrary.Base;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public class DP_L04_Box : DP_Lnn_Box_ObservableObject_Base, IDP_Lnn_Box
    {
        public DP_L04_Box(Edit_DocumentPoints_ViewModel edit_DocumentPoints_ViewModel, LMatrixEntities context, DocumentParagraph_L04 dp_l04, int threadDelay)
        {
            init_DP_Lnn_Box(edit_DocumentPoints_ViewModel, context, dp_l04);
            Refresh_DI_DV_Lnn_Items();
        }

        public override void Refresh_DI_DV_Lnn_Items()
        {
            Refresh_DI_DV_Lnn_Items_Core("DocumentParagraphID_Ref", "DocumentParagraph_L04_ID");
        }

        public override void DeleteDocumentImage_Lnn(IDI_Lnn_Box dI_Lnn_Box)
        {
            DeleteDocumentImage_Core(dI_Lnn_Box);
        }
    }
}
