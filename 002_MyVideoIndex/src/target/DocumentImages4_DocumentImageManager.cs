/*
 * Fetches image records from a context passed to the constructor, filtered either by document or
 * by one paragraph of a document. Both query methods read the same shared context and build a
 * fresh observable collection on each call. Any exception while querying yields an empty
 * collection, as does a document whose ID is the empty Guid, so callers cannot tell a failure from
 * no matches.
 */
using System;
using System.Linq;

namespace DocumentImages4
{
    internal class DocumentImageManager
    {
        public DocumentImageManager(CaldaZa.LMatrixEntities d)
        {
            this.context = d;
        }

        public System.Collections.ObjectModel.ObservableCollection<CaldaZa.DocumentImage_L03> GetImages(CaldaZa.DocumentParagraph_L03 d)
        {
            System.Collections.ObjectModel.ObservableCollection<CaldaZa.DocumentImage_L03> result;
            try
            {
                // d.Document is dereferenced here, so a null paragraph or a paragraph with no
                // document ends up in the catch below and returns an empty collection.
                bool flag = d.Document.DocumentID == Guid.Empty;
                if (flag)
                {
                    result = new System.Collections.ObjectModel.ObservableCollection<CaldaZa.DocumentImage_L03>();
                }
                else
                {
                    // The filter is an anonymous method rather than an expression, so it runs in
                    // memory on each record the set enumerates.
                    result = new System.Collections.ObjectModel.ObservableCollection<CaldaZa.DocumentImage_L03>(this.context.Set<CaldaZa.DocumentImage_L03>().Where(
                        delegate(CaldaZa.DocumentImage_L03 m)
                        {
                            bool flag2 = m.DocumentFID != d.Document.DocumentID;
                            bool result2;
                            if (flag2)
                            {
                                result2 = false;
                            }
                            else
                            {
                                int paragraphIndex = m.ParagraphFID;
                                int? num = d.ParagraphID;
                                // Both operands of the non-short-circuit & are evaluated, and a
                                // null ParagraphID never matches: with ParagraphID null and
                                // ParagraphFID 0, GetValueOrDefault gives 0 == 0, but num != null
                                // is false, so the record is rejected.
                                result2 = (paragraphIndex == num.GetValueOrDefault() & num != null);
                            }
                            return result2;
                        }
                    ));
                }
            }
            catch (System.Exception)
            {
                result = new System.Collections.ObjectModel.ObservableCollection<CaldaZa.DocumentImage_L03>();
            }
            return result;
        }

        public System.Collections.ObjectModel.ObservableCollection<CaldaZa.DocumentImage_L03> GetDocumentImages(CaldaZa.Document d)
        {
            System.Collections.ObjectModel.ObservableCollection<CaldaZa.DocumentImage_L03> result;
            try
            {
                bool flag = d.DocumentID == Guid.Empty;
                if (flag)
                {
                    result = new System.Collections.ObjectModel.ObservableCollection<CaldaZa.DocumentImage_L03>();
                }
                else
                {
                    result = new System.Collections.ObjectModel.ObservableCollection<CaldaZa.DocumentImage_L03>(this.context.Set<CaldaZa.DocumentImage_L03>().Where(
                        delegate(CaldaZa.DocumentImage_L03 m)
                        {
                            // Only the document ID is compared, so images from every paragraph of
                            // the document are included.
                            return m.DocumentFID == d.DocumentID;
                        }
                    ));
                }
            }
            catch (System.Exception)
            {
                result = new System.Collections.ObjectModel.ObservableCollection<CaldaZa.DocumentImage_L03>();
            }
            return result;
        }

        public System.Collections.ObjectModel.ObservableCollection<CaldaZa.DocumentImage_L03> LoadDocumentImages(CaldaZa.Document d)
        {
            return null;
        }

        public void StoreImage(string d, CaldaZa.DocumentImage_L03 e)
        {
        }

        public bool CopyDocument(CaldaZa.LMatrixEntities d, CaldaZa.Document e, CaldaZa.Document f)
        {
            return true;
        }

        /// <summary>
        /// Set once by the constructor and read by both query methods; this class neither creates
        /// nor disposes it.
        /// </summary>
        private readonly CaldaZa.LMatrixEntities context;

        public System.Collections.ObjectModel.ObservableCollection<CaldaZa.DocumentImage_L03> Images;
    }
}
