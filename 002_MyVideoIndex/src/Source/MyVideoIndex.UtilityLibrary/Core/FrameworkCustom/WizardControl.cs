/*
 * A WPF control that declares four nullable-boolean dependency properties, one for each of its
 * Previous, Next, Finish and Cancel buttons.
 */
using System.Windows;
using System.Windows.Controls;

namespace MyVideoIndex.UtilityLibrary.Core.FrameworkCustom {
    /// <summary>
    /// A button setting that is null is left to the current step.
    /// </summary>
    public class WizardControl : Control {
        /// <summary>
        /// Each property is registered without metadata, so it defaults to null, and a null value
        /// leaves that button to the current step.
        /// </summary>
        public static readonly DependencyProperty PreviousButtonVisibilityProperty = DependencyProperty.Register("PreviousButtonVisibility", typeof(bool?), typeof(WizardControl));
        public static readonly DependencyProperty NextButtonVisibilityProperty = DependencyProperty.Register("NextButtonVisibility", typeof(bool?), typeof(WizardControl));
        public static readonly DependencyProperty FinishButtonVisibilityProperty = DependencyProperty.Register("FinishButtonVisibility", typeof(bool?), typeof(WizardControl));
        public static readonly DependencyProperty CancelButtonVisibilityProperty = DependencyProperty.Register("CancelButtonVisibility", typeof(bool?), typeof(WizardControl));
    }
}
