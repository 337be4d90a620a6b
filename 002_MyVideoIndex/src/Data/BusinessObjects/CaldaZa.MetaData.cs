/*
 * Builds dotted ID strings for the document header hierarchy by appending each level's ID to the
 * string of the level above. Paragraph, info, video and attachment items that hang off a level-2
 * header reuse that header's string unchanged. For example, DHL_01_ID 3, SecondLevelId 5 and
 * ThirdLevelId 2 give "3", "3.5" and "3.5.2".
 */
namespace CaldaZa
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq.Expressions;

    public partial class DocumentHeader_L01
    {
        public string DocHeaderIDs
        {
            // The level-1 string is just the header's own ID and is the root that every deeper
            // string starts from.
            get { return this.DHL_01_ID.ToString(); }
        }
    }

    public partial class DocumentHeader_L02
    {
        public string DocHeaderIDs_UpTreeOfL02_Item
        {
            // Requires the DocumentHeader_L01 navigation to be loaded. Parent 3 with SecondLevelId
            // 5 gives "3.5".
            get { return this.DocumentHeader_L01.DocHeaderIDs + "." + SecondLevelId.ToString(); }
        }
    }

    public partial class DocumentHeader_L03
    {
        public string DocHeaderIDs_UpTreeOfL03_Item
        {
            // ThirdLevelId is joined without an explicit ToString, because string concatenation
            // converts it. For example, "3.5" and 2 give "3.5.2".
            get { return this.DocumentHeader_L02.DocHeaderIDs_UpTreeOfL02_Item + "." + ThirdLevelId; }
        }
    }

    public partial class DocumentParagraph_L01
    {
        public string DocHeaderIDs_UpTreeOfDP_Item
        {
            get
            {
                // Returns "0" in place of an empty parent string. The video item below returns an
                // empty string in the same case.
                if (String.IsNullOrEmpty(DocumentHeader_L01.DocHeaderIDs)) { return "0"; }
                else { return this.DocumentHeader_L01.DocHeaderIDs; }
            }
        }
    }

    public partial class DocumentParagraph_L02
    {
        public string ParentIDs_UpTreeOfDP_Item
        {
            get
            {
                return this.DocumentHeader_L02.DocHeaderIDs_UpTreeOfL02_Item;
            }
        }
    }

    public partial class DocumentInfo_L01
    {

    }

    public partial class DocumentInfo_L02
    {
        public string ParentIDs_UpTreeOfDP_Item
        {
            get
            {
                return this.DocumentHeader_L02.DocHeaderIDs_UpTreeOfL02_Item;
            }
        }
    }

    public partial class DocumentVideo_L01
    {
        public string DocHeaderIDs_OfDV_Item
        {
            get
            {
                if (String.IsNullOrEmpty(DocumentHeader_L01.DocHeaderIDs)) { return string.Empty; }

                return this.DocumentHeader_L01.DocHeaderIDs;
            }
        }
    }

    public partial class DocumentVideo_L02
    {
        public string ParentIDs_OfDV_Item
        {
            get
            {
                return this.DocumentHeader_L02.DocHeaderIDs_UpTreeOfL02_Item;
            }
        }
    }

    public partial class DocumentAttachment_L01
    {
    }

    public partial class DocumentAttachment_L02
    {
        public string ParentIDs_OfDA_Item
        {
            get
            {
                return this.DocumentHeader_L02.DocHeaderIDs_UpTreeOfL02_Item;
            }
        }
    }
}
