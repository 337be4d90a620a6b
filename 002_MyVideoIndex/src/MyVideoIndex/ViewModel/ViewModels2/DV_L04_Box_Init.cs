/*
 * Sets up a DV_L04_Box from a stored DocumentVideo_L04 in two steps. Subclass_Fields_Init stores
 * the context, owner and record, and Subclass_PropertyValues_Init then reads that record, so it
 * must run second. A nullable flag counts only when it is true: a null MutedYN gives false, and a
 * null path flag collapses its row to zero height.
 */
using System.Windows;
using CaldaZa;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public partial class DV_L04_Box
    {
        private LMatrixEntities context;

        private void Subclass_Fields_Init(LMatrixEntities context, DP_L04_Box owner, DocumentVideo_L04 documentVideo_L04)
        {
            this.context = context;
            this.ownerVmValue = owner;
            this.documentVideo_L04_Value = documentVideo_L04;
        }

        private void Subclass_PropertyValues_Init()
        {
            this.lastVoiceValueValue = documentVideo_L04_Value.LastVoiceValue;
            this.mutedYNValue = documentVideo_L04_Value.MutedYN == true;
            this.showOriginalVideoFilePathRowHeightValue = documentVideo_L04_Value.ShowOriginalVideoFilePathYN == true ? new GridLength(1, GridUnitType.Star) : new GridLength(0);
            this.showLocalVideoFilePathRowHeightValue = documentVideo_L04_Value.ShowVideoFilePathYN == true ? new GridLength(1, GridUnitType.Star) : new GridLength(0);
        }

        private bool OnPropertySetter_DV_Property_Lnn_Box_Is_Equal(object oldValue, object newValue, string propertyName)
        {
            return Equals(oldValue, newValue);
        }
    }
}
