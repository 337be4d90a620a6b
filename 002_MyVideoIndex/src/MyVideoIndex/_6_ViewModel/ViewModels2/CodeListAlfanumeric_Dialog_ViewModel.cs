using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Windows;
using App.Codes.AlphanumericItems;
using CaldaZa;
using MyVideoIndex.UtilityLibrary.Base;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public class CodeListAlfanumeric_Dialog_ViewModel : ObservableObject_Base
    {
        private AlphanumericItemList alphanumericItemList;
        private ObservableCollection<CodeListItemsAlfanumeric> codeListItemsAlfanumerics;

        #region Construction, Initialization & Destruction

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CodeListAlfanumeric_Dialog_ViewModel(LMatrixEntities context, short? codeListAlfanumericFID)
        {
        }
        #endregion


        #region ------------------------------------------------------------------------------> DATA MEMBERS
        public ObservableCollection<CodeListItemsAlfanumeric> CodeListItemsAlfanumerics
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return null; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        #endregion
    }
}
