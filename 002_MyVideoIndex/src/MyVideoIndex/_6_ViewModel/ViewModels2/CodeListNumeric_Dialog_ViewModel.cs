using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Windows;
using App.Codes.NumericItems;
using CaldaZa;
using MyVideoIndex.UtilityLibrary.Base;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public class CodeListNumeric_Dialog_ViewModel : ObservableObject_Base
    {
        private NumericItemList numericItemList;
        private ObservableCollection<CodeListItemsNumeric> codeListItemsNumerics;

        #region Construction, Initialization & Destruction

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CodeListNumeric_Dialog_ViewModel(LMatrixEntities context, short? codeListNumericFID)
        {
        }
        #endregion



        public ObservableCollection<CodeListItemsNumeric> CodeListItemsNumerics
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
    }
}
