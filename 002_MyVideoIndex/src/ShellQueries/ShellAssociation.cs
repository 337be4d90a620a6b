/*
 * Wraps the Shlwapi AssocQueryString function, which writes an association string into a
 * caller-supplied StringBuilder. The two helper methods, as written, return null. The nested
 * enumerations supply the flag and kind arguments.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ShellQueries
{
    internal static class ShellAssociation
    {

        /// <summary>
        /// The function returns an HRESULT, read here as uint. resultLength goes in as the buffer
        /// capacity in characters and comes back holding the length needed or written.
        /// </summary>
        [DllImport("Shlwapi.dll", EntryPoint = "AssocQueryString", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern uint AssocQueryString(
            AssocFlags flags, AssocKind kind, string association,
            string extra, [Out] System.Text.StringBuilder result, [In] [Out] ref uint resultLength);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ReadAssociationString(object association, string extra = null)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string QueryAssociation(AssocKind kind, object association, object extra)
        {
            return null;
        }

        #region Nested Types

        /// <summary>
        /// Flag values combine with bitwise OR; for example, FlagInit | FlagNoTruncate gives 1 + 8
        /// = 9.
        /// </summary>
        [Flags()]
        internal enum AssocFlags
        {
            FlagInit = 1,
            FlagNoRemapClsid = 2,
            FlagNoRemapAlias = 2,
            FlagNoFixUps = 4,
            FlagNoTruncate = 8,
            FlagVerifyExists = 16,
            FlagNoStatic = 32,
            FlagPartial = 64,
            FlagReserved128 = 128,
            FlagReserved256 = 256,
            FlagReserved512 = 512
        }

        /// <summary>
        /// This is not a Flags enum: its values run from 1 to 10, and a single value is passed as
        /// the kind argument.
        /// </summary>
        internal enum AssocKind
        {
            KindOne = 1,
            KindTwo = 2,
            KindThree = 3,
            KindFour = 4,
            KindFive = 5,
            KindSix = 6,
            KindSeven = 7,
            KindEight = 8,
            KindNine = 9,
            KindTen = 10
        }

        #endregion
    }
}
