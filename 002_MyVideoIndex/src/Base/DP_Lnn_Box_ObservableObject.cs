/*
 * Part of the abstract partial class DP_Lnn_Box_ObservableObject_Base, which derives from
 * ObservableObject_Base. It holds three private handlers whose signatures fit progress and
 * BackgroundWorker events, plus 62 numbered private command-execute methods and 61 matching
 * can-execute methods. Every body shown is either empty or returns the constant true. None of them
 * reads its arguments or changes state, and none calls another. There is no required call order.
 * Every method carries MethodImplOptions.NoInlining, so the JIT keeps it as a separate frame
 * rather than merging it into its caller.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace MyVideoIndex.UtilityLibrary.Base
{
    public abstract partial class DP_Lnn_Box_ObservableObject_Base : ObservableObject_Base
    {
        #region Methods
        #region Event Handler
        /// <summary>
        /// Has the (object, args) shape of a standard .NET event handler for
        /// XMLExportImport.ProgressEventArgs, so it can be attached to an event using that args
        /// type. The body is empty, so a raised event passes through it with no effect, and neither
        /// h nor i is read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnProgress(object h, XMLExportImport.ProgressEventArgs i)
        {
        }

        /// <summary>
        /// Matches ProgressChangedEventHandler from System.ComponentModel, the delegate type of
        /// BackgroundWorker.ProgressChanged. When attached to that event, it runs on the
        /// synchronization context captured at RunWorkerAsync. Any UI-bound property updates added
        /// here would therefore run on that thread. i.ProgressPercentage and i.UserState are
        /// currently ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnProgressChanged(object h, ProgressChangedEventArgs i)
        {
        }

        /// <summary>
        /// Matches RunWorkerCompletedEventHandler, the delegate type of
        /// BackgroundWorker.RunWorkerCompleted. When this body reads the event args, it should
        /// check i.Error first, then i.Cancelled. Reading i.Result throws when Error is set or the
        /// work was cancelled. The empty body reads none of these, so a failed or cancelled run
        /// currently ends here without notice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnRunWorkerCompleted(object h, RunWorkerCompletedEventArgs i)
        {
        }
        #endregion
        #region Commands
        /// <summary>
        /// Takes the command parameter as object h, which may be null; a value-type argument
        /// arrives boxed. The empty body leaves every field and property of this object unchanged.
        /// Invoking it therefore raises no property-change notification through the
        /// ObservableObject_Base ancestry.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand01(object h)
        {
        }

        /// <summary>
        /// Returns true for any h, null included, and keeps no state. Its answer never changes
        /// between calls, so there is no condition whose change would have to be announced to
        /// whatever asks it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand01(object h) => true;

        /// <summary>
        /// The (object) -&gt; void shape converts directly to Action&lt;object&gt;. So this method,
        /// like the other numbered execute methods, can be passed as a method group wherever such a
        /// delegate is expected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand02(object h)
        {
        }

        /// <summary>
        /// The (object) -&gt; bool shape converts to Predicate&lt;object&gt; or Func&lt;object,
        /// bool&gt;. That lets this method be supplied as the enabling check next to
        /// ExecuteCommand02.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand02(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand03(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand03(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand04(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand04(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand05(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand05(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand06(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand06(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand07(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand07(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand08(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand08(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand09(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand09(object h) => true;

        /// <summary>
        /// Names use two-digit numbers, so sorting them by name keeps 01 through 62 in numeric
        /// order. For example, 09 sorts before 10, which would not hold for 9 and 10.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand10(object h)
        {
        }

        /// <summary>
        /// Being private and non-virtual, this method can't be overridden by classes deriving from
        /// this abstract base. Making command 10 conditional means changing this body itself, not
        /// overriding it in a subclass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand10(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand11(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand11(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand12(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand12(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand13(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand13(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand14(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand14(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand15(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand15(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand16(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand16(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand17(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand17(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand18(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand18(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand19(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand19(object h) => true;

        /// <summary>
        /// Like every method here, it is marked NoInlining. Dropping the attribute changes no
        /// result, because the body is empty. It only lets the JIT merge the call into its caller,
        /// which removes this method's own frame from stack traces and profiles.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand20(object h)
        {
        }

        /// <summary>
        /// The expression body returns a constant, so repeated calls cost nearly nothing. Any
        /// condition added later, though, runs on every query. It should stay cheap and free of
        /// side effects, because the answer may be requested many times for one action.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand20(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand21(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand21(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand22(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand22(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand23(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand23(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand24(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand24(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand25(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand25(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand26(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand26(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand27(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand27(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand28(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand28(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand29(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand29(object h) => true;

        /// <summary>
        /// h is accepted but unused. Code that later reads it must expect null and any runtime
        /// type, because the object parameter puts no constraint on what callers pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand30(object h)
        {
        }

        /// <summary>
        /// Always true, so command 30 never reports itself as unavailable. An invocation reaches
        /// ExecuteCommand30 whatever its argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand30(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand31(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand31(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand32(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand32(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand33(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand33(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand34(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand34(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand35(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand35(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand36(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand36(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand37(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand37(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand38(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand38(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand39(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand39(object h) => true;

        /// <summary>
        /// Two command numbers that map to these methods with no effect give the same result
        /// whichever is called. That remains true until their bodies differ.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand40(object h)
        {
        }

        /// <summary>
        /// Keep this result consistent with ExecuteCommand40. If the check starts returning false
        /// for some h, the execute body should not depend on having been called only after a true
        /// result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand40(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand41(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand41(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand42(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand42(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand43(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand43(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand44(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand44(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand45(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand45(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand46(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand46(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand47(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand47(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand48(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand48(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand49(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand49(object h) => true;

        /// <summary>
        /// Nothing shared sits between this method and its neighbours: no field is read or written.
        /// That means commands can currently run in any order, or re-entrantly, without interfering
        /// with one another.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand50(object h)
        {
        }

        /// <summary>
        /// Ignores h. A check that depended on h would give different answers for different
        /// parameters passed to the same command.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand50(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand51(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand51(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand52(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand52(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand53(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand53(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand54(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand54(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand55(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand55(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand56(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand56(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand57(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand57(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand58(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand58(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand59(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand59(object h) => true;

        /// <summary>
        /// Returns without doing anything; exceptions cannot arise from an empty body. So anything
        /// that calls it sees it complete normally for every argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand60(object h)
        {
        }

        /// <summary>
        /// Constant true with no captured state, so the same result holds on any thread without
        /// locking.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand60(object h) => true;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand61(object h)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool CanExecuteCommand61(object h) => true;

        /// <summary>
        /// Last of the numbered execute methods, ending the series at 62. Like the others it
        /// ignores h and returns without effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecuteCommand62(object h)
        {
        }
        #endregion
        #endregion
    }
}
