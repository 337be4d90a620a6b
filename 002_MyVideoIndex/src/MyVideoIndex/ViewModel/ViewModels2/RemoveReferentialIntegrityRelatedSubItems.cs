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
    public static class RemoveReferentialIntegrityRelatedSubItems
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RemoveMovedItemAndReferentialIntegrityRelatedSubItems(
        LMatrixEntities _context,
        TreeViewItem_ViewModel DH_Lnn_Item_CopySource)
        {
            var DH_Lnn_Item_CopySource_Header_L02 = _context.DocumentHeader_L01s.FirstOrDefault(h => h.DocumentHeaderPartitionKey == DH_Lnn_Item_CopySource.EntityKeyGuid);
            var DH_Lnn_Item_CopySource_Header_L03 = _context.DocumentHeader_L02s.FirstOrDefault(h => h.DocumentHeaderPartitionKey == DH_Lnn_Item_CopySource.EntityKeyGuid);
            var DH_Lnn_Item_CopySource_Header_L04 = _context.DocumentHeader_L03s.FirstOrDefault(h => h.DocumentHeaderPartitionKey == DH_Lnn_Item_CopySource.EntityKeyGuid);
            var DH_Lnn_Item_CopySource_Header_L05 = _context.DocumentHeader_L04s.FirstOrDefault(h => h.DocumentHeaderPartitionKey == DH_Lnn_Item_CopySource.EntityKeyGuid);
            var DH_Lnn_Item_CopySource_Header_L06 = _context.DocumentHeader_L05s.FirstOrDefault(h => h.DocumentHeaderPartitionKey == DH_Lnn_Item_CopySource.EntityKeyGuid);





            var collection_DocumentVideo_L01 = _context.DocumentVideo_L01s
               .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid).ToList();


            foreach (var item in collection_DocumentVideo_L01)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;

            }


            var collection_DocumentVideo_L02 = _context.DocumentVideo_L02s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L02.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L02.ParentEntityKeyGuid).ToList();
            foreach (var item in collection_DocumentVideo_L02)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            var collection_DocumentVideo_L03 = _context.DocumentVideo_L03s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L03.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L03.ParentEntityKeyGuid).ToList();
            foreach (var item in collection_DocumentVideo_L03)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            var collection_DocumentVideo_L04 = _context.DocumentVideo_L04s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L04.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L04.ParentEntityKeyGuid).ToList();
            foreach (var item in collection_DocumentVideo_L04)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            var collection_DocumentVideo_L05 = _context.DocumentVideo_L05s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L05.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L05.ParentEntityKeyGuid).ToList();
            foreach (var item in collection_DocumentVideo_L05)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }


            var collection_DocumentVideo_L06 = _context.DocumentVideo_L06s
              .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
              || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L06.EntityKeyGuid
              || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L06.ParentEntityKeyGuid
              ).ToList();
            foreach (var item in collection_DocumentVideo_L06)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            var collection_DocumentImage_L01 = _context.DocumentImage_L01s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid).ToList();
            foreach (var item in collection_DocumentImage_L01)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            var collection_DocumentImage_L02 = _context.DocumentImage_L02s
              .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
              || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L02.EntityKeyGuid
              || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L02.ParentEntityKeyGuid).ToList();
            foreach (var item in collection_DocumentImage_L02)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            var collection_DocumentImage_L03 = _context.DocumentImage_L03s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L03.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L03.ParentEntityKeyGuid).ToList();
            foreach (var item in collection_DocumentImage_L03)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            var collection_DocumentImage_L04 = _context.DocumentImage_L04s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L04.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L04.ParentEntityKeyGuid).ToList();
            foreach (var item in collection_DocumentImage_L04)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            var collection_DocumentImage_L05 = _context.DocumentImage_L05s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L05.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L05.ParentEntityKeyGuid).ToList();
            foreach (var item in collection_DocumentImage_L05)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            var collection_DocumentImage_L06 = _context.DocumentImage_L06s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L06.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L06.ParentEntityKeyGuid).ToList();
            foreach (var item in collection_DocumentImage_L06)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            var collection_DocumentParagraph_L01 = _context.DocumentParagraph_L01s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid).ToList();
            foreach (var item in collection_DocumentParagraph_L01)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            var collection_DocumentParagraph_L02 = _context.DocumentParagraph_L02s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L02.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L02.ParentEntityKeyGuid
                ).ToList();

            foreach (var item in collection_DocumentParagraph_L02)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            var collection_DocumentParagraph_L03 = _context.DocumentParagraph_L03s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L03.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L03.ParentEntityKeyGuid).ToList();
            foreach (var item in collection_DocumentParagraph_L03)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            var collection_DocumentParagraph_L04 = _context.DocumentParagraph_L04s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L04.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L04.ParentEntityKeyGuid).ToList();
            foreach (var item in collection_DocumentParagraph_L04)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            var collection_DocumentParagraph_L05 = _context.DocumentParagraph_L05s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L05.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L05.ParentEntityKeyGuid).ToList();
            foreach (var item in collection_DocumentParagraph_L05)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }


            var collection_DocumentParagraph_L06 = _context.DocumentParagraph_L06s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L06.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L06.ParentEntityKeyGuid
                                ).ToList();
            foreach (var item in collection_DocumentParagraph_L06)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            if (DH_Lnn_Item_CopySource_Header_L02 != null)
            {
                var collection_DocumentHeader_L02 = _context.DocumentHeader_L02s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L02.EntityKeyGuid)
                .ToList();
                foreach (var item in collection_DocumentHeader_L02)
                {
                    _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
                }
            }

            if (DH_Lnn_Item_CopySource_Header_L03 != null)
            {
                var collection_DocumentHeader_L03 = _context.DocumentHeader_L03s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L03.EntityKeyGuid).ToList();
                foreach (var item in collection_DocumentHeader_L03)
                {
                    _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
                }
            }

            if (DH_Lnn_Item_CopySource_Header_L04 != null)
            {
                var collection_DocumentHeader_L04 = _context.DocumentHeader_L04s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L04.EntityKeyGuid).ToList();
                foreach (var item in collection_DocumentHeader_L04)
                {
                    _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
                }
            }

            if (DH_Lnn_Item_CopySource_Header_L05 != null)
            {
                var collection_DocumentHeader_L05 = _context.DocumentHeader_L05s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L05.EntityKeyGuid).ToList();
                foreach (var item in collection_DocumentHeader_L05)
                {
                    _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
                }
            }

            if (DH_Lnn_Item_CopySource_Header_L06 != null)
            {

                var collection_DocumentHeader_L06 = _context.DocumentHeader_L06s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L06.EntityKeyGuid).ToList();
                foreach (var item in collection_DocumentHeader_L06)
                {
                    _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
                }
            }


            var collection_TreeViewItem_L01 = _context.TreeViewItem_L01s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid).ToList();
            foreach (var item in collection_TreeViewItem_L01)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            var collection_TreeViewItem_L02 = _context.TreeViewItem_L02s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L02.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L02.ParentEntityKeyGuid).ToList();
            foreach (var item in collection_TreeViewItem_L02)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            var collection_TreeViewItem_L03 = _context.TreeViewItem_L03s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L03.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L03.ParentEntityKeyGuid).ToList();
            foreach (var item in collection_TreeViewItem_L03)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            var collection_TreeViewItem_L04 = _context.TreeViewItem_L04s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L04.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L04.ParentEntityKeyGuid).ToList();
            foreach (var item in collection_TreeViewItem_L04)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            var collection_TreeViewItem_L05 = _context.TreeViewItem_L05s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L05.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L05.ParentEntityKeyGuid).ToList();
            foreach (var item in collection_TreeViewItem_L05)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            var collection_TreeViewItem_L06 = _context.TreeViewItem_L06s
                .Where(d => d.ObjectGuid == DH_Lnn_Item_CopySource.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L06.EntityKeyGuid
                || d.ObjectGuid == DH_Lnn_Item_CopySource_Header_L06.ParentEntityKeyGuid
                ).ToList();
            foreach (var item in collection_TreeViewItem_L06)
            {
                _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
            }

            if (DH_Lnn_Item_CopySource_Header_L02 != null)
            {

                var collection_DocumentHeader_L01 = _context.DocumentHeader_L02s
               .Where(
                   d => d.DocumentVideo_L01s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L02.EntityKeyGuid)
                         || d.DocumentVideo_L02s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L02.EntityKeyGuid)
                         || d.DocumentVideo_L03s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L02.EntityKeyGuid)
                         || d.DocumentVideo_L04s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L02.EntityKeyGuid)
                         || d.DocumentVideo_L05s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L02.EntityKeyGuid)
                        || d.DocumentVideo_L06s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L02.EntityKeyGuid)

                     || d.DocumentImage_L01s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L02.EntityKeyGuid)
                         || d.DocumentImage_L02s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L02.EntityKeyGuid)
                         || d.DocumentImage_L03s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L02.EntityKeyGuid)
                         || d.DocumentImage_L04s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L02.EntityKeyGuid)
                         || d.DocumentImage_L05s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L02.EntityKeyGuid)
                         || d.DocumentImage_L06s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L02.EntityKeyGuid)

                         || d.DocumentParagraph_L01s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L02.EntityKeyGuid)
                         || d.DocumentParagraph_L02s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L02.EntityKeyGuid)
                         || d.DocumentParagraph_L03s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L02.EntityKeyGuid)
                         || d.DocumentParagraph_L04s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L02.EntityKeyGuid)
                         || d.DocumentParagraph_L05s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L02.EntityKeyGuid)
                        || d.DocumentParagraph_L06s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L02.EntityKeyGuid)

                    || d.TreeViewItem_L02s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
              || d.TreeViewItem_L03s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
               || d.TreeViewItem_L05s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                || d.TreeViewItem_L06s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                || d.TreeViewItem_L04s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)

                     )

                    .ToList();
                foreach (var item in collection_DocumentHeader_L01)
                {
                    _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
                }

            }

            if (DH_Lnn_Item_CopySource_Header_L03 != null)
            {


                var collection_DocumentHeader_L01 = _context.DocumentHeader_L03s
                .Where(
                    d => d.DocumentVideo_L01s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                || d.DocumentVideo_L02s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                   || d.DocumentVideo_L03s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                   || d.DocumentVideo_L04s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                    || d.DocumentVideo_L05s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                       || d.DocumentVideo_L06s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                         || d.DocumentVideo_L01s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L03.EntityKeyGuid)
                        || d.DocumentVideo_L02s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L03.EntityKeyGuid)
                        || d.DocumentVideo_L03s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L03.EntityKeyGuid)
                        || d.DocumentVideo_L04s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L03.EntityKeyGuid)
                        || d.DocumentVideo_L05s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L03.EntityKeyGuid)
                       || d.DocumentVideo_L06s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L03.EntityKeyGuid)

                    || d.DocumentImage_L01s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                   || d.DocumentImage_L02s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                   || d.DocumentImage_L03s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                   || d.DocumentImage_L04s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                    || d.DocumentImage_L05s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                       || d.DocumentImage_L06s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                         || d.DocumentImage_L01s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L03.EntityKeyGuid)
                         || d.DocumentImage_L02s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L03.EntityKeyGuid)
                         || d.DocumentImage_L03s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L03.EntityKeyGuid)
                         || d.DocumentImage_L04s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L03.EntityKeyGuid)
                         || d.DocumentImage_L05s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L03.EntityKeyGuid)
                        || d.DocumentImage_L06s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L03.EntityKeyGuid)

                    || d.DocumentParagraph_L01s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || d.DocumentParagraph_L02s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || d.DocumentParagraph_L03s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || d.DocumentParagraph_L04s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || d.DocumentParagraph_L05s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || d.DocumentParagraph_L06s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || d.DocumentParagraph_L01s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L03.EntityKeyGuid)
                        || d.DocumentParagraph_L02s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L03.EntityKeyGuid)
                        || d.DocumentParagraph_L03s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L03.EntityKeyGuid)
                        || d.DocumentParagraph_L04s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L03.EntityKeyGuid)
                        || d.DocumentParagraph_L05s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L03.EntityKeyGuid)
                        || d.DocumentParagraph_L06s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L03.EntityKeyGuid)

                     || d.TreeViewItem_L02s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
              || d.TreeViewItem_L03s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
               || d.TreeViewItem_L05s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                || d.TreeViewItem_L06s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                || d.TreeViewItem_L04s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)

                )
                .ToList();
                foreach (var item in collection_DocumentHeader_L01)
                {
                    _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
                }
            }

            if (DH_Lnn_Item_CopySource_Header_L04 != null)
            {
                var collection_DocumentHeader_L01 = _context.DocumentHeader_L04s
                .Where(
                    d => d.DocumentVideo_L01s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                     || d.DocumentVideo_L02s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                    || d.DocumentVideo_L03s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                    || d.DocumentVideo_L04s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                     || d.DocumentVideo_L05s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || d.DocumentVideo_L06s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                          || d.DocumentVideo_L01s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L04.EntityKeyGuid)
                         || d.DocumentVideo_L02s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L04.EntityKeyGuid)
                         || d.DocumentVideo_L03s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L04.EntityKeyGuid)
                         || d.DocumentVideo_L04s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L04.EntityKeyGuid)
                         || d.DocumentVideo_L05s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L04.EntityKeyGuid)
                        || d.DocumentVideo_L06s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L04.EntityKeyGuid)

                    || d.DocumentImage_L01s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                    || d.DocumentImage_L02s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                    || d.DocumentImage_L03s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                    || d.DocumentImage_L04s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                     || d.DocumentImage_L05s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || d.DocumentImage_L06s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                          || d.DocumentImage_L01s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L04.EntityKeyGuid)
                         || d.DocumentImage_L02s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L04.EntityKeyGuid)
                         || d.DocumentImage_L03s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L04.EntityKeyGuid)
                         || d.DocumentImage_L04s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L04.EntityKeyGuid)
                         || d.DocumentImage_L05s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L04.EntityKeyGuid)
                        || d.DocumentImage_L06s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L04.EntityKeyGuid)

                    || d.DocumentParagraph_L01s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || d.DocumentParagraph_L02s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || d.DocumentParagraph_L03s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || d.DocumentParagraph_L04s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || d.DocumentParagraph_L05s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || d.DocumentParagraph_L06s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || d.DocumentParagraph_L01s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L04.EntityKeyGuid)
                        || d.DocumentParagraph_L02s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L04.EntityKeyGuid)
                        || d.DocumentParagraph_L03s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L04.EntityKeyGuid)
                        || d.DocumentParagraph_L04s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L04.EntityKeyGuid)
                        || d.DocumentParagraph_L05s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L04.EntityKeyGuid)
                        || d.DocumentParagraph_L06s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L04.EntityKeyGuid)

                     || d.TreeViewItem_L02s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
              || d.TreeViewItem_L03s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
               || d.TreeViewItem_L05s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                || d.TreeViewItem_L06s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                || d.TreeViewItem_L04s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)

                    )
                    .ToList();
                foreach (var item in collection_DocumentHeader_L01)
                {
                    _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
                }

            }

            if (DH_Lnn_Item_CopySource_Header_L05 != null)
            {


                var collection_DocumentHeader_L01 = _context.DocumentHeader_L05s
                .Where(
                    d => d.DocumentVideo_L01s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                    || d.DocumentVideo_L02s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                   || d.DocumentVideo_L03s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                   || d.DocumentVideo_L04s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                    || d.DocumentVideo_L05s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                       || d.DocumentVideo_L06s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                         || d.DocumentVideo_L01s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L05.EntityKeyGuid)
                        || d.DocumentVideo_L02s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L05.EntityKeyGuid)
                        || d.DocumentVideo_L03s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L05.EntityKeyGuid)
                        || d.DocumentVideo_L04s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L05.EntityKeyGuid)
                        || d.DocumentVideo_L05s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L05.EntityKeyGuid)
                       || d.DocumentVideo_L06s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L05.EntityKeyGuid)

                    || d.DocumentImage_L01s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                    || d.DocumentImage_L02s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                    || d.DocumentImage_L03s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                    || d.DocumentImage_L04s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                     || d.DocumentImage_L05s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || d.DocumentImage_L06s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                          || d.DocumentImage_L01s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L05.EntityKeyGuid)
                         || d.DocumentImage_L02s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L05.EntityKeyGuid)
                         || d.DocumentImage_L03s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L05.EntityKeyGuid)
                         || d.DocumentImage_L04s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L05.EntityKeyGuid)
                         || d.DocumentImage_L05s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L05.EntityKeyGuid)
                        || d.DocumentImage_L06s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L05.EntityKeyGuid)

                    || d.DocumentParagraph_L01s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || d.DocumentParagraph_L02s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || d.DocumentParagraph_L03s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || d.DocumentParagraph_L04s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || d.DocumentParagraph_L05s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || d.DocumentParagraph_L06s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || d.DocumentParagraph_L01s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L05.EntityKeyGuid)
                        || d.DocumentParagraph_L02s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L05.EntityKeyGuid)
                        || d.DocumentParagraph_L03s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L05.EntityKeyGuid)
                        || d.DocumentParagraph_L04s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L05.EntityKeyGuid)
                        || d.DocumentParagraph_L05s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L05.EntityKeyGuid)
                        || d.DocumentParagraph_L06s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L05.EntityKeyGuid)

                     || d.TreeViewItem_L02s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
              || d.TreeViewItem_L03s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
               || d.TreeViewItem_L05s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                || d.TreeViewItem_L06s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                || d.TreeViewItem_L04s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)

                    )
                    .ToList();
                foreach (var item in collection_DocumentHeader_L01)
                {
                    _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
                }
            }
            
            if (DH_Lnn_Item_CopySource_Header_L06 != null)
            {
                var collection_DocumentHeader_L01 = _context.DocumentHeader_L06s
               .Where(
                   d => d.DocumentVideo_L01s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                   || d.DocumentVideo_L02s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                  || d.DocumentVideo_L03s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                  || d.DocumentVideo_L04s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                   || d.DocumentVideo_L05s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                      || d.DocumentVideo_L06s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                        || d.DocumentVideo_L01s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L06.EntityKeyGuid)
                       || d.DocumentVideo_L02s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L06.EntityKeyGuid)
                       || d.DocumentVideo_L03s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L06.EntityKeyGuid)
                       || d.DocumentVideo_L04s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L06.EntityKeyGuid)
                       || d.DocumentVideo_L05s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L06.EntityKeyGuid)
                      || d.DocumentVideo_L06s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L06.EntityKeyGuid)

                   || d.DocumentImage_L01s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                   || d.DocumentImage_L02s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                   || d.DocumentImage_L03s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                   || d.DocumentImage_L04s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                    || d.DocumentImage_L05s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                       || d.DocumentImage_L06s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                         || d.DocumentImage_L01s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L06.EntityKeyGuid)
                        || d.DocumentImage_L02s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L06.EntityKeyGuid)
                        || d.DocumentImage_L03s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L06.EntityKeyGuid)
                        || d.DocumentImage_L04s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L06.EntityKeyGuid)
                        || d.DocumentImage_L05s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L06.EntityKeyGuid)
                       || d.DocumentImage_L06s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L06.EntityKeyGuid)

                   || d.DocumentParagraph_L01s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                       || d.DocumentParagraph_L02s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                       || d.DocumentParagraph_L03s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                       || d.DocumentParagraph_L04s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                       || d.DocumentParagraph_L05s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                       || d.DocumentParagraph_L06s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                       || d.DocumentParagraph_L01s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L06.EntityKeyGuid)
                       || d.DocumentParagraph_L02s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L06.EntityKeyGuid)
                       || d.DocumentParagraph_L03s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L06.EntityKeyGuid)
                       || d.DocumentParagraph_L04s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L06.EntityKeyGuid)
                       || d.DocumentParagraph_L05s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L06.EntityKeyGuid)
                       || d.DocumentParagraph_L06s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource_Header_L06.EntityKeyGuid)

                     || d.TreeViewItem_L02s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
              || d.TreeViewItem_L03s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
               || d.TreeViewItem_L05s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                || d.TreeViewItem_L06s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)
                || d.TreeViewItem_L04s.Select(d2 => d2.ObjectGuid).Contains(DH_Lnn_Item_CopySource.EntityKeyGuid)

                       )
                   .ToList();
               foreach (var item in collection_DocumentHeader_L01)
               {
                   _context.Entry(item).State = System.Data.Entity.EntityState.Deleted;
               }

               }

            _context.SaveChanges();

        }
    }
}
