/*
 * Loads the non-deleted paragraphs under a document header, and copies paragraphs from one
 * document's header to another's. GetParagraphs filters by the header's document id and its three
 * level ids, sorts by OrderID then ParagraphID, and keeps the result in Paragraphs. CanMerge reads
 * source paragraphs from a separate entity context and detaches each copy from its related
 * entities. It then re-keys the copy to the destination header, adds it to this editor's context
 * and saves once after the loop; some destination document codes also get a comment text on each
 * copy.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using CaldaZa;

namespace DocumentEditor
{
    partial class ParagraphEditor
    {
        DocumentParagraph_L03 currentParagraph;
        /// <summary>
        /// The context that receives the copied paragraphs and the SaveChanges call in CanMerge;
        /// only the constructor sets it.
        /// </summary>
        LMatrixEntities entities;
        /// <summary>
        /// Each GetParagraphs call assigns a new collection here rather than clearing the old one,
        /// so anything still holding the earlier instance keeps the old list.
        /// </summary>
        public ObservableCollection<DocumentParagraph_L03> Paragraphs;
        short? documentLevel;

        public ParagraphEditor(LMatrixEntities e)
        {
            entities = e;
        }

        public ObservableCollection<DocumentParagraph_L03> GetParagraphs(DocumentHeader_L03 e)
        {
            // All four keys must match, so a paragraph with the same document id but a different
            // level id is left out. ParagraphID breaks ties: OrderID 2 with ids 7 and 5 yields 5,
            // then 7.
            Paragraphs = new ObservableCollection<DocumentParagraph_L03>(
                entities.DocumentParagraph_L03s.Where(p => p.DocumentFID == e.DocumentFID && p.DHL_01_FID == e.FirstLevelFid && p.DHL_02_FID == e.SecondLevelFid && p.DHL_03_FID == e.ThirdLevelId && !p.IsDeletedYN)
                                               .OrderBy(p => p.OrderID).ThenBy(p => p.ParagraphID));
            return Paragraphs;
        }

        public ObservableCollection<DocumentParagraph_L03> GetDocumentParagraphs(Document e)
        {
            // Goes through GetParagraphs, so this also replaces Paragraphs.
            return GetParagraphs(e.DocumentHeader);
        }

        public bool CanMerge(LMatrixEntities sourceEntities, Document SourceDocument, Document DestDocument)
        {
            DocumentHeader_L03 SourceDocumentHeaderForLoop = SourceDocument.DocumentHeader;

            DocumentHeader_L03 DestinationDocumentHeaderForLoop = DestDocument.DocumentHeader;

            // A deferred query against the source context; it runs once for Count and again for
            // ToList.
            IEnumerable<DocumentParagraph_L03> ParagraphsToCopy = from s in sourceEntities.DocumentParagraph_L03s
                                                                 where s.DocumentFID == SourceDocumentHeaderForLoop.DocumentFID && s.DHL_01_FID == SourceDocumentHeaderForLoop.FirstLevelFid && s.DHL_02_FID == SourceDocumentHeaderForLoop.SecondLevelFid && s.DHL_03_FID == SourceDocumentHeaderForLoop.ThirdLevelId && !s.IsDeletedYN
                                                                 select s;

            // With no matching paragraphs, nothing is added or saved and the method returns false.
            if (ParagraphsToCopy.Count() > 0)
            {
                foreach (DocumentParagraph_L03 thisParagraph in ParagraphsToCopy.ToList())
                {
                    // Each navigation reference on the copy is reset through ResetAssociations and
                    // then set to null. This leaves the copy tied to the destination only through
                    // the key fields assigned below.
                    DocumentParagraph_L03 destParagraph = ParagraphEditor.InsertContentParagraph(thisParagraph);
                    destParagraph.DocumentHeader.ResetAssociations();
                    destParagraph.DocumentHeader = null;

                    if (destParagraph.ButtonType_L03 != null)
                        destParagraph.ButtonType_L03.ResetAssociations();

                    destParagraph.ButtonType_L03 = null;

                    if (destParagraph.DocumentParagraphParent != null)
                        destParagraph.DocumentParagraphParent.ResetAssociations();

                    destParagraph.DocumentParagraphParent = null;

                    if (destParagraph.ConstituentApplication_L03 != null)
                        destParagraph.ConstituentApplication_L03.ResetAssociations();

                    destParagraph.ConstituentApplication_L03 = null;

                    if (destParagraph.DocumentParagraph1 != null)
                        destParagraph.DocumentParagraph1.ResetAssociations();

                    destParagraph.DocumentParagraph1 = null;

                    if (destParagraph.DocumentAttachmentDetail_L03 != null)
                        destParagraph.DocumentAttachmentDetail_L03.ResetAssociations();

                    destParagraph.DocumentAttachmentDetail_L03 = null;

                    if (destParagraph.ImportedLibraryMatch_L03 != null)
                        destParagraph.ImportedLibraryMatch_L03.ResetAssociations();

                    destParagraph.ImportedLibraryMatch_L03 = null;

                    if (destParagraph.ConstituentApplication_L03 != null)
                        destParagraph.ConstituentApplication_L03.ResetAssociations();

                    destParagraph.ConstituentApplication_L03 = null;

                    destParagraph.ResetAssociations();

                    // Re-keys the copy to the destination header's document and level ids;
                    // ObjectGuid takes the header's own id.
                    destParagraph.DocumentFID = DestinationDocumentHeaderForLoop.DocumentFID;
                    destParagraph.DHL_01_FID = DestinationDocumentHeaderForLoop.FirstLevelFid;
                    destParagraph.DHL_02_FID = DestinationDocumentHeaderForLoop.SecondLevelFid;
                    destParagraph.DHL_03_FID = DestinationDocumentHeaderForLoop.ThirdLevelId;
                    destParagraph.ObjectGuid = DestinationDocumentHeaderForLoop.DocumentHeader_L03_ID;
                    // The copy is only added here; nothing is written until the single SaveChanges
                    // after the loop.
                    entities.DocumentParagraph_L03s.Add(destParagraph);

                    if (LMatrixEditorMainWindow.DocumentTypesWithParagraphAutomationMessages.Contains(DestDocument.DocCodeID))
                    {
                        // MAILING copies get the flag only when their source paragraph has no
                        // attachment detail, while EXHIBIT copies always get it. Other codes in
                        // the automation list get no comment.
                        bool addAutomationForThisParagraph = (DestDocument.DocCodeID == "MAILING" &&
                                                                            thisParagraph.DocumentAttachmentDetail_L03 == null) ||
                                                                           (DestDocument.DocCodeID == "EXHIBIT");

                        if (addAutomationForThisParagraph)
                        {
                            if (DestDocument.DocCodeID == "MAILING")
                                destParagraph.Comment = "{AUTOMATION - CONSOLIDATED - MAILING?}";
                            else if (DestDocument.DocCodeID == "EXHIBIT")
                                destParagraph.Comment = "{AUTOMATION - CONSOLIDATED - EXHIBIT?}";
                        }
                    }
                }

                // One save covers every copy; if it throws, the method does not return true.
                entities.SaveChanges();
                return true;
            }

            return false;
        }

        /// <summary>
        /// For each listed relationship property that has a non-null value on destParagraph and
        /// names a reset method, finds that method by name through reflection. It invokes the
        /// method on the value with no arguments and writes the value back to the property.
        /// </summary>
        private void ResetDestinationRelationship(DocumentParagraph_L03 destParagraph, DocumentParagraph_L03 thisParagraph)
        {
            foreach (DestinationRelationshipProperty p in DestinationRelationshipProperties)
            {
                object o = EntityFrameworkStuff.GetPropertyValue(destParagraph, p.PropertyName);

                if (o != null && p.ResetMethodName != null)
                {
                    object o2 = EntityFrameworkStuff.GetPropertyValue(destParagraph, p.PropertyName);
                    Type t = o2.GetType();

                    System.Reflection.MethodInfo method = t.GetMethod(p.ResetMethodName);

                    method.Invoke(o2, new object[] { });

                    object[] o5 = new object[] { };

                    object o6 = method.Invoke(o2, o5);

                    // A non-null return from SetPropertyValue counts as a failure and raises
                    // ApplicationException, so the remaining properties are not processed.
                    o = EntityFrameworkStuff.SetPropertyValue(t, destParagraph, p.PropertyName, o2);
                    if (o != null)
                        throw new ApplicationException("Error assigning property");
                }
            }
        }
    }
}
