using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using Expression = System.Linq.Expressions.Expression;
using System.Windows;
using CaldaZa;
using DocumentEditor;
using MyVideoIndex.AppRoot;
using MyVideoIndex.CloseableTabControl;
using MyVideoIndex.UtilityLibrary;
using MyVideoIndex.UtilityLibrary.Base;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    //******************************************************************************
    // Each level item (DH_L01..DH_L06) gives only its entity's key and number; the entities, items and boxes of
    // the levels are found here by name (DocumentHeader_Lnn, DH_Lnn_TreeViewItem_ViewModel, DP_Lnn_Box).
    //******************************************************************************

    public partial class TreeViewItem_ViewModel
    {
        #region Declarations

        public enum NodeType_Enum
        {
            DocLnNode = 0,
            DH_Lnn_Node = 1
        }

        /// <summary>
        /// Numbering starts at 1. UnitTabItemClosing compares tab Tags with the LocalContent name,
        /// so renaming that member changes which tab counts as local.
        /// </summary>
        public enum SelectedTab_Enum
        {
            WebContent = 1,
            LocalContent = 2
        }

        internal NodeType_Enum _NodeType = NodeType_Enum.DH_Lnn_Node;

        protected string _SelectedTab;

        /// <summary>
        /// Shared by all items. Each new paragraph box receives the current value and the counter
        /// then moves on by one.
        /// </summary>
        protected static int threadDelayCounter;

        protected UserEnvironmentSingleton _UserEnvironmentSingleton;

        internal string _DocHeaderText;

        internal Guid CurrentDocumentParagraphFID;

        protected Guid _DocumentFID;

        protected string _WebVideoID;

        protected Visibility _LocalContentVisibility = Visibility.Visible;

        protected string _DP_Lnn_BoldNormal = "Normal";

        protected FontWeight _DocPara_BoldFontWeight = FontWeights.Normal;

        protected object _HeaderEntity;

        protected LMatrixEntities _HeaderContext;

        private WpfAwesBrowser_UC_ViewModel _HeaderBrowser_ViewModel;

        /// <summary>
        /// Keyed by EntityKeyGuid. Items with the same key overwrite each other's saved state.
        /// </summary>
        private readonly Dictionary<Guid, bool> _BackupExpandedStates = new Dictionary<Guid, bool>();

        protected TreeViewItem_ViewModel _TreeViewItem_ViewModel { get { return this; } }

        public Guid EntityKeyGuid { get; protected set; }

        public int Id { get; protected set; }

        public int Level { get; protected set; }

        public string ImageFileIDs { get; set; }

        public FontWeight DocPara_BoldFontWeight { get { return _DocPara_BoldFontWeight; } }

        #endregion Declarations

        #region Copy and move source

        /// <summary>
        /// Static, so the whole application holds one copy source and one move source at a time,
        /// across documents.
        /// </summary>
        public static IDH_Lnn_TreeViewItem_ViewModel CopiedIDH_LnnTreeViewItem { get; set; }

        public static IDH_Lnn_TreeViewItem_ViewModel MovedIDH_LnnTreeViewItem { get; set; }

        public static void ClearSelectedItemCopiedSourceObject()
        {
            CopiedIDH_LnnTreeViewItem = null;
        }

        public static void ClearMovedItemSourceObject()
        {
            MovedIDH_LnnTreeViewItem = null;
        }

        private bool _IsMarkedForCopy;
        public bool IsMarkedForCopy
        {
            get { return _IsMarkedForCopy; }
            set
            {
                if (_IsMarkedForCopy != value)
                {
                    _IsMarkedForCopy = value;
                    // The indicator shows the flag set most recently. Clearing one flag falls back
                    // to the other, or to null when neither is set.
                    CopiedMovedIndicator = value ? "C" : (_IsMarkedForMove ? "M" : null);
                    CopiedMovedIndicatorColor = value ? "Green" : (_IsMarkedForMove ? "Red" : null);
                    OnPropertyChanged("IsMarkedForCopy");
                }
            }
        }

        private bool _IsMarkedForMove;
        public bool IsMarkedForMove
        {
            get { return _IsMarkedForMove; }
            set
            {
                if (_IsMarkedForMove != value)
                {
                    _IsMarkedForMove = value;
                    CopiedMovedIndicator = value ? "M" : (_IsMarkedForCopy ? "C" : null);
                    CopiedMovedIndicatorColor = value ? "Red" : (_IsMarkedForCopy ? "Green" : null);
                    OnPropertyChanged("IsMarkedForMove");
                }
            }
        }

        #endregion Copy and move source

        #region Initialisation

        protected void init_TreeViewItem_ViewModel
            (Edit_DocumentPoints_ViewModel edit_DocumentPoints_ViewModel
            , int headerID, Type headerType, string docHeaderText
            , Guid documentFID, string docHeaderIDs)
        {
            _Edit_DocumentPoints_ViewModel = edit_DocumentPoints_ViewModel;
            Id = headerID;
            // The level comes from the last two characters of the entity type name, e.g.
            // DocumentHeader_L03 gives 3. A name not ending in two digits throws FormatException.
            // A null type gives 0.
            Level = headerType == null ? 0 : int.Parse(headerType.Name.Substring(headerType.Name.Length - 2));
            _DocHeaderText = docHeaderText;
            _DocumentFID = documentFID;
            _HeaderBrowser_ViewModel = new WpfAwesBrowser_UC_ViewModel();
            IsVisible = true;

            // An existing child collection is kept.
            if (Child_Items == null)
                Child_Items = new ObservableCollection<TreeViewItem_ViewModel>();
        }

        protected void init_HeaderItem
            (Edit_DocumentPoints_ViewModel edit_DocumentPoints_ViewModel, LMatrixEntities context
            , object headerEntity, Guid entityKeyGuid, int headerID
            , UserEnvironmentSingleton userEnvironmentSingleton)
        {
            // Must be assigned before the HeaderValue calls below, which read it.
            _HeaderEntity = headerEntity;
            _HeaderContext = context;
            _UserEnvironmentSingleton = userEnvironmentSingleton;
            EntityKeyGuid = entityKeyGuid;

            init_TreeViewItem_ViewModel
                (edit_DocumentPoints_ViewModel, headerID, EntityCopy.EntityType(headerEntity)
                , HeaderValue<string>("DocHeaderText"), HeaderValue<Guid>("DocumentFID"), null);

            IsExpanded = HeaderValue<bool>("ExpandedYN");

            // Paragraphs load before children. Each child is constructed through ChildItemType and
            // loads in turn, so the whole subtree loads on construction.
            ReloadParagraphBoxes();
            ReloadChildItems();
        }

        internal void SetParent(TreeViewItem_ViewModel parent)
        {
            m_Parent = parent;
        }

        #endregion Initialisation

        #region Level entities and items

        private IEnumerable<TreeViewItem_ViewModel> LoadChildHeaderItems()
        {
            // The deepest level has no child view model type, so it has no children.
            if (ChildItemType == null) return Enumerable.Empty<TreeViewItem_ViewModel>();

            // Rows of the next level whose ObjectGuid equals this item's EntityKeyGuid, excluding
            // deleted ones, ordered by OrderID.
            return LevelRows(_HeaderContext, LevelEntityType("DocumentHeader", Level + 1), this, "OrderID", "ObjectGuid", "EntityKeyGuid").Select(h => NewChildItem(h));
        }

        private IEnumerable<IDP_Lnn_Box> LoadParagraphBoxes()
        {
            return LevelRows(_HeaderContext, LevelEntityType("DocumentParagraph", Level), this, "OrderID", "ObjectGuid", "EntityKeyGuid").Select(p => NewParagraphBox(p));
        }

        /// <summary>
        /// The keys come in pairs: column of the row, property of the owner.
        /// </summary>
        internal static List<object> LevelRows(LMatrixEntities context, Type entityType, object owner, string orderColumn, params string[] keys)
        {
            // Builds e => e.col1 == owner.prop1 && ... && !e.IsDeletedYN. Pairs are taken from the
            // end, so with an odd count the first key is left out.
            ParameterExpression row = Expression.Parameter(entityType, "e");
            Expression filter = Expression.Not(Expression.Property(row, "IsDeletedYN"));
            for (int i = keys.Length - 2; i >= 0; i -= 2)
            {
                MemberExpression column = Expression.Property(row, keys[i]);
                // The owner's property is read in the query. Convert bridges type differences such
                // as a nullable column compared with a non-nullable owner property.
                Expression value = Expression.Property(Expression.Constant(owner), keys[i + 1]);
                filter = Expression.AndAlso(Expression.Equal(column, value.Type == column.Type ? value : Expression.Convert(value, column.Type)), filter);
            }

            // Set(Type) gives a non-generic set. Where and OrderBy are composed through Queryable
            // so that the provider translates them, not memory.
            IQueryable rows = context.Set(entityType);
            rows = rows.Provider.CreateQuery(Expression.Call(typeof(Queryable), "Where", new[] { entityType }, rows.Expression, Expression.Lambda(filter, row)));
            if (orderColumn != null)
            {
                MemberExpression order = Expression.Property(row, orderColumn);
                rows = rows.Provider.CreateQuery(Expression.Call(typeof(Queryable), "OrderBy", new[] { entityType, order.Type }, rows.Expression, Expression.Lambda(order, row)));
            }
            // Materialised at once, so later context changes do not alter this list.
            return ((IEnumerable)rows).Cast<object>().ToList();
        }

        protected virtual object NewChildHeaderEntity(int headerID)
        {
            Type headerType = LevelEntityType("DocumentHeader", Level + 1);
            if (headerType == null || ChildItemType == null) return null;

            // Passing Level links the new header to this item and all its ancestors.
            object header = NewLevelEntity(headerType, Level);
            // Level 1 gives "DHL_02_ID". This string form holds only up to level 9.
            EntityFrameworkStuff.SetPropertyValue(header, "DHL_0" + (Level + 1) + "_ID", headerID);
            // Level 1 fills SecondLevelId. Every other level fills ThirdLevelId.
            EntityFrameworkStuff.SetPropertyValue(header, Level == 1 ? "SecondLevelId" : "ThirdLevelId", headerID);
            EntityFrameworkStuff.SetPropertyValue(header, "DocHeaderText", string.Empty);

            return header;
        }

        private TreeViewItem_ViewModel NewChildItem(object childHeaderEntity)
        {
            return (TreeViewItem_ViewModel)Activator.CreateInstance(ChildItemType
                , _Edit_DocumentPoints_ViewModel, _HeaderContext, childHeaderEntity, _UserEnvironmentSingleton);
        }

        protected virtual object NewParagraphEntity(int paragraphID)
        {
            object paragraph = NewLevelEntity(LevelEntityType("DocumentParagraph", Level), Level);
            EntityFrameworkStuff.SetPropertyValue(paragraph, "ParagraphID", paragraphID);
            EntityFrameworkStuff.SetPropertyValue(paragraph, "CreateDateTime", DateTime.Now);

            return paragraph;
        }

        internal static Type LevelEntityType(string entityName, int level)
        {
            return LevelType("CaldaZa." + entityName, level, null);
        }

        internal static Type LevelType(string prefix, int level, string suffix)
        {
            // E.g. ("CaldaZa.DocumentHeader", 3, null) gives "CaldaZa.DocumentHeader_L03". This
            // looks only in the assembly holding LMatrixEntities. A null result means there is no
            // such level, and callers check for it.
            return typeof(LMatrixEntities).Assembly.GetType(prefix + "_L" + level.ToString("00") + suffix);
        }

        private Type ChildItemType
        {
            get { return ItemType(Level + 1); }
        }

        private static Type ItemType(int level)
        {
            return LevelType(typeof(TreeViewItem_ViewModel).Namespace + ".DH", level, "_TreeViewItem_ViewModel");
        }

        private object NewLevelEntity(Type entityType, int linkedLevels)
        {
            object entity = Activator.CreateInstance(entityType);
            // The key property is named after the type, e.g. DocumentParagraph_L02_ID.
            EntityFrameworkStuff.SetPropertyValue(entity, entityType.Name + "_ID", Guid.NewGuid());
            EntityFrameworkStuff.SetPropertyValue(entity, "DocumentFID", _DocumentFID);
            EntityFrameworkStuff.SetPropertyValue(entity, "ObjectGuid", EntityKeyGuid);

            // Walks up through the parents while level counts down. For a level 3 item this sets
            // DHL_03_FID, DHL_02_FID and DHL_01_FID from this item, its parent and its
            // grandparent, plus FirstLevelFid and SecondLevelFid. Levels above linkedLevels are
            // skipped.
            int level = Level;
            for (TreeViewItem_ViewModel item = this; item != null && level >= 1; item = item.Parent, level--)
            {
                if (level > linkedLevels) continue;

                EntityFrameworkStuff.SetPropertyValue(entity, "DHL_0" + level + "_FID", item.Id);
                if (level == 1) EntityFrameworkStuff.SetPropertyValue(entity, "FirstLevelFid", item.Id);
                if (level == 2) EntityFrameworkStuff.SetPropertyValue(entity, "SecondLevelFid", item.Id);
            }

            return entity;
        }

        private IDP_Lnn_Box NewParagraphBox(object paragraphEntity)
        {
            // Every DP box type must take (view model, context, entity, int) in that order, or
            // CreateInstance throws.
            DP_Lnn_Box_ObservableObject_Base box = (DP_Lnn_Box_ObservableObject_Base)Activator.CreateInstance(LevelType(typeof(TreeViewItem_ViewModel).Namespace + ".DP", Level, "_Box")
                , _Edit_DocumentPoints_ViewModel, _HeaderContext, paragraphEntity, threadDelayCounter++);
            // Owner is set after construction, so a box constructor cannot use it. The cast
            // requires every level item to implement IDH_Lnn_TreeViewItem_ViewModel.
            box.Owner = (IDH_Lnn_TreeViewItem_ViewModel)this;
            return (IDP_Lnn_Box)box;
        }

        #endregion Level entities and items

        #region Header entity values

        protected T HeaderValue<T>(string propertyName)
        {
            return EntityFrameworkStuff.GetPropertyValue<T>(_HeaderEntity, propertyName);
        }

        protected void SetHeaderValue(string propertyName, object value)
        {
            EntityFrameworkStuff.SetPropertyValue(_HeaderEntity, propertyName, value);
        }

        #endregion Header entity values

        #region IDH_Lnn_TreeViewItem_ViewModel

        public virtual string DocHeaderText
        {
            // The entity value wins. The cached text is used only when the entity gives null.
            get { return HeaderValue<string>("DocHeaderText") ?? _DocHeaderText; }
            set
            {
                // Compared through the getter, so assigning the current text raises nothing.
                if (DocHeaderText != value)
                {
                    SetHeaderValue("DocHeaderText", value);
                    _DocHeaderText = value;
                    OnPropertyChanged("DocHeaderText");
                    OnPropertyChanged("DocHeaderTextWithIDs");
                }
            }
        }

        public virtual Guid DocumentFID
        {
            get { return _DocumentFID; }
            set
            {
                _DocumentFID = value;
                // Unlike DocHeaderText, this raises no change notification.
                SetHeaderValue("DocumentFID", value);
            }
        }

        public virtual string DocHeaderIDs
        {
            get
            {
                IList siblings = SiblingItems();
                // The number is the 1-based position among siblings, or Id when there is no
                // sibling list. The third child of the second top item reads "2.3".
                string ownNumber = (siblings == null ? Id : siblings.IndexOf(this) + 1).ToString();
                IDH_Lnn_TreeViewItem_ViewModel parent = Parent as IDH_Lnn_TreeViewItem_ViewModel;

                return parent == null ? ownNumber : parent.DocHeaderIDs + "." + ownNumber;
            }
        }

        public virtual string DocHeaderTextWithIDs
        {
            get { return DocHeaderIDs + " -- " + DocHeaderText; }
        }

        public virtual string Parent_DocHeaderText
        {
            get
            {
                IDH_Lnn_TreeViewItem_ViewModel parent = Parent as IDH_Lnn_TreeViewItem_ViewModel;
                return parent == null ? "TOP" : parent.DocHeaderText;
            }
        }

        public virtual bool HasParentYN
        {
            get { return Parent != null; }
        }

        public virtual int ProgressBarWidth
        {
            get { return 0; }
        }

        public virtual int PossibleDropLocation_Index
        {
            get { return 10; }
        }

        public virtual int[] PossibleDropLocation_CondensedIndexes
        {
            get { return new int[] { 1, 2, 6, 7, }; }
        }

        public virtual string TreeViewItem_FontColor
        {
            get
            {
                // Blue when ImageFileIDs is null, empty or only zeros ("000"). Any other digit, as
                // in "010", gives forestgreen.
                if (ImageFileIDs == null || ImageFileIDs.Replace("0", string.Empty) == string.Empty)
                    return "Blue";

                return "forestgreen";
            }
        }

        public virtual WpfAwesBrowser_UC_ViewModel _WpfAwesBrowser_UC_ViewModel
        {
            get { return _HeaderBrowser_ViewModel; }
        }

        public virtual int VisibleUnitTabs
        {
            get { return HeaderValue<int>("VisibleUnitTabs"); }
            set
            {
                if (VisibleUnitTabs != value)
                {
                    SetHeaderValue("VisibleUnitTabs", value);
                    OnPropertyChanged("VisibleUnitTabs");
                }
            }
        }

        public virtual Visibility IndicatorOf_WebPageContent_Visibility
        {
            get { return HasParagraph(p => !string.IsNullOrEmpty(p.WebsiteURL)); }
        }

        public virtual Visibility IndicatorOf_WebVideoContent_Visibility
        {
            get { return HasParagraph(p => p.DV_Lnn_Item != null && !string.IsNullOrEmpty(p.DV_Lnn_Item.OnlineVideoID)); }
        }

        public virtual Visibility IndicatorOf_WebMapLocationContent_Visibility
        {
            get { return Visibility.Hidden; }
        }

        public virtual Visibility IndicatorOf_LocalColoredTextContent_Visibility
        {
            get { return HasParagraph(p => !string.IsNullOrEmpty(p.RDParagraph01)); }
        }

        public virtual Visibility IndicatorOf_LocalPictureContent_Visibility
        {
            get { return HasParagraph(p => p.DI_Lnn_Items != null && p.DI_Lnn_Items.Count > 0); }
        }

        public virtual Visibility IndicatorOf_LocalVideoContent_Visibility
        {
            get { return HasParagraph(p => p.DV_Lnn_Item != null && !string.IsNullOrEmpty(p.DV_Lnn_Item.VideoFileName)); }
        }

        public virtual Visibility IndicatorOf_LocalAttachmentContent_Visibility
        {
            get { return HasParagraph(p => p.DA_Lnn_Items != null && p.DA_Lnn_Items.Count > 0); }
        }

        private Visibility HasParagraph(Func<IDP_Lnn_Box, bool> condition)
        {
            // Hidden rather than Collapsed, so the indicator keeps its place in the layout.
            return DP_Lnn_Items != null && DP_Lnn_Items.Any(condition) ? Visibility.Visible : Visibility.Hidden;
        }

        public virtual Visibility WebContentTabControlVisibility
        {
            get { return _WpfAwesBrowser_UC_ViewModel == null ? Visibility.Visible : _WpfAwesBrowser_UC_ViewModel.Visibility; }
        }

        public virtual Visibility LocalContentTabControlVisibility
        {
            get { return _LocalContentVisibility; }
        }

        #endregion IDH_Lnn_TreeViewItem_ViewModel

        #region Paragraph boxes and paging

        private ObservableCollection<IDP_Lnn_Box> _DP_Lnn_Items_Lnn;
        public virtual ObservableCollection<IDP_Lnn_Box> DP_Lnn_Items
        {
            get { return _DP_Lnn_Items_Lnn; }
            set
            {
                _DP_Lnn_Items_Lnn = value;
                // Pages are 1-based, and 0 means no paragraphs. A new list always starts on page 1
                // with its first box selected.
                _CurrentPageNumber_Lnn = value != null && value.Count > 0 ? 1 : 0;
                _IDP_Lnn_Box_Selected_Lnn = value == null ? null : value.FirstOrDefault();

                OnPropertyChanged("DP_Lnn_Items");
                OnPropertyChanged("DP_Lnn_ItemCount");
                OnPropertyChanged("CurrentMaxPageNumber");
                OnPropertyChanged("CurrentPageNumber");
                OnPropertyChanged("IDP_Lnn_Box_Selected");
            }
        }

        public virtual int DP_Lnn_ItemCount
        {
            get { return DP_Lnn_Items == null ? 0 : DP_Lnn_Items.Count; }
        }

        /// <summary>
        /// One paragraph per page, so the page count equals the paragraph count.
        /// </summary>
        public virtual int CurrentMaxPageNumber
        {
            get { return DP_Lnn_ItemCount; }
        }

        private int _CurrentPageNumber_Lnn;
        public virtual int CurrentPageNumber
        {
            get { return _CurrentPageNumber_Lnn; }
            set { SetVisibleParagraph(value); }
        }

        private IDP_Lnn_Box _IDP_Lnn_Box_Selected_Lnn;
        public virtual IDP_Lnn_Box IDP_Lnn_Box_Selected
        {
            get { return _IDP_Lnn_Box_Selected_Lnn; }
        }

        public virtual void SetVisibleParagraph(int newPageNumber)
        {
            // The order of the two clamps matters: with no paragraphs the maximum is 0, so the
            // page ends at 0 and the selection at null.
            if (newPageNumber < 1) newPageNumber = 1;
            if (newPageNumber > CurrentMaxPageNumber) newPageNumber = CurrentMaxPageNumber;

            _CurrentPageNumber_Lnn = newPageNumber;
            _IDP_Lnn_Box_Selected_Lnn = newPageNumber == 0 ? null : DP_Lnn_Items[newPageNumber - 1];

            OnPropertyChanged("CurrentPageNumber");
            OnPropertyChanged("IDP_Lnn_Box_Selected");
        }

        protected void ReloadParagraphBoxes()
        {
            DP_Lnn_Items = new ObservableCollection<IDP_Lnn_Box>(LoadParagraphBoxes());
        }

        protected void ReloadChildItems()
        {
            ObservableCollection<TreeViewItem_ViewModel> childItems = new ObservableCollection<TreeViewItem_ViewModel>();
            foreach (TreeViewItem_ViewModel childItem in LoadChildHeaderItems())
            {
                childItem.SetParent(this);
                childItems.Add(childItem);
            }
            Child_Items = childItems;
            OnPropertyChanged("Child_Items");
        }

        protected IDP_Lnn_Box AddNewDocumentParagraph_Core()
        {
            // One more than the larger of the count and the highest ParagraphID, so ids stay
            // unique after deletions. Ids 1, 2, 5 give 6, and ids 1, 2, 3 give 4.
            int paragraphID = DP_Lnn_ItemCount == 0 ? 1 : Math.Max(DP_Lnn_Items.Count, DP_Lnn_Items.OfType<DP_Lnn_Box_ObservableObject_Base>()
                .Select(b => EntityFrameworkStuff.GetPropertyValue<int>(b.Paragraph, "ParagraphID")).DefaultIfEmpty(0).Max()) + 1;
            object paragraph = NewParagraphEntity(paragraphID);
            if (paragraph == null) return null;

            // OrderID is stored as a short. The unchecked cast wraps values above 32767.
            EntityFrameworkStuff.SetPropertyValue(paragraph, "OrderID", (short)paragraphID);
            _HeaderContext.Set(paragraph.GetType()).Add(paragraph);
            // Saved before the box is built, so the box wraps a stored row.
            _HeaderContext.SaveChanges();

            IDP_Lnn_Box dP_Lnn_Box = NewParagraphBox(paragraph);
            DP_Lnn_Items.Add(dP_Lnn_Box);
            OnPropertyChanged("DP_Lnn_ItemCount");
            OnPropertyChanged("CurrentMaxPageNumber");
            // Jumps to the new last page.
            SetVisibleParagraph(DP_Lnn_Items.Count);

            return dP_Lnn_Box;
        }

        #endregion Paragraph boxes and paging

        #region Outline editing

        internal IList SiblingItems()
        {
            // Top-level items have no Parent. Their siblings are the document's DH_L01_Items.
            if (Parent != null) return Parent.Child_Items;
            if (_Edit_DocumentPoints_ViewModel != null && this is DH_L01_TreeViewItem_ViewModel)
                return _Edit_DocumentPoints_ViewModel.DH_L01_Items;

            return null;
        }

        internal void RenumberChildItems()
        {
            RenumberItems(Child_Items);
            SaveContext();
        }

        internal static void RenumberItems(IList items)
        {
            if (items == null) return;

            for (int i = 0; i < items.Count; i++)
            {
                TreeViewItem_ViewModel item = items[i] as TreeViewItem_ViewModel;
                if (item == null) continue;

                // OrderID follows list position, starting at 1. It stays in memory until
                // SaveContext.
                item.SetHeaderValue("OrderID", (short)(i + 1));
                item.OnPropertyChanged("DocHeaderTextWithIDs");
            }
        }

        protected void SaveContext()
        {
            if (_HeaderContext != null)
                _HeaderContext.SaveChanges();
        }

        internal TreeViewItem_ViewModel InsertChildHeaderItem(int index, string docHeaderText)
        {
            if (Child_Items == null) Child_Items = new ObservableCollection<TreeViewItem_ViewModel>();

            // One more than the highest child Id, or 1 when there are no children.
            int headerID = Child_Items.Count == 0 ? 1 : Child_Items.OfType<TreeViewItem_ViewModel>().Max(c => c.Id) + 1;
            object childHeader = NewChildHeaderEntity(headerID);
            if (childHeader == null) return null;

            EntityFrameworkStuff.SetPropertyValue(childHeader, "DocHeaderText", docHeaderText);
            // Added but not saved here. RenumberChildItems below saves it together with the new
            // order.
            _HeaderContext.Set(childHeader.GetType()).Add(childHeader);

            TreeViewItem_ViewModel childItem = NewChildItem(childHeader);
            childItem.SetParent(this);

            // Any out-of-range index, including -1, appends.
            if (index < 0 || index > Child_Items.Count) index = Child_Items.Count;
            Child_Items.Insert(index, childItem);
            RenumberChildItems();
            IsExpanded = true;

            return childItem;
        }

        protected IDH_Lnn_TreeViewItem_ViewModel AddSiblingHeaderItem
            (IDH_Lnn_TreeViewItem_ViewModel selected_dh_Lnn, string docHeaderText, int? offset, bool atEndYN)
        {
            TreeViewItem_ViewModel selected = (selected_dh_Lnn as TreeViewItem_ViewModel) ?? this;
            IList siblings = selected.SiblingItems();
            if (siblings == null) return null;

            // Offset 0 inserts before the selected item and 1 after it. Without an offset, -1
            // appends and 0 puts the item first.
            int index = offset.HasValue ? siblings.IndexOf(selected) + offset.Value : (atEndYN ? -1 : 0);
            TreeViewItem_ViewModel newItem = selected.InsertSiblingHeaderItem(index, docHeaderText);
            if (newItem != null) newItem.IsSelected = true;

            return newItem as IDH_Lnn_TreeViewItem_ViewModel;
        }

        private TreeViewItem_ViewModel InsertSiblingHeaderItem(int index, string docHeaderText)
        {
            return Parent != null
                ? Parent.InsertChildHeaderItem(index, docHeaderText)
                : _Edit_DocumentPoints_ViewModel.InsertFirstLevelHeaderItem(index, docHeaderText);
        }

        protected bool DeleteHeaderItem_Core(IDH_Lnn_TreeViewItem_ViewModel selected_dh_Lnn, bool canDeleteLastIndexItemTooYN)
        {
            TreeViewItem_ViewModel selected = selected_dh_Lnn as TreeViewItem_ViewModel;
            IList siblings = selected == null ? null : selected.SiblingItems();
            if (siblings == null) return false;
            // The only remaining sibling stays unless the caller allows deleting it.
            if (siblings.Count == 1 && !canDeleteLastIndexItemTooYN) return false;

            // Rows are flagged IsDeletedYN, not removed. LevelRows skips them from then on.
            selected.MarkBranchDeleted();
            // Removed before renumbering, so the order closes up: deleting the 2nd of 4 leaves 1,
            // 2, 3.
            siblings.Remove(selected);
            RenumberItems(siblings);
            selected.SaveContext();

            return true;
        }

        private void MarkBranchDeleted()
        {
            ForBranch(item =>
            {
                item.SetHeaderValue("IsDeletedYN", true);
                if (item.DP_Lnn_Items != null)
                    foreach (DP_Lnn_Box_ObservableObject_Base box in item.DP_Lnn_Items.OfType<DP_Lnn_Box_ObservableObject_Base>())
                        EntityFrameworkStuff.SetPropertyValue(box.Paragraph, "IsDeletedYN", true);
            });
        }

        internal void ForBranch(Action<TreeViewItem_ViewModel> action, bool belowTooYN = true)
        {
            action(this);
            if (belowTooYN && Child_Items != null)
                foreach (TreeViewItem_ViewModel child in Child_Items)
                    child.ForBranch(action);
        }

        protected bool CopyIntoHere_Core(TreeViewItem_ViewModel source, int index, bool pasteWithDataYN, bool pasteWithImagesYN)
        {
            // Refuses to copy an item into itself or into its own subtree, which would copy
            // without end. Also refuses a branch that would reach below the deepest level.
            if (source == null || source == this || IsBelow(source) || !source.BranchFitsAt(Level + 1)) return false;

            return CopyInto(InsertChildHeaderItem(index, source.DocHeaderText), source, pasteWithDataYN, pasteWithImagesYN);
        }

        protected bool CopyBeside_Core(TreeViewItem_ViewModel source, int offset, bool pasteWithDataYN, bool pasteWithImagesYN)
        {
            if (source == null || IsBelow(source) || !source.BranchFitsAt(Level)) return false;

            return CopyInto(InsertSiblingHeaderItem(SiblingItems().IndexOf(this) + offset, source.DocHeaderText), source, pasteWithDataYN, pasteWithImagesYN);
        }

        private static bool CopyInto(TreeViewItem_ViewModel copy, TreeViewItem_ViewModel source, bool pasteWithDataYN, bool pasteWithImagesYN)
        {
            if (copy == null) return false;

            // Children are copied from a snapshot, so inserting copies cannot disturb the loop
            // when source and target share a list.
            EntityCopy.CopyEntityValues(source._HeaderEntity, copy._HeaderEntity);
            if (pasteWithDataYN) ((IDH_Lnn_TreeViewItem_ViewModel)copy).Duplicate_DP_DI_DV_Lnn_Items(source, pasteWithImagesYN);

            if (source.Child_Items != null)
                foreach (TreeViewItem_ViewModel sourceChild in source.Child_Items.ToList())
                    copy.CopyIntoHere_Core(sourceChild, -1, pasteWithDataYN, pasteWithImagesYN);

            copy.SaveContext();
            return true;
        }

        protected bool MoveIntoHere_Core(TreeViewItem_ViewModel source, int index)
        {
            // A move is a copy followed by deletion. If the copy fails nothing is deleted. If the
            // deletion fails the copy stays.
            return CopyIntoHere_Core(source, index, true, true) && DeleteHeaderItem_Core(source as IDH_Lnn_TreeViewItem_ViewModel, true);
        }

        private bool IsBelow(TreeViewItem_ViewModel possibleAncestor)
        {
            for (TreeViewItem_ViewModel item = Parent; item != null; item = item.Parent)
                if (item == possibleAncestor) return true;

            return false;
        }

        private bool BranchFitsAt(int level)
        {
            // A null item type means no view model exists for that level.
            if (ItemType(level) == null) return false;

            return Child_Items == null || Child_Items.All(c => c.BranchFitsAt(level + 1));
        }

        #endregion Outline editing

        #region IDH_Lnn_TreeViewItem_ViewModel outline editing

        public virtual void RefereshChild_DH_Lnn_Items(bool repositoryRefreshYN = true, bool expandYN = true)
        {
            if (repositoryRefreshYN)
            {
                // Reloading creates new item objects. Expansion is saved first and restored by
                // EntityKeyGuid.
                BackupTreeViewItemSettings();
                ReloadChildItems();
                ReCreateTreeViewItemSettings();
            }
            // This item's own expansion is set from expandYN after the restore.
            IsExpanded = expandYN;
        }

        public virtual void Refresh_DH_Lnn_Items_IfAny(IDH_Lnn_TreeViewItem_ViewModel dh_Lnn_Item)
        {
            if (dh_Lnn_Item != null) dh_Lnn_Item.RefereshChild_DH_Lnn_Items();
        }

        public virtual void RefereshChildVisibility_DH_Lnn_Items(bool ShowAllHeaderItemsYN, bool HasFilledSublevelBranchYN, bool HasEmptySublevelBranchYN)
        {
            if (Child_Items != null)
                foreach (TreeViewItem_ViewModel child in Child_Items)
                    child.RefereshVisibility(ShowAllHeaderItemsYN, HasFilledSublevelBranchYN, HasEmptySublevelBranchYN);
        }

        public virtual void Save_DP_Lnn()
        {
            SaveContext();
        }

        public virtual void DeleteDocumentParagraph_Lnn(IDP_Lnn_Box dP_Lnn_Box, bool executePermissionCheckYN)
        {
            if (dP_Lnn_Box == null || DP_Lnn_Items == null || !DP_Lnn_Items.Contains(dP_Lnn_Box)) return;

            DP_Lnn_Box_ObservableObject_Base box = dP_Lnn_Box as DP_Lnn_Box_ObservableObject_Base;
            if (box != null)
                EntityFrameworkStuff.SetPropertyValue(box.Paragraph, "IsDeletedYN", true);
            // The deletion flag is saved before the box leaves the list.
            _HeaderContext.SaveChanges();

            // The old page number is clamped again, so deleting the last page shows the new last
            // one.
            int pageNumber = CurrentPageNumber;
            DP_Lnn_Items.Remove(dP_Lnn_Box);
            OnPropertyChanged("DP_Lnn_ItemCount");
            OnPropertyChanged("CurrentMaxPageNumber");
            SetVisibleParagraph(pageNumber);
        }

        public virtual IDH_Lnn_TreeViewItem_ViewModel AddBeforeCurrentPosition_DH_Lnn_Item(IDH_Lnn_TreeViewItem_ViewModel selected_dh_Lnn, string docHeaderText, bool blockAddingParagraphTooYN = true
            , string videoID = null, string playlistID = null, int shiftIDsByThisNumber = 1, bool withCascadingUpdateRefreshYN = true)
        {
            return AddSiblingHeaderItem(selected_dh_Lnn, docHeaderText, 0, false);
        }

        public virtual IDH_Lnn_TreeViewItem_ViewModel AddAfterCurrentPosition_DH_Lnn_Item(IDH_Lnn_TreeViewItem_ViewModel selected_dh_Lnn, string docHeaderText, bool blockAddingParagraphTooYN = true
            , string videoID = null, string playlistID = null, int shiftIDsByThisNumber = 1, bool withCascadingUpdateRefreshYN = true)
        {
            return AddSiblingHeaderItem(selected_dh_Lnn, docHeaderText, 1, false);
        }

        public virtual bool ModifyCurrentPosition_DH_Lnn_Item(IDH_Lnn_TreeViewItem_ViewModel selected_dh_Lnn, int newIndexPosition)
        {
            TreeViewItem_ViewModel selected = selected_dh_Lnn as TreeViewItem_ViewModel;
            IList siblings = selected == null ? null : selected.SiblingItems();
            if (siblings == null || newIndexPosition < 0 || newIndexPosition >= siblings.Count) return false;

            // The new index counts in the list after removal: [A,B,C] with A moved to 2 gives
            // [B,C,A].
            siblings.Remove(selected);
            siblings.Insert(newIndexPosition, selected);
            RenumberItems(siblings);
            selected.SaveContext();

            return true;
        }

        public virtual IDH_Lnn_TreeViewItem_ViewModel AddToLastPosition_DH_Lnn_Item(IDH_Lnn_TreeViewItem_ViewModel selected_dh_Lnn, string docHeaderText, bool blockAddingParagraphTooYN = true
            , string videoID = null, string playlistID = null, int shiftIDsByThisNumber = 1, bool withCascadingUpdateRefreshYN = true)
        {
            return AddSiblingHeaderItem(selected_dh_Lnn, docHeaderText, null, true);
        }

        public virtual IDH_Lnn_TreeViewItem_ViewModel AddToFirstPosition_DH_Lnn_Item(IDH_Lnn_TreeViewItem_ViewModel selected_dh_Lnn, string docHeaderText, bool blockAddingParagraphTooYN = true
            , string videoID = null, string playlistID = null, int shiftIDsByThisNumber = 1, bool withCascadingUpdateRefreshYN = true)
        {
            return AddSiblingHeaderItem(selected_dh_Lnn, docHeaderText, null, false);
        }

        public virtual IDH_Lnn_TreeViewItem_ViewModel AddToSubLevel_DH_Lnn_Item(IDH_Lnn_TreeViewItem_ViewModel selected_dh_Lnn, string docHeaderText, bool blockAddingParagraphTooYN = true
            , string videoID = null, string playlistID = null, bool withCascadingUpdateRefreshYN = true)
        {
            TreeViewItem_ViewModel selected = (selected_dh_Lnn as TreeViewItem_ViewModel) ?? this;
            TreeViewItem_ViewModel newItem = selected.InsertChildHeaderItem(-1, docHeaderText);
            if (newItem != null) newItem.IsSelected = true;

            return newItem as IDH_Lnn_TreeViewItem_ViewModel;
        }

        public virtual void DeleteSelectedSubLevelHeaderItems()
        {
            if (Child_Items == null) return;

            foreach (TreeViewItem_ViewModel child in Child_Items.Where(c => c.IsSelectedForDelete).ToList())
            {
                child.MarkBranchDeleted();
                Child_Items.Remove(child);
            }
            RenumberChildItems();
        }

        public virtual bool DeleteCurrentHeaderItem_DH_Lnn_Item(IDH_Lnn_TreeViewItem_ViewModel selected_dh_Lnn, bool deleteVideoFileFromSystemYN, bool deletePicturesFromSystemYN
            , bool deleteAttachmentsFromSystemYN, bool canDeleteLastIndexItemTooYN = false)
        {
            return DeleteHeaderItem_Core(selected_dh_Lnn, canDeleteLastIndexItemTooYN);
        }

        public virtual bool Copy_Header_Content_DH_Lnn_Item(IDH_Lnn_TreeViewItem_ViewModel selected_paste_position_dh_Lnn, TreeViewItem_ViewModel DH_Lnn_Item_CopySource
            , bool pasteWithDataYN = false, bool pasteWithImagesYN = false)
        {
            TreeViewItem_ViewModel target = selected_paste_position_dh_Lnn as TreeViewItem_ViewModel;
            if (target == null || DH_Lnn_Item_CopySource == null) return false;

            target.DocHeaderText = DH_Lnn_Item_CopySource.DocHeaderText;
            // Without pasteWithDataYN this returns true once the text is copied.
            return !pasteWithDataYN || target.Duplicate_DP_DI_DV_Lnn_Items(DH_Lnn_Item_CopySource, pasteWithImagesYN);
        }

        public virtual bool CopyIntoHere_DH_Lnn_Item(IDH_Lnn_TreeViewItem_ViewModel selected_paste_position_dh_Lnn, TreeViewItem_ViewModel DH_Lnn_Item_CopySource, int index
            , bool pastAfterYN = false, bool pasteWithDataYN = false, bool pasteWithImagesYN = false)
        {
            TreeViewItem_ViewModel target = selected_paste_position_dh_Lnn as TreeViewItem_ViewModel;
            return target != null && target.CopyBeside_Core(DH_Lnn_Item_CopySource, pastAfterYN ? 1 : 0, pasteWithDataYN, pasteWithImagesYN);
        }

        public virtual bool CopyIntoSubLevel_DH_Lnn_Item(IDH_Lnn_TreeViewItem_ViewModel selected_paste_position_dh_Lnn, TreeViewItem_ViewModel DH_Lnn_Item_CopySource, int index
            , bool pastAfterYN = false, bool pasteWithDataYN = false, bool pasteWithImagesYN = false)
        {
            TreeViewItem_ViewModel target = selected_paste_position_dh_Lnn as TreeViewItem_ViewModel;
            return target != null && target.CopyIntoHere_Core(DH_Lnn_Item_CopySource, index, pasteWithDataYN, pasteWithImagesYN);
        }

        public virtual bool MoveIntoHere_DH_Lnn_Item(IDH_Lnn_TreeViewItem_ViewModel selected_paste_position_dh_lnn, TreeViewItem_ViewModel DH_Lnn_Item_MoveSource, int index, bool pastAfterYN)
        {
            TreeViewItem_ViewModel target = selected_paste_position_dh_lnn as TreeViewItem_ViewModel;
            return target != null && target.CopyBeside_Core(DH_Lnn_Item_MoveSource, pastAfterYN ? 1 : 0, true, true)
                && DeleteHeaderItem_Core(DH_Lnn_Item_MoveSource as IDH_Lnn_TreeViewItem_ViewModel, true);
        }

        public virtual bool MoveIntoSubLevel_DH_Lnn_Item(IDH_Lnn_TreeViewItem_ViewModel selected_paste_position_dh_lnn, TreeViewItem_ViewModel DH_Lnn_Item_CopySource, int index, bool pastAfterYN = false)
        {
            TreeViewItem_ViewModel target = selected_paste_position_dh_lnn as TreeViewItem_ViewModel;
            return target != null && target.MoveIntoHere_Core(DH_Lnn_Item_CopySource, index);
        }

        public virtual bool Duplicate_DP_DI_DV_Lnn_Items(TreeViewItem_ViewModel DH_Lnn_Item_CopySource, bool pasteWithImagesYN)
        {
            if (DH_Lnn_Item_CopySource == null || DH_Lnn_Item_CopySource.DP_Lnn_Items == null) return false;

            // Snapshot, because pasting an item onto itself adds to the same collection being
            // read. If a box cannot be added, those already added stay saved.
            foreach (DP_Lnn_Box_ObservableObject_Base sourceBox in DH_Lnn_Item_CopySource.DP_Lnn_Items.OfType<DP_Lnn_Box_ObservableObject_Base>().ToList())
            {
                DP_Lnn_Box_ObservableObject_Base newBox = AddNewDocumentParagraph_Core() as DP_Lnn_Box_ObservableObject_Base;
                if (newBox == null) return false;

                EntityCopy.CopyEntityValues(sourceBox.Paragraph, newBox.Paragraph);
                if (pasteWithImagesYN) newBox.CopyImagesAndVideo(sourceBox);
            }
            SaveContext();

            return true;
        }

        public virtual bool PasteSubLevels_DH_Lnn_Item(IDH_Lnn_TreeViewItem_ViewModel dh_Lnn_parent, TreeViewItem_ViewModel DH_Lnn_Child_Item_ToAdd, int index
            , bool pasteWithDataYN, bool pasteWithImagesYN, CalledFrom_CopyOrMove_Enum calledFrom_CopyOrMove)
        {
            TreeViewItem_ViewModel parent = dh_Lnn_parent as TreeViewItem_ViewModel;
            if (parent == null) return false;

            return calledFrom_CopyOrMove == CalledFrom_CopyOrMove_Enum.Move
                ? parent.MoveIntoHere_Core(DH_Lnn_Child_Item_ToAdd, index)
                : parent.CopyIntoHere_Core(DH_Lnn_Child_Item_ToAdd, index, pasteWithDataYN, pasteWithImagesYN);
        }

        public virtual void NumericSort()
        {
            if (Child_Items == null) return;

            // OrderBy is stable, and renumbering afterwards makes OrderIDs 1..n again.
            Child_Items = new ObservableCollection<TreeViewItem_ViewModel>(
                Child_Items.OrderBy(c => c.HeaderValue<short>("OrderID")));
            RenumberChildItems();
            OnPropertyChanged("Child_Items");
        }

        public virtual void AlfanumericSort()
        {
            if (Child_Items == null) return;

            Child_Items = new ObservableCollection<TreeViewItem_ViewModel>(
                Child_Items.OrderBy(c => c.DocHeaderText, StringComparer.CurrentCultureIgnoreCase));
            RenumberChildItems();
            OnPropertyChanged("Child_Items");
        }

        public virtual void UnitTabItemClosing(CloseableTabItem2 closingTabItem)
        {
            if (closingTabItem == null) return;

            // Any tag other than the LocalContent name closes the web content instead.
            if (Equals(closingTabItem.Tag, SelectedTab_Enum.LocalContent.ToString()))
                _LocalContentVisibility = Visibility.Collapsed;
            else if (_WpfAwesBrowser_UC_ViewModel != null)
                _WpfAwesBrowser_UC_ViewModel.Visibility = Visibility.Collapsed;

            OnPropertyChanged("WebContentTabControlVisibility");
            OnPropertyChanged("LocalContentTabControlVisibility");
        }

        #endregion IDH_Lnn_TreeViewItem_ViewModel outline editing

        #region Tree navigation and search

        public System.Windows.Controls.TreeView ParentTreeView
        {
            get
            {
                return _Edit_DocumentPoints_ViewModel == null || _Edit_DocumentPoints_ViewModel.ViewModel_RefTo_View == null
                    ? null : _Edit_DocumentPoints_ViewModel.ViewModel_RefTo_View.DH_L01_TreeView;
            }
        }

        public TreeViewItem_ViewModel Previous
        {
            get
            {
                IList siblings = SiblingItems();
                int index = siblings == null ? -1 : siblings.IndexOf(this);
                // The first child goes up to its parent. A first top-level item gives null.
                if (index <= 0) return Parent;

                TreeViewItem_ViewModel item = (TreeViewItem_ViewModel)siblings[index - 1];
                // Descends to the last visible descendant of the previous sibling.
                while (item.IsExpanded && item.Child_Items != null && item.Child_Items.Count > 0)
                    item = item.Child_Items[item.Child_Items.Count - 1];

                return item;
            }
        }

        public TreeViewItem_ViewModel Next
        {
            get
            {
                // Goes to the first child when expanded, otherwise to the next sibling of this
                // item or of the nearest ancestor that has one.
                if (IsExpanded && Child_Items != null && Child_Items.Count > 0) return Child_Items[0];

                for (TreeViewItem_ViewModel item = this; item != null; item = item.Parent)
                {
                    IList siblings = item.SiblingItems();
                    int index = siblings == null ? -1 : siblings.IndexOf(item);
                    if (index >= 0 && index + 1 < siblings.Count) return (TreeViewItem_ViewModel)siblings[index + 1];
                }

                return null;
            }
        }

        public void ExpandAllChildren()
        {
            ForBranch(item => item.IsExpanded = true);
        }

        public void CollapseAllChildren()
        {
            ForBranch(item => item.IsExpanded = false);
        }

        public void Get_AllChildrenUnderSpecifiedHeaderItem_LongRunningMethod()
        {
            // Each reload replaces Child_Items before ForBranch walks them, so the fresh children
            // reload in turn and the whole subtree is read again.
            ForBranch(item => item.RefereshChild_DH_Lnn_Items(true, true));
        }

        public void Get_SurroundingItemsAndAllChildren_LongRunningMethod()
        {
            IList siblings = SiblingItems();
            foreach (TreeViewItem_ViewModel item in siblings == null ? new List<TreeViewItem_ViewModel> { this } : siblings.Cast<TreeViewItem_ViewModel>().ToList())
                item.Get_AllChildrenUnderSpecifiedHeaderItem_LongRunningMethod();
        }

        public bool EntireBranch_IsExpanded_By_TreeSearchInProgressYN { get; set; }

        private bool _IsMatchYN;
        public bool IsMatchYN
        {
            get { return _IsMatchYN; }
            private set { _IsMatchYN = value; OnPropertyChanged("IsMatchYN"); }
        }

        public bool IsDescendantMatchYN { get; private set; }

        public void EntireBranch_StartTreeSearch(int depth)
        {
            string query = _Edit_DocumentPoints_ViewModel == null ? null : _Edit_DocumentPoints_ViewModel.TreeSearchQuery;
            SearchBranch(query, depth, false);
        }

        public void EntireBranch_StartTreeAndContentSearch(string query, int depth)
        {
            SearchBranch(query, depth, true);
        }

        private bool SearchBranch(string query, int depth, bool contentTooYN)
        {
            // An empty query leaves the match flags as they were and returns false.
            if (string.IsNullOrEmpty(query)) return false;

            IsMatchYN = DocHeaderTextContainsText(query)
                || (contentTooYN && DP_Lnn_Items != null && DP_Lnn_Items.Any(p =>
                    (p.DParagraph01 != null && p.DParagraph01.IndexOf(query, StringComparison.CurrentCultureIgnoreCase) >= 0)
                    || (p.RDParagraph01 != null && p.RDParagraph01.IndexOf(query, StringComparison.CurrentCultureIgnoreCase) >= 0)));

            bool childMatchYN = false;
            // Depth counts levels below this item. 0 checks only this item. The |= keeps searching
            // every child after a match so that all flags are set.
            if (depth > 0 && Child_Items != null)
                foreach (TreeViewItem_ViewModel child in Child_Items)
                    childMatchYN |= child.SearchBranch(query, depth - 1, contentTooYN);

            IsDescendantMatchYN = IsMatchYN || childMatchYN;
            // A top-level item keeps its expansion unless the search flag is set.
            if (EntireBranch_IsExpanded_By_TreeSearchInProgressYN || Parent != null)
                IsExpanded = childMatchYN;
            // Selects a matching item only when none of its descendants matches.
            if (IsMatchYN && !childMatchYN) IsSelected = true;

            return IsDescendantMatchYN;
        }

        public void HierarchicalBranch_ClearAttributes()
        {
            ForBranch(item =>
            {
                item.IsMatchYN = false;
                item.IsDescendantMatchYN = false;
                item.EntireBranch_IsExpanded_By_TreeSearchInProgressYN = false;
            });
        }

        #endregion Tree navigation and search

        #region Web page and online items

        public virtual void SaveWebPage(SaveWebPageAsEnum saveWebPageAs = SaveWebPageAsEnum.CurrentItem)
        {
            string url = _Edit_DocumentPoints_ViewModel == null ? null : _Edit_DocumentPoints_ViewModel.WebPageToSave;
            if (string.IsNullOrEmpty(url)) return;

            IDH_Lnn_TreeViewItem_ViewModel self = this as IDH_Lnn_TreeViewItem_ViewModel;
            IDH_Lnn_TreeViewItem_ViewModel target;
            switch (saveWebPageAs)
            {
                case SaveWebPageAsEnum.SubLevelItem: target = self.AddToSubLevel_DH_Lnn_Item(self, url); break;
                case SaveWebPageAsEnum.BeforeCurrentItem: target = self.AddBeforeCurrentPosition_DH_Lnn_Item(self, url); break;
                case SaveWebPageAsEnum.AfterCurrentItem: target = self.AddAfterCurrentPosition_DH_Lnn_Item(self, url); break;
                case SaveWebPageAsEnum.FirstItemOnCurrentLevel: target = self.AddToFirstPosition_DH_Lnn_Item(self, url); break;
                case SaveWebPageAsEnum.LastItemOnCurrentLevel: target = self.AddToLastPosition_DH_Lnn_Item(self, url); break;
                default: target = self; break;
            }
            if (target == null) return;
            // Recorded before any paragraph exists, so it is set even when no box can be had.
            _Edit_DocumentPoints_ViewModel.WebPageSavedItem = target;

            IDP_Lnn_Box box = target.IDP_Lnn_Box_Selected ?? target.AddNewDocumentParagraph_Lnn(false);
            if (box == null) return;

            box.WebsiteURL = url;
            target._WpfAwesBrowser_UC_ViewModel.WebPageUrl = url;
            target.Save_DP_Lnn();
            target.RaisePropertyChangedEvent("IndicatorOf_WebPageContent_Visibility");
        }

        public object GetYouTubeObj()
        {
            return IDP_Lnn_Box_Selected == null ? null : IDP_Lnn_Box_Selected.PresentedYouTubeVideo;
        }

        /// <summary>
        /// A checked playlist (CheckablePlaylist.SelectedYN) tells its header; no playlist manager reads the choice.
        /// </summary>
        public void UpdateSelectedPlaylistsAsPlaylistManagerFilters()
        {
        }

        #endregion Web page and online items

        #region Header edit dialogs

        /// <summary>
        /// The item whose sub headers an edit dialog works on; saving it saves them.
        /// </summary>
        public TreeViewItem_ViewModel VirtualTreeView_MVVM_UC
        {
            get { return this; }
        }

        public System.Windows.Input.ICommand EditSubLevelHeadersCommand
        {
            // A new command on every read. Dialogs exist only for levels 1 to 3.
            get { return new Commands.RelayCommand(param => OpenSubLevelHeadersDialog(), param => Level >= 1 && Level <= 3); }
        }

        private void OpenSubLevelHeadersDialog()
        {
            // Each dialog edits the level below this one: level 1 opens the L02 dialog.
            Window dialog = Level == 1 ? new Views.Edit_DocumentHeader_L02_FlexibleDialog()
                : Level == 2 ? (Window)new Views.Edit_DocumentHeader_L03_FlexibleDialog()
                : new Views.Edit_DocumentHeader_L04_FlexibleDialog();

            dialog.DataContext = this;
            dialog.Owner = Application.Current == null ? null : Application.Current.MainWindow;
            dialog.ShowDialog();
        }

        private TreeViewItem_ViewModel SelectedChildItem()
        {
            return Child_Items == null ? null : Child_Items.FirstOrDefault(c => c.IsSelected);
        }

        public void CloneAllRowSelected()
        {
            if (Child_Items == null) return;

            // Snapshot, since copies are inserted into Child_Items. Each copy lands right after
            // its original.
            foreach (TreeViewItem_ViewModel child in Child_Items.Where(c => c.IsSelected).ToList())
                CopyIntoHere_Core(child, Child_Items.IndexOf(child) + 1, true, true);
        }

        public void DeleteAllRowSelected()
        {
            if (Child_Items == null) return;

            // The last remaining child is never deleted here.
            foreach (IDH_Lnn_TreeViewItem_ViewModel child in Child_Items.Where(c => c.IsSelected).ToList())
                child.DeleteCurrentHeaderItem_DH_Lnn_Item(child, false, false, false);
        }

        public void Add_Another_And_Edit_Document_Header()
        {
            TreeViewItem_ViewModel newItem = InsertChildHeaderItem(-1, string.Empty);
            if (newItem == null) return;

            newItem.IsSelected = true;
            newItem.IsEdited = true;
        }

        public void MoveUpSelectedRow()
        {
            TreeViewItem_ViewModel selected = SelectedChildItem();
            // The rejected indexes -1 (top) and Count (bottom) make these calls no-ops at the
            // ends.
            if (selected != null) ModifyCurrentPosition_DH_Lnn_Item(selected as IDH_Lnn_TreeViewItem_ViewModel, Child_Items.IndexOf(selected) - 1);
        }

        public void MoveDownSelectedRow()
        {
            TreeViewItem_ViewModel selected = SelectedChildItem();
            if (selected != null) ModifyCurrentPosition_DH_Lnn_Item(selected as IDH_Lnn_TreeViewItem_ViewModel, Child_Items.IndexOf(selected) + 1);
        }

        #endregion Header edit dialogs

        #region Visibility and settings

        internal void RefereshVisibility(bool showAllHeaderItemsYN, bool hasFilledSublevelBranchYN, bool hasEmptySublevelBranchYN)
        {
            ForBranch(item =>
            {
                bool hasData = item.BranchHasParagraphs();
                // Visible when showing all, when the branch has data and filled branches are
                // wanted, when it has none and empty branches are wanted, or when neither filter
                // is set.
                item.IsVisible = showAllHeaderItemsYN
                    || (hasFilledSublevelBranchYN && hasData)
                    || (hasEmptySublevelBranchYN && !hasData)
                    || (!hasFilledSublevelBranchYN && !hasEmptySublevelBranchYN);
            });
        }

        private bool BranchHasParagraphs()
        {
            if (DP_Lnn_ItemCount > 0) return true;

            return Child_Items != null && Child_Items.Any(c => c.BranchHasParagraphs());
        }

        protected void BackupTreeViewItemSettings()
        {
            _BackupExpandedStates.Clear();
            ForBranch(item => _BackupExpandedStates[item.EntityKeyGuid] = item.IsExpanded);
        }

        protected void ReCreateTreeViewItemSettings()
        {
            ForBranch(item =>
            {
                bool isExpanded;
                if (_BackupExpandedStates.TryGetValue(item.EntityKeyGuid, out isExpanded))
                    item.IsExpanded = isExpanded;
            });
        }

        private void ChgColoreIsSelectedButtonColor(TreeViewItem_ViewModel item)
        {
            item.OnPropertyChanged("TreeViewItem_FontColor");
        }

        #endregion Visibility and settings
    }
}
