/*
 * Reads document paragraphs from an Entity Framework context into observable collections for
 * document tree views, and writes edited document or paragraph values back. Every method uses the
 * context passed to the constructor. Each query is turned into a collection inside the method, so
 * the store is read when the method runs. GetDocumentParagraphs finds a document's type-2 header
 * and passes it to GetHeaderParagraphs; the tree-level methods load a node's ordered children;
 * GetParagraphIds turns node paths into root data paragraph ids. Writes copy values onto entities
 * the context tracks, and only AreDocumentsEquivalent saves.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Objects;
using System.Linq;
using CaldaZa;
using MyVideoIndex.ViewModel.ViewModels2;

namespace DocumentParagraphs
{
    internal class ParagraphLoader
    {
        /// <summary>
        /// Both context fields hold the same instance from the constructor, so entities tracked
        /// through one are seen through the other; RemoveParagraph uses Entities and the other
        /// methods use sqlEntities.
        /// </summary>
        private LMatrixEntities sqlEntities;
        private LMatrixEntities Entities;
        internal ObservableCollection<DocumentParagraph_L05> Level5Paragraphs;
        internal ObservableCollection<DocumentParagraph_L06> Level6Paragraphs;
        private object documentState;
        private short? headingLevel;

        internal ParagraphLoader(LMatrixEntities entities)
        {
            sqlEntities = entities;
            Entities = entities;
        }

        internal ObservableCollection<DocumentParagraph_L05> GetHeaderParagraphs(DocumentHeader_L05 parentNode)
        {
            // Paragraphs are matched on the header's ParagraphHeadingId, not its own key, and only
            // those whose heading has ParagraphTypeId 2 are kept.
            var doc_para_list =
                from d in sqlEntities.DocumentParagraph_L05s
                where d.ParentId == parentNode.ParagraphHeadingId

                    && d.DocumentFID == parentNode.DocumentFID
                    && d.ParagraphHeading.ParagraphTypeId == 2
                select d;

            ObservableCollection<DocumentParagraph_L05> para_List = new ObservableCollection<DocumentParagraph_L05>(doc_para_list);
            return para_List;

        }

        internal ObservableCollection<DocumentParagraph_L05> GetDocumentParagraphsByName(Document document, string paraPath)
        {
            // The join is an inner join, so a paragraph with no matching ParagraphHeading row is
            // left out even though only paragraph columns are selected.
            var doc_para_list =
                (from d in sqlEntities.DocumentParagraph_L05s
                 join h in sqlEntities.ParagraphHeading
                 on d.ParagraphHeadingId equals h.ParagraphHeadingId
                 where d.DocumentID == document.DocumentID
                  && d.NodePath == paraPath

                 select d);

            ObservableCollection<DocumentParagraph_L05> para_List = new ObservableCollection<DocumentParagraph_L05>(doc_para_list);

            return para_List;

        }

        /// <summary>
        /// Each '?'-separated segment is one NodePath; for "a?b" two lookups run, and repeating a
        /// segment adds the same id twice.
        /// </summary>
        internal List<Guid> GetParagraphIds(string pathString)
        {
            List<Guid> list_RootIds = new List<Guid>();

            String[] path_array = pathString.Split('?');



            foreach (string path_string in path_array)
            {

                var Firstparagraphs =
                    from d in sqlEntities.DocumentParagraph_L05s
                    where (d.NodePath == path_string)



                    select d;

                // Count and First each send their own query; without an orderby, which matching
                // row comes first is up to the store.
                if (Firstparagraphs.Count() > 0 && Firstparagraphs.First().ParagraphHeading != null)
                {
                    // The heading id of the path's paragraph becomes the parent id used to look up
                    // its children.
                    var parentID = Firstparagraphs.First().ParagraphHeading.ParagraphHeadingId;

                    var paragraphs =
                            from d in sqlEntities.DocumentParagraph_L05s
                            where (d.ParentId == parentID && d.ParagraphHeading.RootDataNode == true)



                            select d;

                    // Only the first child whose heading is flagged RootDataNode is added, so each
                    // path adds zero or one id.
                    if (paragraphs.Count() > 0)
                    {
                        Guid documentparagraphID = paragraphs.First().DocumentParagraphId;


                        list_RootIds.Add(documentparagraphID);
                    }
                }
            }
            // Segments with no match, no heading or no root child add nothing, so the list can be
            // shorter than the number of segments or empty.
            return list_RootIds;

        }


        internal ObservableCollection<DocumentParagraph_L05> GetDocumentParagraphs(Document document)
        {


            var doc_para_list1 =
                from d in sqlEntities.DocumentHeader_L05s
                where d.DocumentFID == document.DocumentID
                    && d.ParagraphHeadingTypeId == 2
                select d;




            // First throws InvalidOperationException when the document has no header of type 2;
            // when there are several, only one of them is used.
            DocumentHeader_L05 _doc_head = doc_para_list1.First<DocumentHeader_L05>();



            ObservableCollection<DocumentParagraph_L05> coll_ParagraphHeadings = GetHeaderParagraphs(_doc_head);

            return coll_ParagraphHeadings;


        }

        internal void AssignPageNumber(Document document, int ParagraphHeadingTypeId)
        {
            var doc_para_list =
                (from d in sqlEntities.DocumentParagraph_L05s
                 join h in sqlEntities.ParagraphHeading
                 on d.ParagraphHeadingId equals h.ParagraphHeadingId

                 where d.DocumentID == document.DocumentID
                  && h.ParagraphTypeId == ParagraphHeadingTypeId



                 select d);
        }

        /// <summary>
        /// Children are matched on the node's Id and DocumentID and sorted by ParagraphOrder; rows
        /// with a null NodePath are skipped. The level 2 to 5 methods run the same query for their
        /// own node types.
        /// </summary>
        internal ObservableCollection<DocumentParagraph_L06> GetTreeLevel1Paragraphs(DH_L01_TreeViewItem_ViewModel parentNode)
        {

            var doc_para_list =
                from d in sqlEntities.DocumentParagraph_L06s
                where d.ParentId == parentNode.Id
                && d.ParentId != null
                && d.NodePath != null

                && d.DocumentFID == parentNode.DocumentID
                orderby d.ParagraphOrder
                select d;



            return new ObservableCollection<DocumentParagraph_L06>(doc_para_list);

        }

        internal ObservableCollection<DocumentParagraph_L06> GetTreeLevel2Paragraphs(DH_L02_TreeViewItem_ViewModel parentNode)
        {
            var doc_para_list =
                from d in sqlEntities.DocumentParagraph_L06s
                where d.ParentId == parentNode.Id
                && d.ParentId != null
                && d.NodePath != null

                && d.DocumentFID == parentNode.DocumentID
                orderby d.ParagraphOrder
                select d;

            return new ObservableCollection<DocumentParagraph_L06>(doc_para_list);

        }

        internal ObservableCollection<DocumentParagraph_L06> GetTreeLevel3Paragraphs(DH_L03_TreeViewItem_ViewModel parentNode)
        {
            var doc_para_list =
                from d in sqlEntities.DocumentParagraph_L06s
                where d.ParentId == parentNode.Id
                && d.ParentId != null
                && d.NodePath != null

                && d.DocumentFID == parentNode.DocumentID
                orderby d.ParagraphOrder
                select d;

            return new ObservableCollection<DocumentParagraph_L06>(doc_para_list);

        }

        internal ObservableCollection<DocumentParagraph_L06> GetTreeLevel4Paragraphs(DH_L04_TreeViewItem_ViewModel parentNode)
        {
            var doc_para_list =
                from d in sqlEntities.DocumentParagraph_L06s
                where d.ParentId == parentNode.Id
                && d.ParentId != null
                && d.NodePath != null

                && d.DocumentFID == parentNode.DocumentID
                orderby d.ParagraphOrder
                select d;

            return new ObservableCollection<DocumentParagraph_L06>(doc_para_list);

        }

        internal ObservableCollection<DocumentParagraph_L06> GetTreeLevel5Paragraphs(DH_L05_TreeViewItem_ViewModel parentNode)
        {
            var doc_para_list =
                from d in sqlEntities.DocumentParagraph_L06s
                where d.ParentId == parentNode.Id
                && d.ParentId != null
                && d.NodePath != null

                && d.DocumentFID == parentNode.DocumentID
                orderby d.ParagraphOrder
                select d;

            return new ObservableCollection<DocumentParagraph_L06>(doc_para_list);

        }

        internal bool AreDocumentsEquivalent(LMatrixEntities entities, Document document_on_page, Document input_document)
        {
            // rename on round trip
            document_on_page.DocName = input_document.DocName;
            document_on_page.Caption = input_document.Caption;
            document_on_page.DocCodeID = input_document.DocCodeID;

            // The entry's state is read here, before SetValues and SaveChanges change it.
            EntityState entitystate = entities.Entry(document_on_page).State;


            bool saveFailed;
            // The loop repeats until SaveChanges completes without a DbUpdateConcurrencyException;
            // any other exception leaves the method.
            do
            {
                saveFailed = false;

                try
                {
                    // Find returns the instance the context tracks for this key, and SetValues
                    // copies the page document's scalar values onto it.
                    entities.Entry(entities.Documents.Find(document_on_page.DocumentID)).CurrentValues.SetValues(document_on_page);

                    int valresult = entities.SaveChanges();
                    saveFailed = false;
                }
                catch (System.Data.Entity.Infrastructure.DbUpdateConcurrencyException ex)
                {
                    // After Reload brings in the store's current values, the next pass copies the
                    // page document's values over them again, so on a conflict the caller's values
                    // are the ones saved.
                    saveFailed = true;

                    // Update the values of the entity that failed to save from the store
                    ex.Entries.Single().Reload();
                }
            } while (saveFailed);




            // True is returned once a save succeeds.
            return true;

        }

        /// <summary>
        /// Only Title and TitleContent are copied, and nothing is saved here.
        /// </summary>
        private void UpdateParagraph(DocumentParagraph_L05 inputpara, DocumentParagraph_L05 updateparagraph)
        {

            updateparagraph.Title = inputpara.Title;
            updateparagraph.TitleContent = inputpara.TitleContent;

        }

        /// <summary>
        /// Copies every scalar value of the given paragraph onto the tracked row with the same
        /// DocumentParagraph_L05_ID; no row is deleted and SaveChanges is not called, so the change
        /// reaches the store only when the shared context is saved.
        /// </summary>
        internal void RemoveParagraph(DocumentParagraph_L05 itemtoRename)
        {
            Entities.Entry(Entities.DocumentParagraph_L05s.Find(itemtoRename.DocumentParagraph_L05_ID)).CurrentValues.SetValues(itemtoRename);
        }
    }
}
