/*
 * Keeps paragraph state tied to a document header. Lookups return null, CanMerge and IsValid
 * return true, and the methods that take paragraphs or documents to change leave everything as it
 * was. The only state change is GetParagraphsForHeader storing its header argument.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using HtmlAgilityPack;
using System.Runtime.InteropServices;
using System.Windows.Documents;
using System.Web;
using Google.Apis.Services;
using System.ServiceModel.Syndication;

namespace DocumentEditing
{
    class ParagraphManager
    {
        CaldaZa.LMatrixEntities entities;
        ObservableCollection<CaldaZa.DocumentParagraph_L06> paragraphList;
        internal ObservableCollection<CaldaZa.DocumentParagraph_L06> Paragraphs;
        CaldaZa.DocumentParagraph_L06 currentParagraph;


        /// <summary>
        /// Written only by GetParagraphsForHeader and read by no member here.
        /// </summary>
        CaldaZa.DocumentHeader_L06 currentHeader;

        internal ParagraphManager(CaldaZa.LMatrixEntities d)
        {

        }

        /// <summary>
        /// Calling this replaces currentHeader even though the result is always null.
        /// </summary>
        internal ObservableCollection<CaldaZa.DocumentParagraph_L06> GetParagraphsForHeader(CaldaZa.DocumentHeader_L06 d)
        {
            currentHeader = d;



            return null;
        }

        internal ObservableCollection<CaldaZa.DocumentParagraph_L06> GetParagraphsByName(CaldaZa.Document d, string e)
        {

            return null;

        }
        /// <summary>
        /// Callers get null, not an empty list, so they must check before iterating.
        /// </summary>
        internal List<Guid> GetIdsByName(string d)
        {

            return null;
        }
        internal ObservableCollection<CaldaZa.DocumentParagraph_L06> GetParagraphs(CaldaZa.Document d)
        {

            return null;
        }

        internal void ApplyIndent(CaldaZa.Document d, int e)
        {


        }

        /// <summary>
        /// Answers true for every input, nulls included, without querying the context.
        /// </summary>
        internal bool CanMerge(CaldaZa.LMatrixEntities d, CaldaZa.Document e, CaldaZa.Document f)
        {
            return true;
        }

        void CopyParagraph(CaldaZa.DocumentParagraph_L06 d, CaldaZa.DocumentParagraph_L06 e)
        {
        }

        /// <summary>
        /// Leaves both collections untouched, so d stays in any list that holds it.
        /// </summary>
        internal void RemoveParagraph(CaldaZa.DocumentParagraph_L06 d)
        {

        }

        bool IsValid()
        {
            return true;
        }
    }
}
