/*
 * Box for a level-two paragraph. Unlike level one, it keeps no reference to its entity after
 * handing it to the base setup. It then refreshes its items and passes refresh and deletion to the
 * base core methods.
 */
using CaldaZa;
using MyVideoIndex.UtilityLibrary.Base;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public class DP_L02_Box : DP_Lnn_Box_ObservableObject_Base, IDP_Lnn_Box
    {
        public DP_L02_Box(Edit_DocumentPoints_ViewModel edit_DocumentPoints_ViewModel, LMatrixEntities context, DocumentParagraph_L02 dp_l02, int threadDelay)
        {
            init_DP_Lnn_Box(edit_DocumentPoints_ViewModel, context, dp_l02);
            Refresh_DI_DV_Lnn_Items();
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
