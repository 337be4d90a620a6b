/*
 * Decides whether a wizard's button bar is shown. It takes four nullable flags (previous, next,
 * finish, cancel) and the current WizardStep. Any flag not supplied as a bool is filled from the
 * first non-None operation found in the step's StepOperations. The result is Collapsed only when
 * all four flags resolve to true; otherwise it is Visible.
 */
using MyVideoIndex.UtilityLibrary.Core.FrameworkCustom;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace MyVideoIndex.UtilityLibrary.Core.Converters {
    public class WizardPageButtonVisibilityConverter : IMultiValueConverter {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            // Guard: five values are needed, at least one of the first four must be a bool, and
            // the fifth must be a WizardStep. Otherwise the bar stays Visible.
            if (values == null || values.Length < 5 || !values.Take(4).Any((object val) => val is bool) || !(values[4] is WizardStep)) {
                return Visibility.Visible;
            }
            // "as bool?" turns non-bool entries into null, marking them to be resolved from the
            // step below.
            bool? previous = values[0] as bool?;
            bool? next = values[1] as bool?;
            bool? finish = values[2] as bool?;
            bool? cancel = values[3] as bool?;
            WizardStep step = (WizardStep)values[4];
            if (step == null && previous.HasValue && next.HasValue && finish.HasValue && cancel.HasValue) {
                int value = System.Convert.ToInt32(previous.Value) + System.Convert.ToInt32(next.Value) + System.Convert.ToInt32(finish.Value) + System.Convert.ToInt32(cancel.Value);
                if (value != 1)
                    return Visibility.Visible;
            } else if (step == null) {
                return Visibility.Visible;
            }
            // Scans each entry of StepOperations with the given selector and takes the first
            // operation that isn't None. Disable gives false and Enable gives true. Clear, or no
            // operation at all, gives null. Any other value throws, naming the matching wizard
            // property.
            Func<Func<WizardStep, StepOperation>, DependencyProperty, bool?> func = (Func<WizardStep, StepOperation> getOp, DependencyProperty getProp) => {
                StepOperation? stepOperation = step.StepOperations
                    .Select(getOp)
                    .Cast<StepOperation?>()
                    .FirstOrDefault(val => val != StepOperation.None);
                if (stepOperation != null) {
                    switch (stepOperation) {
                        case StepOperation.Disable:
                            return false;
                        case StepOperation.Enable:
                            return true;
                        case StepOperation.Clear:
                            return null;
                        default:
                            throw new ArgumentOutOfRangeException(getProp.Name);
                    }
                } else
                    return null;
            };
            // Only missing flags are looked up, so a bound bool always overrides what the step
            // specifies.
            if (!previous.HasValue) {
                previous = func((WizardStep val) => val.PreviousOperation, WizardControl.PreviousButtonVisibilityProperty);
            }
            if (!next.HasValue) {
                next = func((WizardStep val) => val.NextOperation, WizardControl.NextButtonVisibilityProperty);
            }
            if (!finish.HasValue) {
                finish = func((WizardStep val) => val.FinishOperation, WizardControl.FinishButtonVisibilityProperty);
            }
            if (!cancel.HasValue) {
                cancel = func((WizardStep val) => val.CancelOperation, WizardControl.CancelButtonVisibilityProperty);
            }
            // For example, true/true/true/false gives Visible, and any flag still null also keeps
            // the bar Visible.
            if (previous.HasValue && next.HasValue && finish.HasValue && cancel.HasValue) {
                return previous.Value && next.Value && finish.Value && cancel.Value ? Visibility.Collapsed : Visibility.Visible;
            }
            return Visibility.Visible;
        }
        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture) {
            return null;
        }
    }
}
