/*
 * Creates six WPF routed commands once and hands them out through static getters. The static
 * constructor first calls Bootstrapper.Initialize and then fills all six fields. The fields are
 * typed object, so each getter converts back with as. Every caller therefore gets the same
 * instance for a given command.
 */
namespace Commands2
{
    internal static class CommandRegistry
    {
        /// <summary>
        /// Typed object, so only the as cast in GetPrimaryCommand turns it back into a
        /// RoutedCommand, and an unset field yields null.
        /// </summary>
        private static object primaryCommand;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PrepareCommands() { }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsReady() { return true; }
        private static object tertiaryCommand;
        private static object secondaryCommand;
        private static object quaternaryCommand;
        private static object senaryCommand;
        private static object quinaryCommand;
        /// <summary>
        /// The runtime runs this once, before the first use of any static member, so the getters
        /// never see unassigned fields; if it throws, later access fails with
        /// TypeInitializationException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static CommandRegistry()
        {
            RuntimeBootstrap.Bootstrapper.Initialize();

            if (IsReady())
            {
                PrepareCommands();
                // The only command created under the IsReady check; were that check false,
                // GetPrimaryCommand would return null.
                primaryCommand = new System.Windows.Input.RoutedCommand();
            }

            // These five are created whatever IsReady returns.
            tertiaryCommand = new System.Windows.Input.RoutedCommand();
            secondaryCommand = new System.Windows.Input.RoutedCommand();
            quaternaryCommand = new System.Windows.Input.RoutedCommand();
            senaryCommand = new System.Windows.Input.RoutedCommand();
            quinaryCommand = new System.Windows.Input.RoutedCommand();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        internal static System.Windows.Input.RoutedCommand GetPrimaryCommand()
        {
            // No new instance per call: callers share this object, so bindings and handlers
            // registered against it match.
            return primaryCommand as System.Windows.Input.RoutedCommand;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        internal static System.Windows.Input.RoutedCommand GetSecondaryCommand()
        {
            return secondaryCommand as System.Windows.Input.RoutedCommand;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        internal static System.Windows.Input.RoutedCommand GetTertiaryCommand()
        {
            return tertiaryCommand as System.Windows.Input.RoutedCommand;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        internal static System.Windows.Input.RoutedCommand GetQuaternaryCommand()
        {
            return quaternaryCommand as System.Windows.Input.RoutedCommand;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        internal static System.Windows.Input.RoutedCommand GetQuinaryCommand()
        {
            return quinaryCommand as System.Windows.Input.RoutedCommand;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        [System.Runtime.CompilerServices.SpecialName]
        internal static System.Windows.Input.RoutedCommand GetSenaryCommand()
        {
            return senaryCommand as System.Windows.Input.RoutedCommand;
        }
    }
}
