/*
 * Deletes, through one Entity Framework context, the rows keyed by the passed item's EntityKeyGuid
 * across six levels of header, video, image, paragraph and tree-view tables, then commits them
 * with one SaveChanges. It first looks the item up in five header tables and keeps the found row's
 * id and a second guid from it. Those values widen the filters of the content and tree-view
 * deletions, level by level. Rows are only marked Deleted while the queries run, so each later
 * query still sees the database as it was before the call, and nothing is written until the final
 * save. The caller owns the context, and any other pending change in it is saved as well.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Web;
using System.Windows;
using System.Windows.Markup;
using CaldaZa;
using System.Windows.Threading;
using System.Windows.Controls;
using System.Collections.Concurrent;
using System.Diagnostics.Eventing.Reader;
using System.Xml.XPath;
using System.Runtime.CompilerServices;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    /// <summary>
    /// Static holder with no state of its own. Everything the single method touches lives in the
    /// context it receives, so calls share nothing except what the caller passes in.
    /// </summary>
    public static class RemoveReferentialIntegrityRelatedSubItems
    {
        /// <summary>
        /// NoInlining keeps the JIT from folding this method into its caller, so it keeps its own
        /// frame in stack traces and profilers. The method needs a usable LMatrixEntities context
        /// and a non-null item. The item's EntityKeyGuid is read while the first query is built, so
        /// a null item fails before any row is marked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RemoveMovedItemAndReferentialIntegrityRelatedSubItems(
        LMatrixEntities _context,
        TreeViewItem_ViewModel DH_Lnn_Item_CopySource)
        {
            // Each of these five lookups is a separate database round trip. The numbers are offset
            // by one: the variable ending in _L02 holds the DocumentHeader_L01s row whose own id
            // equals the item key, the _L03 variable holds the DocumentHeader_L02s row, and so on.
            // FirstOrDefault gives null when the item is not a header at that level, and every
            // later use of these variables depends on which of them came back non-null.
            var DH_Lnn_Item_CopySource_Header_L02 = _context.DocumentHeader_L01s.FirstOrDefault(h => h.DocumentHeader_L01_ID == DH_Lnn_Item_CopySource.EntityKeyGuid);
            // Holds the DocumentHeader_L02s row for the item, or null. It drives the level-three
            // content filters and the DocumentHeader_L03s blocks further down.
            var DH_Lnn_Item_CopySource_Header_L03 = _context.DocumentHeader_L02s.FirstOrDefault(h => h.DocumentHeader_L02_ID == DH_Lnn_Item_CopySource.EntityKeyGuid);
            // Holds the DocumentHeader_L03s row for the item, or null. It drives the level-four
            // filters and the DocumentHeader_L04s blocks.
            var DH_Lnn_Item_CopySource_Header_L04 = _context.DocumentHeader_L03s.FirstOrDefault(h => h.DocumentHeader_L03_ID == DH_Lnn_Item_CopySource.EntityKeyGuid);
            // Holds the DocumentHeader_L04s row for the item, or null. It drives the level-five
            // filters and the DocumentHeader_L05s blocks.
            var DH_Lnn_Item_CopySource_Header_L05 = _context.DocumentHeader_L04s.FirstOrDefault(h => h.DocumentHeader_L04_ID == DH_Lnn_Item_CopySource.EntityKeyGuid);
            // Holds the DocumentHeader_L05s row for the item, or null. DocumentHeader_L06s is
            // never searched for the item itself; that table is reached only as the level below
            // this row.
            var DH_Lnn_Item_CopySource_Header_L06 = _context.DocumentHeader_L05s.FirstOrDefault(h => h.DocumentHeader_L05_ID == DH_Lnn_Item_CopySource.EntityKeyGuid);

            // The ?. operator gives null when the header row was not found, so the filters below
            // can be built for any item. When the row was found, its id equals EntityKeyGuid by
            // the lookup's own condition. For example, item key K found in DocumentHeader_L01s
            // gives header_L02_DocumentHeader_L01_ID = K.
            var header_L02_DocumentHeader_L01_ID = DH_Lnn_Item_CopySource_Header_L02?.DocumentHeader_L01_ID;
            // For the DocumentHeader_L01s row, the second key kept is DocumentFID, while every
            // deeper level keeps ObjectGuid. These second keys let the content deletions reach
            // rows that are not keyed by the item itself.
            var header_L02_DocumentFID = DH_Lnn_Item_CopySource_Header_L02?.DocumentFID;
            // The DocumentHeader_L02_ID of the found DocumentHeader_L02s row, which is the item
            // key whenever that row exists, and null otherwise.
            var header_L03_DocumentHeader_L02_ID = DH_Lnn_Item_CopySource_Header_L03?.DocumentHeader_L02_ID;
            // The ObjectGuid of the found DocumentHeader_L02s row. Example: a row with id K and
            // ObjectGuid P makes the level-three filters below match ObjectGuid K or P.
            var header_L03_ObjectGuid = DH_Lnn_Item_CopySource_Header_L03?.ObjectGuid;
            // The id of the found DocumentHeader_L03s row, equal to the item key when present.
            var header_L04_DocumentHeader_L03_ID = DH_Lnn_Item_CopySource_Header_L04?.DocumentHeader_L03_ID;
            // The ObjectGuid of the found DocumentHeader_L03s row; it widens the level-four
            // filters.
            var header_L04_ObjectGuid = DH_Lnn_Item_CopySource_Header_L04?.ObjectGuid;
            // The id of the found DocumentHeader_L04s row, equal to the item key when present.
            var header_L05_DocumentHeader_L04_ID = DH_Lnn_Item_CopySource_Header_L05?.DocumentHeader_L04_ID;
            // The ObjectGuid of the found DocumentHeader_L04s row; it widens the level-five
            // filters.
            var header_L05_ObjectGuid = DH_Lnn_Item_CopySource_Header_L05?.ObjectGuid;
            // The id of the found DocumentHeader_L05s row, equal to the item key when present.
            var header_L06_DocumentHeader_L05_ID = DH_Lnn_Item_CopySource_Header_L06?.DocumentHeader_L05_ID;
            // The ObjectGuid of the found DocumentHeader_L05s row; it widens the level-six
            // filters, the deepest level this method reaches.
            var header_L06_ObjectGuid = DH_Lnn_Item_CopySource_Header_L06?.ObjectGuid;





            // Level-one content is matched on the item key alone, because no header values are
            // gathered for level one. ToList runs the query at once, so the rows are loaded and
            // tracked by the context before they are marked.
            var collection_DocumentVideo_L01 = _context.DocumentVideo_L01s
               .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid).ToList();


            // Marking happens on the materialized list, not inside the query. Changing entity
            // state while the query is still being enumerated could interfere with the context's
            // tracking.
            foreach (var item in collection_DocumentVideo_L01)
            {
                // Setting State to Deleted only marks the tracked entity; no SQL is sent until
                // SaveChanges at the end. If a later query returns the same row again, the context
                // hands back the same tracked instance, and marking it a second time changes
                // nothing.
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;

            }


            // Level-two videos match on three keys: the item key, the id of the found
            // DocumentHeader_L01s row, and that row's DocumentFID. The id repeats the item key
            // whenever the row exists, so DocumentFID is the term that reaches rows beyond the
            // item. Example: header id K, DocumentFID F → videos with ObjectGuid K or F are
            // marked.
            var collection_DocumentVideo_L02 = _context.DocumentVideo_L02s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == header_L02_DocumentHeader_L01_ID
                || d.ObjectGuid == header_L02_DocumentFID).ToList();
            // Every returned level-two video is marked; an empty list leaves the context
            // unchanged.
            foreach (var item in collection_DocumentVideo_L02)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            // Level-three videos use the found DocumentHeader_L02s row: its DocumentHeader_L02_ID,
            // which again equals the item key, and its ObjectGuid. If the item was found at
            // another level, both extra keys are null.
            var collection_DocumentVideo_L03 = _context.DocumentVideo_L03s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == header_L03_DocumentHeader_L02_ID
                || d.ObjectGuid == header_L03_ObjectGuid).ToList();
            // Marks the level-three videos for deletion at the final save.
            foreach (var item in collection_DocumentVideo_L03)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            // Same pattern one level down, driven by the DocumentHeader_L03s row. An item found as
            // a level-three header therefore also removes level-four videos keyed by that header's
            // ObjectGuid.
            var collection_DocumentVideo_L04 = _context.DocumentVideo_L04s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == header_L04_DocumentHeader_L03_ID
                || d.ObjectGuid == header_L04_ObjectGuid).ToList();
            foreach (var item in collection_DocumentVideo_L04)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            // Level-five videos use the DocumentHeader_L04s row's id and ObjectGuid alongside the
            // item key.
            var collection_DocumentVideo_L05 = _context.DocumentVideo_L05s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == header_L05_DocumentHeader_L04_ID
                || d.ObjectGuid == header_L05_ObjectGuid).ToList();
            foreach (var item in collection_DocumentVideo_L05)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }


            // Level-six videos use the DocumentHeader_L05s row. This is the deepest video level,
            // and its filter has the same three-way shape as levels three to five.
            var collection_DocumentVideo_L06 = _context.DocumentVideo_L06s
              .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
              || d.ObjectGuid == header_L06_DocumentHeader_L05_ID
              || d.ObjectGuid == header_L06_ObjectGuid
              ).ToList();
            // Marks the level-six videos; the video tables are now done, and the images follow the
            // same scheme.
            foreach (var item in collection_DocumentVideo_L06)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            // Images follow the video scheme exactly. Level one matches the item key only, and
            // each deeper level adds the id and the DocumentFID or ObjectGuid of the header row
            // found for that level. A change to one content family's filters usually has to be
            // repeated for the other two.
            var collection_DocumentImage_L01 = _context.DocumentImage_L01s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid).ToList();
            foreach (var item in collection_DocumentImage_L01)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            // Level-two images: item key, the found DocumentHeader_L01s row's id, and its
            // DocumentFID.
            var collection_DocumentImage_L02 = _context.DocumentImage_L02s
              .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
              || d.ObjectGuid == header_L02_DocumentHeader_L01_ID
              || d.ObjectGuid == header_L02_DocumentFID).ToList();
            foreach (var item in collection_DocumentImage_L02)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            // Level-three images: item key, plus the DocumentHeader_L02s row's id and ObjectGuid.
            var collection_DocumentImage_L03 = _context.DocumentImage_L03s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == header_L03_DocumentHeader_L02_ID
                || d.ObjectGuid == header_L03_ObjectGuid).ToList();
            foreach (var item in collection_DocumentImage_L03)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            // Level-four images: item key, plus the DocumentHeader_L03s row's id and ObjectGuid.
            var collection_DocumentImage_L04 = _context.DocumentImage_L04s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == header_L04_DocumentHeader_L03_ID
                || d.ObjectGuid == header_L04_ObjectGuid).ToList();
            foreach (var item in collection_DocumentImage_L04)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            // Level-five images: item key, plus the DocumentHeader_L04s row's id and ObjectGuid.
            var collection_DocumentImage_L05 = _context.DocumentImage_L05s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == header_L05_DocumentHeader_L04_ID
                || d.ObjectGuid == header_L05_ObjectGuid).ToList();
            foreach (var item in collection_DocumentImage_L05)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            // Level-six images: item key, plus the DocumentHeader_L05s row's id and ObjectGuid.
            var collection_DocumentImage_L06 = _context.DocumentImage_L06s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == header_L06_DocumentHeader_L05_ID
                || d.ObjectGuid == header_L06_ObjectGuid).ToList();
            foreach (var item in collection_DocumentImage_L06)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            // Paragraphs are the third content family and use the same per-level keys. Level one
            // again compares only the item key.
            var collection_DocumentParagraph_L01 = _context.DocumentParagraph_L01s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid).ToList();
            foreach (var item in collection_DocumentParagraph_L01)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            // Level-two paragraphs: item key, the found DocumentHeader_L01s row's id, and its
            // DocumentFID. With item key K and DocumentFID F, paragraphs keyed K or F are marked.
            var collection_DocumentParagraph_L02 = _context.DocumentParagraph_L02s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == header_L02_DocumentHeader_L01_ID
                || d.ObjectGuid == header_L02_DocumentFID
                ).ToList();

            foreach (var item in collection_DocumentParagraph_L02)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            // Level-three paragraphs, keyed by the item or by the DocumentHeader_L02s row's id and
            // ObjectGuid.
            var collection_DocumentParagraph_L03 = _context.DocumentParagraph_L03s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == header_L03_DocumentHeader_L02_ID
                || d.ObjectGuid == header_L03_ObjectGuid).ToList();
            foreach (var item in collection_DocumentParagraph_L03)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            // Level-four paragraphs, keyed by the item or by the DocumentHeader_L03s row's id and
            // ObjectGuid.
            var collection_DocumentParagraph_L04 = _context.DocumentParagraph_L04s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == header_L04_DocumentHeader_L03_ID
                || d.ObjectGuid == header_L04_ObjectGuid).ToList();
            foreach (var item in collection_DocumentParagraph_L04)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            // Level-five paragraphs, keyed by the item or by the DocumentHeader_L04s row's id and
            // ObjectGuid.
            var collection_DocumentParagraph_L05 = _context.DocumentParagraph_L05s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == header_L05_DocumentHeader_L04_ID
                || d.ObjectGuid == header_L05_ObjectGuid).ToList();
            foreach (var item in collection_DocumentParagraph_L05)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }


            // Level-six paragraphs, keyed by the item or by the DocumentHeader_L05s row's id and
            // ObjectGuid. This finishes the content tables.
            var collection_DocumentParagraph_L06 = _context.DocumentParagraph_L06s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == header_L06_DocumentHeader_L05_ID
                || d.ObjectGuid == header_L06_ObjectGuid
                                ).ToList();
            foreach (var item in collection_DocumentParagraph_L06)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            // Each of these five blocks runs only when the item was found at the matching header
            // level. The block reads the found row directly, without ?., so the null check is what
            // keeps a missing row from throwing. Worked: item key K found in DocumentHeader_L01s →
            // every DocumentHeader_L02s row with ObjectGuid K is marked, meaning the headers one
            // level down that point at the item.
            if (DH_Lnn_Item_CopySource_Header_L02 != null)
            {
                // The filter value is the found row's DocumentHeader_L01_ID, which the earlier
                // lookup made equal to the item key.
                var collection_DocumentHeader_L02 = _context.DocumentHeader_L02s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L02.DocumentHeader_L01_ID)
                .ToList();
                foreach (var item in collection_DocumentHeader_L02)
                {
                    _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
                }
            }

            // For an item found in DocumentHeader_L02s, marks the DocumentHeader_L03s rows whose
            // ObjectGuid equals that row's id, which is the item key.
            if (DH_Lnn_Item_CopySource_Header_L03 != null)
            {
                var collection_DocumentHeader_L03 = _context.DocumentHeader_L03s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L03.DocumentHeader_L02_ID).ToList();
                foreach (var item in collection_DocumentHeader_L03)
                {
                    _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
                }
            }

            // For an item found in DocumentHeader_L03s, marks the DocumentHeader_L04s rows that
            // point at it.
            if (DH_Lnn_Item_CopySource_Header_L04 != null)
            {
                var collection_DocumentHeader_L04 = _context.DocumentHeader_L04s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L04.DocumentHeader_L03_ID).ToList();
                foreach (var item in collection_DocumentHeader_L04)
                {
                    _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
                }
            }

            // For an item found in DocumentHeader_L04s, marks the DocumentHeader_L05s rows that
            // point at it.
            if (DH_Lnn_Item_CopySource_Header_L05 != null)
            {
                var collection_DocumentHeader_L05 = _context.DocumentHeader_L05s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L05.DocumentHeader_L04_ID).ToList();
                foreach (var item in collection_DocumentHeader_L05)
                {
                    _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
                }
            }

            // For an item found in DocumentHeader_L05s, marks the DocumentHeader_L06s rows that
            // point at it.
            if (DH_Lnn_Item_CopySource_Header_L06 != null)
            {

                // Here DocumentHeader_L06s rows are selected by their ObjectGuid. The last block
                // of the method selects them by their own id instead.
                var collection_DocumentHeader_L06 = _context.DocumentHeader_L06s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L06.DocumentHeader_L05_ID).ToList();
                foreach (var item in collection_DocumentHeader_L06)
                {
                    _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
                }
            }


            // Tree-view rows are handled after content and headers, with the same per-level keys.
            // Marking alone sends no SQL; all statements are produced together at SaveChanges.
            // Level one again compares only the item key.
            var collection_TreeViewItem_L01 = _context.TreeViewItem_L01s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid).ToList();
            foreach (var item in collection_TreeViewItem_L01)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            // Level-two tree items: item key, the found DocumentHeader_L01s row's id, and its
            // DocumentFID.
            var collection_TreeViewItem_L02 = _context.TreeViewItem_L02s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == header_L02_DocumentHeader_L01_ID
                || d.ObjectGuid == header_L02_DocumentFID).ToList();
            foreach (var item in collection_TreeViewItem_L02)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            // Level-three tree items: item key, plus the DocumentHeader_L02s row's id and
            // ObjectGuid.
            var collection_TreeViewItem_L03 = _context.TreeViewItem_L03s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == header_L03_DocumentHeader_L02_ID
                || d.ObjectGuid == header_L03_ObjectGuid).ToList();
            foreach (var item in collection_TreeViewItem_L03)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            // Level-four tree items: item key, plus the DocumentHeader_L03s row's id and
            // ObjectGuid.
            var collection_TreeViewItem_L04 = _context.TreeViewItem_L04s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == header_L04_DocumentHeader_L03_ID
                || d.ObjectGuid == header_L04_ObjectGuid).ToList();
            foreach (var item in collection_TreeViewItem_L04)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            // Level-five tree items: item key, plus the DocumentHeader_L04s row's id and
            // ObjectGuid.
            var collection_TreeViewItem_L05 = _context.TreeViewItem_L05s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == header_L05_DocumentHeader_L04_ID
                || d.ObjectGuid == header_L05_ObjectGuid).ToList();
            foreach (var item in collection_TreeViewItem_L05)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            // Level-six tree items: item key, plus the DocumentHeader_L05s row's id and
            // ObjectGuid.
            var collection_TreeViewItem_L06 = _context.TreeViewItem_L06s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == header_L06_DocumentHeader_L05_ID
                || d.ObjectGuid == header_L06_ObjectGuid
                ).ToList();
            foreach (var item in collection_TreeViewItem_L06)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            // The blocks from here to the end select header rows at levels two to six by their own
            // id. In every Any clause, one d2.ObjectGuid must equal both d's id and the item key
            // (or the found row's id, which is the item key). So a clause is true only when d's id
            // is K and that table holds some row with ObjectGuid K. Worked: a DocumentHeader_L02s
            // row with id K is marked if any video, image, paragraph or listed tree-view row has
            // ObjectGuid K.
            if (DH_Lnn_Item_CopySource_Header_L02 != null)
            {

                // The whole filter becomes one SQL statement with an EXISTS subquery for each
                // listed table. It reads the database, not the context, so rows already marked
                // Deleted above still satisfy it; the check sees the data as it was before this
                // call. The tree-view clauses cover TreeViewItem_L02s to L06s, not
                // TreeViewItem_L01s.
                var collection_DocumentHeader_L01 = _context.DocumentHeader_L02s
               .Where(
                   d => _context.DocumentVideo_L01s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L02_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L02.DocumentHeader_L01_ID)
                         || _context.DocumentVideo_L02s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L02_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L02.DocumentHeader_L01_ID)
                         || _context.DocumentVideo_L03s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L02_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L02.DocumentHeader_L01_ID)
                         || _context.DocumentVideo_L04s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L02_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L02.DocumentHeader_L01_ID)
                         || _context.DocumentVideo_L05s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L02_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L02.DocumentHeader_L01_ID)
                        || _context.DocumentVideo_L06s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L02_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L02.DocumentHeader_L01_ID)

                     || _context.DocumentImage_L01s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L02_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L02.DocumentHeader_L01_ID)
                         || _context.DocumentImage_L02s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L02_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L02.DocumentHeader_L01_ID)
                         || _context.DocumentImage_L03s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L02_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L02.DocumentHeader_L01_ID)
                         || _context.DocumentImage_L04s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L02_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L02.DocumentHeader_L01_ID)
                         || _context.DocumentImage_L05s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L02_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L02.DocumentHeader_L01_ID)
                         || _context.DocumentImage_L06s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L02_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L02.DocumentHeader_L01_ID)

                         || _context.DocumentParagraph_L01s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L02_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L02.DocumentHeader_L01_ID)
                         || _context.DocumentParagraph_L02s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L02_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L02.DocumentHeader_L01_ID)
                         || _context.DocumentParagraph_L03s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L02_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L02.DocumentHeader_L01_ID)
                         || _context.DocumentParagraph_L04s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L02_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L02.DocumentHeader_L01_ID)
                         || _context.DocumentParagraph_L05s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L02_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L02.DocumentHeader_L01_ID)
                        || _context.DocumentParagraph_L06s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L02_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L02.DocumentHeader_L01_ID)

                    || _context.TreeViewItem_L02s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L02_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
              || _context.TreeViewItem_L03s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L02_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
               || _context.TreeViewItem_L05s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L02_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                || _context.TreeViewItem_L06s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L02_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                || _context.TreeViewItem_L04s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L02_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)

                     )

                    .ToList();
                // Every DocumentHeader_L02s row returned is marked. A row picked by an earlier
                // block keeps its single Deleted mark.
                foreach (var item in collection_DocumentHeader_L01)
                {
                    _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
                }

            }

            // For an item found in DocumentHeader_L02s, this picks DocumentHeader_L03s rows. Their
            // clauses come in pairs: one compares with the item key and one with the found row's
            // DocumentHeader_L02_ID. Both hold the same value, so each pair tests the same
            // condition.
            if (DH_Lnn_Item_CopySource_Header_L03 != null)
            {


                // One statement with an EXISTS per clause. Only DocumentHeader_L03s rows whose id
                // equals the item key and that have a matching content or tree-view row are
                // returned.
                var collection_DocumentHeader_L01 = _context.DocumentHeader_L03s
                .Where(
                    d => _context.DocumentVideo_L01s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                || _context.DocumentVideo_L02s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                   || _context.DocumentVideo_L03s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                   || _context.DocumentVideo_L04s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                    || _context.DocumentVideo_L05s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                       || _context.DocumentVideo_L06s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                         || _context.DocumentVideo_L01s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L03.DocumentHeader_L02_ID)
                        || _context.DocumentVideo_L02s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L03.DocumentHeader_L02_ID)
                        || _context.DocumentVideo_L03s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L03.DocumentHeader_L02_ID)
                        || _context.DocumentVideo_L04s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L03.DocumentHeader_L02_ID)
                        || _context.DocumentVideo_L05s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L03.DocumentHeader_L02_ID)
                       || _context.DocumentVideo_L06s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L03.DocumentHeader_L02_ID)

                    || _context.DocumentImage_L01s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                   || _context.DocumentImage_L02s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                   || _context.DocumentImage_L03s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                   || _context.DocumentImage_L04s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                    || _context.DocumentImage_L05s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                       || _context.DocumentImage_L06s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                         || _context.DocumentImage_L01s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L03.DocumentHeader_L02_ID)
                         || _context.DocumentImage_L02s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L03.DocumentHeader_L02_ID)
                         || _context.DocumentImage_L03s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L03.DocumentHeader_L02_ID)
                         || _context.DocumentImage_L04s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L03.DocumentHeader_L02_ID)
                         || _context.DocumentImage_L05s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L03.DocumentHeader_L02_ID)
                        || _context.DocumentImage_L06s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L03.DocumentHeader_L02_ID)

                    || _context.DocumentParagraph_L01s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || _context.DocumentParagraph_L02s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || _context.DocumentParagraph_L03s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || _context.DocumentParagraph_L04s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || _context.DocumentParagraph_L05s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || _context.DocumentParagraph_L06s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || _context.DocumentParagraph_L01s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L03.DocumentHeader_L02_ID)
                        || _context.DocumentParagraph_L02s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L03.DocumentHeader_L02_ID)
                        || _context.DocumentParagraph_L03s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L03.DocumentHeader_L02_ID)
                        || _context.DocumentParagraph_L04s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L03.DocumentHeader_L02_ID)
                        || _context.DocumentParagraph_L05s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L03.DocumentHeader_L02_ID)
                        || _context.DocumentParagraph_L06s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L03.DocumentHeader_L02_ID)

                     || _context.TreeViewItem_L02s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
              || _context.TreeViewItem_L03s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
               || _context.TreeViewItem_L05s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                || _context.TreeViewItem_L06s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                || _context.TreeViewItem_L04s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L03_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)

                )
                .ToList();
                // Marks the chosen DocumentHeader_L03s rows for deletion at the final save.
                foreach (var item in collection_DocumentHeader_L01)
                {
                    _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
                }
            }

            // For an item found in DocumentHeader_L03s, this picks DocumentHeader_L04s rows whose
            // id equals the item key, using the same paired clauses keyed by the found row's
            // DocumentHeader_L03_ID.
            if (DH_Lnn_Item_CopySource_Header_L04 != null)
            {
                // Like the blocks above, it checks existence against the database state from
                // before the call, so content already marked in this method still counts.
                var collection_DocumentHeader_L01 = _context.DocumentHeader_L04s
                .Where(
                    d => _context.DocumentVideo_L01s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                     || _context.DocumentVideo_L02s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                    || _context.DocumentVideo_L03s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                    || _context.DocumentVideo_L04s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                     || _context.DocumentVideo_L05s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || _context.DocumentVideo_L06s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                          || _context.DocumentVideo_L01s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L04.DocumentHeader_L03_ID)
                         || _context.DocumentVideo_L02s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L04.DocumentHeader_L03_ID)
                         || _context.DocumentVideo_L03s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L04.DocumentHeader_L03_ID)
                         || _context.DocumentVideo_L04s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L04.DocumentHeader_L03_ID)
                         || _context.DocumentVideo_L05s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L04.DocumentHeader_L03_ID)
                        || _context.DocumentVideo_L06s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L04.DocumentHeader_L03_ID)

                    || _context.DocumentImage_L01s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                    || _context.DocumentImage_L02s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                    || _context.DocumentImage_L03s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                    || _context.DocumentImage_L04s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                     || _context.DocumentImage_L05s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || _context.DocumentImage_L06s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                          || _context.DocumentImage_L01s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L04.DocumentHeader_L03_ID)
                         || _context.DocumentImage_L02s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L04.DocumentHeader_L03_ID)
                         || _context.DocumentImage_L03s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L04.DocumentHeader_L03_ID)
                         || _context.DocumentImage_L04s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L04.DocumentHeader_L03_ID)
                         || _context.DocumentImage_L05s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L04.DocumentHeader_L03_ID)
                        || _context.DocumentImage_L06s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L04.DocumentHeader_L03_ID)

                    || _context.DocumentParagraph_L01s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || _context.DocumentParagraph_L02s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || _context.DocumentParagraph_L03s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || _context.DocumentParagraph_L04s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || _context.DocumentParagraph_L05s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || _context.DocumentParagraph_L06s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || _context.DocumentParagraph_L01s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L04.DocumentHeader_L03_ID)
                        || _context.DocumentParagraph_L02s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L04.DocumentHeader_L03_ID)
                        || _context.DocumentParagraph_L03s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L04.DocumentHeader_L03_ID)
                        || _context.DocumentParagraph_L04s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L04.DocumentHeader_L03_ID)
                        || _context.DocumentParagraph_L05s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L04.DocumentHeader_L03_ID)
                        || _context.DocumentParagraph_L06s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L04.DocumentHeader_L03_ID)

                     || _context.TreeViewItem_L02s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
              || _context.TreeViewItem_L03s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
               || _context.TreeViewItem_L05s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                || _context.TreeViewItem_L06s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                || _context.TreeViewItem_L04s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L04_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)

                    )
                    .ToList();
                // Marks the chosen DocumentHeader_L04s rows.
                foreach (var item in collection_DocumentHeader_L01)
                {
                    _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
                }

            }

            // For an item found in DocumentHeader_L04s, this picks DocumentHeader_L05s rows. The
            // second clause of each pair uses the found row's DocumentHeader_L04_ID, which equals
            // the item key.
            if (DH_Lnn_Item_CopySource_Header_L05 != null)
            {


                // The Video, Image, Paragraph and TreeViewItem clauses are in the same order as
                // the other levels' blocks, so these filters can be compared line by line.
                var collection_DocumentHeader_L01 = _context.DocumentHeader_L05s
                .Where(
                    d => _context.DocumentVideo_L01s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                    || _context.DocumentVideo_L02s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                   || _context.DocumentVideo_L03s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                   || _context.DocumentVideo_L04s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                    || _context.DocumentVideo_L05s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                       || _context.DocumentVideo_L06s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                         || _context.DocumentVideo_L01s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L05.DocumentHeader_L04_ID)
                        || _context.DocumentVideo_L02s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L05.DocumentHeader_L04_ID)
                        || _context.DocumentVideo_L03s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L05.DocumentHeader_L04_ID)
                        || _context.DocumentVideo_L04s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L05.DocumentHeader_L04_ID)
                        || _context.DocumentVideo_L05s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L05.DocumentHeader_L04_ID)
                       || _context.DocumentVideo_L06s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L05.DocumentHeader_L04_ID)

                    || _context.DocumentImage_L01s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                    || _context.DocumentImage_L02s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                    || _context.DocumentImage_L03s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                    || _context.DocumentImage_L04s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                     || _context.DocumentImage_L05s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || _context.DocumentImage_L06s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                          || _context.DocumentImage_L01s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L05.DocumentHeader_L04_ID)
                         || _context.DocumentImage_L02s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L05.DocumentHeader_L04_ID)
                         || _context.DocumentImage_L03s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L05.DocumentHeader_L04_ID)
                         || _context.DocumentImage_L04s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L05.DocumentHeader_L04_ID)
                         || _context.DocumentImage_L05s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L05.DocumentHeader_L04_ID)
                        || _context.DocumentImage_L06s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L05.DocumentHeader_L04_ID)

                    || _context.DocumentParagraph_L01s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || _context.DocumentParagraph_L02s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || _context.DocumentParagraph_L03s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || _context.DocumentParagraph_L04s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || _context.DocumentParagraph_L05s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || _context.DocumentParagraph_L06s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || _context.DocumentParagraph_L01s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L05.DocumentHeader_L04_ID)
                        || _context.DocumentParagraph_L02s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L05.DocumentHeader_L04_ID)
                        || _context.DocumentParagraph_L03s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L05.DocumentHeader_L04_ID)
                        || _context.DocumentParagraph_L04s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L05.DocumentHeader_L04_ID)
                        || _context.DocumentParagraph_L05s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L05.DocumentHeader_L04_ID)
                        || _context.DocumentParagraph_L06s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L05.DocumentHeader_L04_ID)

                     || _context.TreeViewItem_L02s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
              || _context.TreeViewItem_L03s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
               || _context.TreeViewItem_L05s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                || _context.TreeViewItem_L06s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                || _context.TreeViewItem_L04s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L05_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)

                    )
                    .ToList();
                // Marks the chosen DocumentHeader_L05s rows.
                foreach (var item in collection_DocumentHeader_L01)
                {
                    _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
                }
            }
            
            // For an item found in DocumentHeader_L05s, this picks DocumentHeader_L06s rows by
            // their own id. It complements the earlier level-six block, which selected them by
            // ObjectGuid.
            if (DH_Lnn_Item_CopySource_Header_L06 != null)
            {
                // The second clause of each pair compares with the found row's
                // DocumentHeader_L05_ID. A row is returned only if its id is the item key and some
                // listed table holds a row keyed by it.
                var collection_DocumentHeader_L01 = _context.DocumentHeader_L06s
               .Where(
                   d => _context.DocumentVideo_L01s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                   || _context.DocumentVideo_L02s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                  || _context.DocumentVideo_L03s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                  || _context.DocumentVideo_L04s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                   || _context.DocumentVideo_L05s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                      || _context.DocumentVideo_L06s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || _context.DocumentVideo_L01s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L06.DocumentHeader_L05_ID)
                       || _context.DocumentVideo_L02s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L06.DocumentHeader_L05_ID)
                       || _context.DocumentVideo_L03s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L06.DocumentHeader_L05_ID)
                       || _context.DocumentVideo_L04s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L06.DocumentHeader_L05_ID)
                       || _context.DocumentVideo_L05s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L06.DocumentHeader_L05_ID)
                      || _context.DocumentVideo_L06s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L06.DocumentHeader_L05_ID)

                   || _context.DocumentImage_L01s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                   || _context.DocumentImage_L02s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                   || _context.DocumentImage_L03s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                   || _context.DocumentImage_L04s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                    || _context.DocumentImage_L05s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                       || _context.DocumentImage_L06s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                         || _context.DocumentImage_L01s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L06.DocumentHeader_L05_ID)
                        || _context.DocumentImage_L02s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L06.DocumentHeader_L05_ID)
                        || _context.DocumentImage_L03s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L06.DocumentHeader_L05_ID)
                        || _context.DocumentImage_L04s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L06.DocumentHeader_L05_ID)
                        || _context.DocumentImage_L05s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L06.DocumentHeader_L05_ID)
                       || _context.DocumentImage_L06s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L06.DocumentHeader_L05_ID)

                   || _context.DocumentParagraph_L01s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                       || _context.DocumentParagraph_L02s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                       || _context.DocumentParagraph_L03s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                       || _context.DocumentParagraph_L04s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                       || _context.DocumentParagraph_L05s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                       || _context.DocumentParagraph_L06s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                       || _context.DocumentParagraph_L01s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L06.DocumentHeader_L05_ID)
                       || _context.DocumentParagraph_L02s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L06.DocumentHeader_L05_ID)
                       || _context.DocumentParagraph_L03s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L06.DocumentHeader_L05_ID)
                       || _context.DocumentParagraph_L04s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L06.DocumentHeader_L05_ID)
                       || _context.DocumentParagraph_L05s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L06.DocumentHeader_L05_ID)
                       || _context.DocumentParagraph_L06s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource_Header_L06.DocumentHeader_L05_ID)

                     || _context.TreeViewItem_L02s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
              || _context.TreeViewItem_L03s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
               || _context.TreeViewItem_L05s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                || _context.TreeViewItem_L06s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)
                || _context.TreeViewItem_L04s.Any(d2 => d2.ObjectGuid == d.DocumentHeader_L06_ID && d2.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid)

                       )
                   .ToList();
               // Marks the chosen DocumentHeader_L06s rows; after this every deletion is queued.
               foreach (var item in collection_DocumentHeader_L01)
               {
                   _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
               }

               }

            // The method's only write. Every entity marked Deleted above, together with any other
            // pending change the caller left in the context, is sent in one call, which Entity
            // Framework runs in a single transaction unless one is already open. If the database
            // rejects a statement, for example on a foreign key, a DbUpdateException is thrown,
            // nothing from this call is committed, and the entries stay marked Deleted. If nothing
            // matched anywhere, no rows are written by this method.
            _context.SaveChanges();

        }
    }
}
