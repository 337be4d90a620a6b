using CaldaZa;

namespace CodeListModels
{
    partial class NumericCodeListModel
    {
        /// <summary>
        /// Context the code lists are read from.
        /// </summary>
        internal LMatrixEntities Context { get; set; }
    }
}
