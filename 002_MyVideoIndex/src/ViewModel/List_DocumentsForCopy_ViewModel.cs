/*
 * Shows a list of documents and opens the shared copy window for one of them, either to edit it or
 * to make it the target of a copy. Both openers give the copy window a fresh list of the current
 * Documents so its Save can choose a path and update the matching entry. Editing sets the source
 * and clears the destination; choosing a target sets only the destination.
 */
using CaldaZa;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using MyVideoIndex.Helpers;
using MyVideoIndex.Views;
using BusinessLib;
using System.Windows;
using System.Windows.Controls;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Xaml;

namespace MyVideoIndex.ViewModel
{
    public partial class List_DocumentsForCopy_ViewModel : ViewModel_Base<List_DocumentsForCopy_View>
    {
        public ObservableCollection<Document> Documents { get; } = new ObservableCollection<Document>();
        public string TabHeader { get; }
        public void Close()
        {
            _view.Close();
        }
        /// <summary>
        /// Clearing DestinationDocument keeps Save from copying, so it saves this document on its
        /// own.
        /// </summary>
        public void OpenDocument(Document document)
        {
            _view._copyDocument_view._viewModel.SourceDocument = document;
            _view._copyDocument_view._viewModel.DestinationDocument = null;
            _view._copyDocument_view._viewModel.DocumentLookup = Documents.ToList();
            _view._copyDocument_view.Title = $"Edit the document {document.DocName}.  {Constants.maximizetoseemoreoptions}...";
            _view._copyDocument_view.Show();
        }
        /// <summary>
        /// SourceDocument is left as the copy window already holds it, so Save copies only if a
        /// different source was set earlier.
        /// </summary>
        public void OpenDocumentForCopy(Document document)
        {
            _view._copyDocument_view._viewModel.DestinationDocument = document;
            _view._copyDocument_view._viewModel.DocumentLookup = Documents.ToList();
            _view._copyDocument_view.Title = $"Overwrite {document.DocName}.  {Constants.maximizetoseemoreoptions}...";
            _view._copyDocument_view.Show();
        }
        /// <summary>
        /// Two instances are equal when their TabHeader strings match, including when both are
        /// null; any other object type is never equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var item = obj as List_DocumentsForCopy_ViewModel;
            if (item == null)
                return false;
            return string.Equals(TabHeader, item.TabHeader);
        }
    }
}
