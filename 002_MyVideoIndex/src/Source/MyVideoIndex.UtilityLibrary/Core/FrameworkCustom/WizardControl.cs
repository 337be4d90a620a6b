using System.Windows;
using System.Windows.Controls;

namespace MyVideoIndex.UtilityLibrary.Core.FrameworkCustom {
    /// <summary>
    /// Wizard control; its button settings are null while the current step decides them.
    /// </summary>
    public class WizardControl : Control {
        public static readonly DependencyProperty PreviousButtonVisibilityProperty = DependencyProperty.Register("PreviousButtonVisibility", typeof(bool?), typeof(WizardControl));
        public static readonly DependencyProperty NextButtonVisibilityProperty = DependencyProperty.Register("NextButtonVisibility", typeof(bool?), typeof(WizardControl));
        public static readonly DependencyProperty FinishButtonVisibilityProperty = DependencyProperty.Register("FinishButtonVisibility", typeof(bool?), typeof(WizardControl));
        public static readonly DependencyProperty CancelButtonVisibilityProperty = DependencyProperty.Register("CancelButtonVisibility", typeof(bool?), typeof(WizardControl));
    }
}
