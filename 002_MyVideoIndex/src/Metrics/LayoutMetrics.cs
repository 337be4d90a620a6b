/*
 * Holds six public mutable double fields, each 0.0 until a caller writes it; the empty constructor
 * is marked NoInlining.
 */
using System.Runtime.CompilerServices;
using System.Windows;

namespace Metrics
{
    internal class LayoutMetrics
    {
        public double FirstValue;

        public double SecondValue;

        public double ThirdValue;

        public double FourthValue;

        public double FifthValue;
        public double SixthValue;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LayoutMetrics()
        {
        }
    }
}
