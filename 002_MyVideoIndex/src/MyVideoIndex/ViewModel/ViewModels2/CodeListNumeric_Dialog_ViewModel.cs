/*
 * Loads the items of one numeric code list from the entity context and exposes them as an
 * observable collection for a dialog to bind to. The constructor filters by the list id, wraps the
 * result in a NumericItemList and copies it into the collection, and the property setter notifies
 * bindings when the collection is replaced.
 */
using System.Collections.ObjectModel;
using System.Linq;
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
            // The filtered query is passed together with the same id to NumericItemList, which
            // controls when the query runs.
            numericItemList = new NumericItemList(context.CodeListItemsNumerics.Where(i => i.CodeListNumericFID == codeListNumericFID), codeListNumericFID);
            // The items are copied here, so this collection and numericItemList change
            // independently afterwards.
            codeListItemsNumerics = new ObservableCollection<CodeListItemsNumeric>(numericItemList);
        }
        #endregion



        public ObservableCollection<CodeListItemsNumeric> CodeListItemsNumerics
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return codeListItemsNumerics; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { codeListItemsNumerics = value; RaisePropertyChanged("CodeListItemsNumerics"); }
        }
    }
}
