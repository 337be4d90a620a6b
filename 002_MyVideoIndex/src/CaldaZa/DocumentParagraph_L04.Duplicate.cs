/*
 * Duplicates a paragraph of any level into a DocumentParagraph_L04: CopyParagraphFields copies
 * matching columns by reflection, then OnDP_L04_Duplicate ties the copy to its destination level-4
 * header.
 */
using System;
using System.Reflection;
using System.Text.RegularExpressions;

namespace CaldaZa
{
    public static class DocumentParagraph_L04_Duplicate
    {
        /// <summary>
        /// The last three arguments are passed as false, null, null by every caller and take no part in the copy.
        /// </summary>
        public static void OnDP_L04_Duplicate(this object copysource_DP_Lnn, ref DocumentParagraph_L04 dP04, DocumentHeader_L04 destination_DocumentHeader_L04, bool unusedYN, object unused1, object unused2)
        {
            CopyParagraphFields(copysource_DP_Lnn, dP04);

            // The copy skips these columns, so setting them afterwards does not depend on order.
            dP04.DHL_01_FID = destination_DocumentHeader_L04.DHL_01_FID;
            dP04.DHL_02_FID = destination_DocumentHeader_L04.DHL_02_FID;
            dP04.DHL_03_FID = destination_DocumentHeader_L04.DHL_03_FID;
            // The header's own DHL_04_ID becomes DHL_04_FID; DocumentFID, the paragraph ID,
            // IsDeletedYN and OrderID keep what dP04 already held.
            dP04.DHL_04_FID = destination_DocumentHeader_L04.DHL_04_ID;
            dP04.ObjectGuid = destination_DocumentHeader_L04.DocumentHeader_L04_ID;
        }

        internal static void CopyParagraphFields(object copysource_DP_Lnn, object destination_DP_Lnn)
        {
            foreach (PropertyInfo target in destination_DP_Lnn.GetType().GetProperties())
            {
                if (Regex.IsMatch(target.Name, @"^(DocumentParagraph_L\d\d_ID|DocumentFID|DHL_\d\d_FID|ObjectGuid|IsDeletedYN|OrderID)$")) continue;
                // Read-only and reference-type properties are skipped; value types, nullable ones
                // included, and strings are copied.
                if (!target.CanWrite || (!target.PropertyType.IsValueType && target.PropertyType != typeof(string))) continue;

                PropertyInfo source = copysource_DP_Lnn.GetType().GetProperty(target.Name);
                // A source with no such property, or with another type such as int against int?,
                // leaves the target value unchanged.
                if (source != null && source.PropertyType == target.PropertyType)
                {
                    target.SetValue(destination_DP_Lnn, source.GetValue(copysource_DP_Lnn));
                }
            }
        }
    }
}
