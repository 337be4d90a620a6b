/*
 * Internal static Initialize with an empty body; calling it has no effect.
 */
namespace RuntimeBootstrap
{
    internal static class Bootstrapper
    {
        internal static void Initialize() { }
    }
}
