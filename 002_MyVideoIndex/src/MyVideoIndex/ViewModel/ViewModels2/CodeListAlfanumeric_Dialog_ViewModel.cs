/*
 * Loads the items of one alphanumeric code list from the entity context and exposes them as an
 * observable collection for a dialog to bind to. The constructor filters the context's items by
 * the given list id, wraps the result in an AlphanumericItemList and copies that into the
 * collection. Assigning a new collection through the property raises a change notification so
 * bound views switch to it.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using App.Codes.AlphanumericItems;
using CaldaZa;
using MyVideoIndex.UtilityLibrary.Base;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public class CodeListAlfanumeric_Dialog_ViewModel : ObservableObject_Base
    {
        /// <summary>
        /// Holds the wrapped item list; in this class it is only read once, to seed the observable
        /// collection.
        /// </summary>
        private AlphanumericItemList alphanumericItemList;
        private ObservableCollection<CodeListItemsAlfanumeric> codeListItemsAlfanumerics;

        #region Construction, Initialization & Destruction

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CodeListAlfanumeric_Dialog_ViewModel(LMatrixEntities context, short? codeListAlfanumericFID)
        {
            // The filtered query and the same id are passed together to AlphanumericItemList,
            // which decides when the query is enumerated.
            alphanumericItemList = new AlphanumericItemList(context.CodeListItemsAlfanumerics.Where(i => i.CodeListAlfanumericFID == codeListAlfanumericFID), codeListAlfanumericFID);
            // The ObservableCollection constructor copies the items, so later changes to
            // alphanumericItemList are not reflected here, and edits to the collection do not flow
            // back to it.
            codeListItemsAlfanumerics = new ObservableCollection<CodeListItemsAlfanumeric>(alphanumericItemList);
        }
        #endregion


        #region ------------------------------------------------------------------------------> DATA MEMBERS
        public ObservableCollection<CodeListItemsAlfanumeric> CodeListItemsAlfanumerics
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return codeListItemsAlfanumerics; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set { codeListItemsAlfanumerics = value; RaisePropertyChanged("CodeListItemsAlfanumerics"); }
        }
        #endregion
    }
}
