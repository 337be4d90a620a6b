/*
 * Gives NumericCodeListModel an internal, settable LMatrixEntities database context.
 */
using CaldaZa;

namespace CodeListModels
{
    partial class NumericCodeListModel
    {
        internal LMatrixEntities Context { get; set; }
    }
}
