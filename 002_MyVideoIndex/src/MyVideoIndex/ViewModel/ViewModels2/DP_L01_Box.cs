/*
 * Wraps a level-one document paragraph entity as a box for the points editor. The constructor
 * keeps the entity, runs the base setup with the editor view model, the data context and the
 * entity, and only then refreshes the box's DI/DV items, so the setup must come first. Refreshing
 * and image deletion go straight to the base class core methods.
 */
using System;
using CaldaZa;
using MyVideoIndex.UtilityLibrary.Base;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public class DP_L01_Box : DP_Lnn_Box_ObservableObject_Base, IDP_Lnn_Box
    {
        private readonly DocumentParagraph_L01 _DocumentParagraph_L01;

        public DP_L01_Box(Edit_DocumentPoints_ViewModel edit_DocumentPoints_ViewModel, LMatrixEntities context, DocumentParagraph_L01 dp_l01, int threadDelay)
        {
            _DocumentParagraph_L01 = dp_l01;
            init_DP_Lnn_Box(edit_DocumentPoints_ViewModel, context, dp_l01);
            Refresh_DI_DV_Lnn_Items();
        }

        public Guid DocumentParagraph_L01_FID
        {
            get { return _DocumentParagraph_L01.DocumentParagraph_L01_ID; }
        }

        public int DP_L01_Position_Index
        {
            // Turns the 1-based OrderID into a 0-based index: OrderID 3 gives 2. An OrderID of 0
            // or below clamps to 0.
            get { return Math.Max(0, _DocumentParagraph_L01.OrderID - 1); }
        }

        /// <summary>
        /// Has an event-handler signature so it can be subscribed to an event. It repeats the same
        /// refresh the constructor runs.
        /// </summary>
        public void executed_RefreshEverythingUnder_L01_SM(object sender, EventArgs e)
        {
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
