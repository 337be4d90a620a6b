/*
 * Fills observable collections of level-4 and level-5 header entities for a document tree, working
 * from an entity context given to the constructor, a document, a level-3 header, a name search or
 * tree view-model items. Each loader replaces the shared Level4Headers or Level5Headers field with
 * a new collection, copies in what the matching Relatives_Getting_ call returns, and returns that
 * collection. IsDocumentInEntities reads Level5Headers, so a level-5 loader must run before it to
 * have any effect. LoadLevel4ByIndex turns checkbox-style flags into the three level flags passed
 * to LoadLevel4FromDocument.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DocumentTreeLoading2
{
    internal class DocumentTreeLoader
    {
        /// <summary>
        /// Entity context for every lookup except IsDocumentInEntities, which queries the context
        /// passed to it.
        /// </summary>
        private CaldaZa.LMatrixEntities Context_Deg;
        /// <summary>
        /// Set only by LoadLevel4ByName; its ID is the parent filter for that search's header
        /// queries.
        /// </summary>
        private CaldaZa.Document DocStub;
        /// <summary>
        /// Replaced rather than cleared by each level-4 loader, so a collection returned earlier
        /// keeps its items; null until the first load.
        /// </summary>
        internal System.Collections.ObjectModel.ObservableCollection<CaldaZa.DocumentHeader_L04> Level4Headers = null;
        /// <summary>
        /// Replaced by each level-5 loader; IsDocumentInEntities iterates whatever the last such
        /// call left here.
        /// </summary>
        internal System.Collections.ObjectModel.ObservableCollection<CaldaZa.DocumentHeader_L05> Level5Headers = null;
        private System.Collections.ObjectModel.ObservableCollection<CaldaZa.DocumentHeader_L04> WatchedSearchHeaders;
        private short? SelectedLevel;

        internal DocumentTreeLoader(CaldaZa.LMatrixEntities Context_Deg)
        {
            this.Context_Deg = Context_Deg;
        }

        /// <summary>
        /// Looks the level-3 header up in the context by ID and asks that tracked entity, not the
        /// passed object, for its level-4 relatives, passing the three flags through unchanged.
        /// </summary>
        internal System.Collections.ObjectModel.ObservableCollection<CaldaZa.DocumentHeader_L04> LoadLevel4FromHeader3(CaldaZa.DocumentHeader_L03 Selected, bool Level_5 = false, bool Level_4 = true, bool Level_3 = false)
        {
            Level4Headers = new System.Collections.ObjectModel.ObservableCollection<CaldaZa.DocumentHeader_L04>();
            var ReList = Context_Deg.DocumentHeader_L03s.FirstOrDefault(Re => Re.ID == Selected.ID)
                .Relatives_Getting_l04_Arrayed_Nonadded(Level_5, Level_4, Level_3);
            // A null or empty result leaves the new collection empty, so callers get an empty
            // collection, not null.
            if (ReList != null && ReList.Count() > 0)
                foreach (var r in ReList)
                {
                    Level4Headers.Add(r);
                }
            return Level4Headers;
        }

        /// <summary>
        /// Collects IDs of level-4 headers whose names contain the search text, then keeps those
        /// whose parent is the selected document. For each ID, a header whose name also contains
        /// the text ignoring case is taken first. If there is none, every header with that ID and
        /// parent is taken instead.
        /// </summary>
        internal System.Collections.ObjectModel.ObservableCollection<CaldaZa.DocumentHeader_L04> LoadLevel4ByName(CaldaZa.Document Selected, string Watched_SearchStr)
        {
            WatchedSearchHeaders = new System.Collections.ObjectModel.ObservableCollection<CaldaZa.DocumentHeader_L04>();
            if (Selected != null)
            {
                DocStub = Selected;
                List<Guid> l_Used_Ids = GetGuidsByName(Watched_SearchStr);
                // если валидно, то search
                if (l_Used_Ids.Count() > 0)
                {
                    // IDs that are already in the results are skipped, so each ID is resolved
                    // once.
                    foreach (Guid l_Id in l_Used_Ids)
                    {
                        if (WatchedSearchHeaders.FirstOrDefault(x => x.ID == l_Id) == null)
                        {
                            CaldaZa.DocumentHeader_L04 rem = null;
                            // для документов первый приоритет - для тех, у которых в заголовках есть слово_search
                            rem = Context_Deg.DocumentHeader_L04s.FirstOrDefault(x => x.ID == l_Id && x.ParentId == DocStub.ID && x.Name.ToUpper().Contains(Watched_SearchStr.ToUpper()));
                            if (rem != null)
                            {
                                WatchedSearchHeaders.Add(rem);
                                continue;
                            }
                            // 2nd level
                            IEnumerable<CaldaZa.DocumentHeader_L04> myRem = Context_Deg.DocumentHeader_L04s.Where(x => x.ID == l_Id && x.ParentId == DocStub.ID);
                            // When several headers share the ID and parent, AsEnumerable runs the
                            // extra filter in memory, keeping those whose own document's ParentId
                            // is the selected document.
                            if (myRem.Count() > 1)
                                myRem = myRem.AsEnumerable().Where(x => x.Document.ParentId == Selected.ID);

                            if (myRem != null && myRem.Count() > 0)
                            {
                                foreach (var h in myRem)
                                {
                                    WatchedSearchHeaders.Add(h);
                                }
                            }
                        }
                    }
                    var ReRequest = Selected.Relatives_Getting_l04_Arrayed_Nonadded(true, true, true, true);
                }
            }
            // пусть foreach-второй проход и не go to single search единственного отфильтрованного, т.к. может остаться лишних элементов при отображении
            if (WatchedSearchHeaders.Count() == 1
                && Selected.Child.Count(x => x.ParentId == WatchedSearchHeaders.FirstOrDefault().ID) == 0)
            {
                return null; // default - no used
            }
            else
                return WatchedSearchHeaders;
        }

        /// <summary>
        /// Null or empty text returns an empty list, so a name search adds nothing; otherwise the
        /// IDs of all matching level-4 headers come back once each.
        /// </summary>
        internal List<Guid> GetGuidsByName(string Name)
        {
            List<Guid> l_Ids = new List<Guid>();
            if (string.IsNullOrEmpty(Name))
                return l_Ids;
            l_Ids = Context_Deg.DocumentHeader_L04s.Where(x => x.Name.Contains(Name)).Select(x => x.ID).Distinct().ToList();
            return l_Ids;
        }

        /// <summary>
        /// The relatives call runs twice: once inside CountDocumentChildren to decide, then again
        /// for the items. A null document counts as 0 and yields an empty collection.
        /// </summary>
        internal System.Collections.ObjectModel.ObservableCollection<CaldaZa.DocumentHeader_L04> LoadLevel4FromDocument(CaldaZa.Document Selected_Elem, bool Level_5 = false, bool Level_4 = true, bool Level_3 = false)
        {
            Level4Headers = new System.Collections.ObjectModel.ObservableCollection<CaldaZa.DocumentHeader_L04>();
            if (CountDocumentChildren(Selected_Elem, Level_5, Level_4, Level_3) > 0)
            {
                var ReList = Selected_Elem.Relatives_Getting_l04_Arrayed_Nonadded(Level_5, Level_4, Level_3);
                if (ReList != null && ReList.Count() > 0)
                    foreach (var r in ReList)
                    {
                        Level4Headers.Add(r);
                    }
            }
            return Level4Headers;
        }
        /// <summary>
        /// Returns 0 for a null document or a null result, otherwise the number of relatives for
        /// the given flags.
        /// </summary>
        internal int CountDocumentChildren(CaldaZa.Document d_Elem, bool Level_5 = false, bool Level_4 = true, bool Level_3 = false)
        {
            if (d_Elem == null)
                return 0;
            var ReList = d_Elem.Relatives_Getting_l04_Arrayed_Nonadded(Level_5, Level_4, Level_3);
            return ReList != null ? ReList.Count() : 0;
        }
        /// <summary>
        /// Same copy pattern as the document loader, but the level-4 relatives come from the tree
        /// view-model item itself.
        /// </summary>
        internal System.Collections.ObjectModel.ObservableCollection<CaldaZa.DocumentHeader_L04> LoadLevel4FromLevel4Item(MyVideoIndex.ViewModel.ViewModels2.DH_L04_TreeViewItem_ViewModel Selected_VM, bool Level_5 = false, bool Level_4 = true, bool Level_3 = false)
        {
            Level4Headers = new System.Collections.ObjectModel.ObservableCollection<CaldaZa.DocumentHeader_L04>();
            var ReList = Selected_VM.Relatives_Getting_l04_Arrayed_Nonadded(Level_5, Level_4, Level_3);
            if (ReList != null && ReList.Count() > 0)
                foreach (var r in ReList)
                {
                    Level4Headers.Add(r);
                }
            return Level4Headers;
        }
        /// <summary>
        /// Level-5 relatives of a level-1 view-model item, stored in Level5Headers for later use by
        /// IsDocumentInEntities.
        /// </summary>
        internal System.Collections.ObjectModel.ObservableCollection<CaldaZa.DocumentHeader_L05> LoadLevel5FromLevel1Item(MyVideoIndex.ViewModel.ViewModels2.DH_L01_TreeViewItem_ViewModel Selected_VM, bool Level_5 = false, bool Level_4 = true, bool Level_3 = false)
        {
            Level5Headers = new System.Collections.ObjectModel.ObservableCollection<CaldaZa.DocumentHeader_L05>();
            var ReList = Selected_VM.Relatives_Getting_l05_Arrayed_Nonadded(Level_5, Level_4, Level_3);
            if (ReList != null && ReList.Count() > 0)
                foreach (var r in ReList)
                {
                    Level5Headers.Add(r);
                }
            return Level5Headers;
        }
        /// <summary>
        /// Same steps as the level-1 loader, for a level-2 view-model item.
        /// </summary>
        internal System.Collections.ObjectModel.ObservableCollection<CaldaZa.DocumentHeader_L05> LoadLevel5FromLevel2Item(MyVideoIndex.ViewModel.ViewModels2.DH_L02_TreeViewItem_ViewModel Selected_VM, bool Level_5 = false, bool Level_4 = true, bool Level_3 = false)
        {
            Level5Headers = new System.Collections.ObjectModel.ObservableCollection<CaldaZa.DocumentHeader_L05>();
            var ReList = Selected_VM.Relatives_Getting_l05_Arrayed_Nonadded(Level_5, Level_4, Level_3);
            if (ReList != null && ReList.Count() > 0)
                foreach (var r in ReList)
                {
                    Level5Headers.Add(r);
                }
            return Level5Headers;
        }
        /// <summary>
        /// Body is the same as LoadLevel5FromLevel1Item; it replaces Level5Headers with a fresh
        /// copy.
        /// </summary>
        internal System.Collections.ObjectModel.ObservableCollection<CaldaZa.DocumentHeader_L05> RefreshLevel5FromLevel1Item(MyVideoIndex.ViewModel.ViewModels2.DH_L01_TreeViewItem_ViewModel Selected_VM, bool Level_5 = false, bool Level_4 = true, bool Level_3 = false)
        {
            Level5Headers = new System.Collections.ObjectModel.ObservableCollection<CaldaZa.DocumentHeader_L05>();
            var ReList = Selected_VM.Relatives_Getting_l05_Arrayed_Nonadded(Level_5, Level_4, Level_3);
            if (ReList != null && ReList.Count() > 0)
                foreach (var r in ReList)
                {
                    Level5Headers.Add(r);
                }
            return Level5Headers;
        }
        /// <summary>
        /// Same steps as the other level-5 loaders, for a level-3 view-model item.
        /// </summary>
        internal System.Collections.ObjectModel.ObservableCollection<CaldaZa.DocumentHeader_L05> LoadLevel5FromLevel3Item(MyVideoIndex.ViewModel.ViewModels2.DH_L03_TreeViewItem_ViewModel Selected_VM, bool Level_5 = false, bool Level_4 = true, bool Level_3 = false)
        {
            Level5Headers = new System.Collections.ObjectModel.ObservableCollection<CaldaZa.DocumentHeader_L05>();
            var ReList = Selected_VM.Relatives_Getting_l05_Arrayed_Nonadded(Level_5, Level_4, Level_3);
            if (ReList != null && ReList.Count() > 0)
                foreach (var r in ReList)
                {
                    Level5Headers.Add(r);
                }
            return Level5Headers;
        }
        /// <summary>
        /// Level-5 relatives of a level-4 view-model item, replacing Level5Headers.
        /// </summary>
        internal System.Collections.ObjectModel.ObservableCollection<CaldaZa.DocumentHeader_L05> RefreshLevel5FromLevel4Item(MyVideoIndex.ViewModel.ViewModels2.DH_L04_TreeViewItem_ViewModel Selected_VM, bool Level_5 = false, bool Level_4 = true, bool Level_3 = false)
        {
            Level5Headers = new System.Collections.ObjectModel.ObservableCollection<CaldaZa.DocumentHeader_L05>();
            var ReList = Selected_VM.Relatives_Getting_l05_Arrayed_Nonadded(Level_5, Level_4, Level_3);
            if (ReList != null && ReList.Count() > 0)
                foreach (var r in ReList)
                {
                    Level5Headers.Add(r);
                }
            return Level5Headers;
        }

        /// <summary>
        /// Always returns true. The work is done only when the passed context holds a level-4
        /// header with the given ID under the document and that header's IsB0_RelativeItem is
        /// false.
        /// </summary>
        internal bool IsDocumentInEntities(CaldaZa.LMatrixEntities Context, CaldaZa.Document Selected_DH_L03_Item, Guid Selected_Guid)
        {
            var Selected_DH_L04_Item = Context.DocumentHeader_L04s.FirstOrDefault(x => x.ID == Selected_Guid && x.ParentId == Selected_DH_L03_Item.ID);
            if (Selected_DH_L04_Item != null && Selected_DH_L04_Item.IsB0_RelativeItem == false)
            {
                if (Level5Headers != null && Level5Headers.Count() > 0)
                {
                    // Each level-5 header from the last level-5 load is passed to
                    // Casting_DH_L04from5; each true result marks the header's document as
                    // changed.
                    foreach (var n in Level5Headers)
                    {
                        // обычно первый пройдет дубликаты отсечет, но дубли обнаружиться в бд при сохранении
                        if (Selected_DH_L03_Item.Casting_DH_L04from5(n, false, out bool EqExistFlag_NotUsed_AddType2))
                        {
                            Selected_DH_L04_Item.Document.IsChanged = true;
                            // пока (обычно в первый проход) не добавляем соответствие в dh_node_table_l05, сделаем это при save каждого dh_L05
                        }
                    }
                }


                // Recomputes the flag from the header's children and segments. Example: no
                // children and one "SimpleText" segment sets the flag to true and marks the
                // document changed. Two segments, any child, or one video-type segment set it to
                // false. No segments leaves it false as it was on entry.
                if (Selected_DH_L04_Item.Child.Count() == 0)
                {
                    if (Selected_DH_L04_Item.SegmentsHolder.Count() == 0)
                    {
                    }
                    else if (Selected_DH_L04_Item.SegmentsHolder.Count() == 1)
                    {
                        var firstElement = Selected_DH_L04_Item.SegmentsHolder.FirstOrDefault();
                        if (firstElement.SegmentType == "YoutubeVideo"
                            || firstElement.SegmentType == "NonStandartVideoLink")
                        {
                            Selected_DH_L04_Item.IsB0_RelativeItem = false;
                        }
                        else
                        {
                            // default = SimpleText
                            Selected_DH_L04_Item.IsB0_RelativeItem = true;
                            Selected_DH_L04_Item.Document.IsChanged = true;
                        }
                    }
                    else // много сегментов
                    {
                        Selected_DH_L04_Item.IsB0_RelativeItem = false;
                    }
                }
                else // если есть дети
                {
                    Selected_DH_L04_Item.IsB0_RelativeItem = false;
                }

            }
            return true;
        }
        /// <summary>
        /// True only when Level4Headers holds exactly one header with no children and no segments;
        /// a null collection gives false.
        /// </summary>
        private bool IsSingleEmptyHeader()
        {
            if (Level4Headers != null && Level4Headers.Count() == 1
                && Level4Headers.FirstOrDefault().Child.Count() == 0
                && Level4Headers.FirstOrDefault().SegmentsHolder.Count == 0)
            {
                return true;
            }
            else
                return false;
        }
        // пока 3 варианта, уpовни 31[5],34[4],31[5,4], 0-5-4-3
        internal System.Collections.ObjectModel.ObservableCollection<CaldaZa.DocumentHeader_L04> LoadLevel4ByIndex(CaldaZa.Document Sel_DH, int Level, bool Level0_FromSelfChB, bool Level5_SubDocValues_FromAllAlive, bool Level4_SubDocSegments_FromAllAlive)
        {
            Level4Headers = new System.Collections.ObjectModel.ObservableCollection<CaldaZa.DocumentHeader_L04>();
            bool Level_5_l = false;
            bool Level_4_l = false;
            bool Level_3_l = false;
            if (Level == -1) { Level_3_l = true; Level_4_l = true; Level_5_l = true; }
            if (Level0_FromSelfChB)
                return LoadLevel4FromDocument(Sel_DH, false, false, true); // 0
            if (Level5_SubDocValues_FromAllAlive)
                return LoadLevel4FromDocument(Sel_DH, true, false, false); // 05
            if (Level4_SubDocSegments_FromAllAlive)
                return LoadLevel4FromDocument(Sel_DH, false, true, false); // 04
            else
                return LoadLevel4FromDocument(Sel_DH, Level_5_l, Level_4_l); // 05-04
        }

    }
}
