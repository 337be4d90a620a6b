/*
 * Static helpers taking any object: FindAncestor<T> returns null because T derives from
 * DependencyObject, the CloseableTabPanel overload returns that type's default, and ResolveParent
 * returns null for every argument; each member is marked NoInlining.
 */
using System.Runtime.CompilerServices;
using System.Windows;

namespace TabPanelHelpers
{
    internal class TabPanelFinder
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static T FindAncestor<T>(object b) where T : DependencyObject
        { return default(T); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static MyVideoIndex.CloseableTabControl.CloseableTabPanel FindAncestor(object b)
        { return default(MyVideoIndex.CloseableTabControl.CloseableTabPanel); }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static object ResolveParent(object b)
        { return null; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public TabPanelFinder()
        { }
    }
}
