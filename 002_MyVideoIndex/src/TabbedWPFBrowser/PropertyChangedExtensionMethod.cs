/*
 * Extension method on PropertyChangedEventHandler that takes a backing field by reference, a new
 * value and an expression that names the property, and returns a bool.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace TabbedWPFBrowser
{
    public static class PropertyChangedExtensionMethods
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool SetProperty<T>(
          this PropertyChangedEventHandler handler,
          ref T field,
          T value,
          Expression<Func<T>> property)
        {
            return true;
        }
    }
}
