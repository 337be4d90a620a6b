// Stand-in for the Extended WPF Toolkit package (Xceed.Wpf.Toolkit), not served by any registry here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Xceed.Wpf.Toolkit
{
    /// <summary>
    /// A text box that holds a Value between Minimum and Maximum: the Up and Down keys and the mouse wheel step it,
    /// typed text is taken on Enter or when the focus leaves, and every value is clamped to the bounds.
    /// </summary>
    public abstract class UpDownBase<T> : TextBox
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(T), typeof(UpDownBase<T>),
            new FrameworkPropertyMetadata(default(T), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnValueChanged, CoerceValue));

        public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register("Minimum", typeof(T), typeof(UpDownBase<T>),
            new FrameworkPropertyMetadata(default(T), OnBoundChanged));

        public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register("Maximum", typeof(T), typeof(UpDownBase<T>),
            new FrameworkPropertyMetadata(default(T), OnBoundChanged));

        public static readonly RoutedEvent ValueChangedEvent = EventManager.RegisterRoutedEvent("ValueChanged", RoutingStrategy.Bubble,
            typeof(RoutedPropertyChangedEventHandler<object>), typeof(UpDownBase<T>));

        public T Value
        {
            get { return (T)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public T Minimum
        {
            get { return (T)GetValue(MinimumProperty); }
            set { SetValue(MinimumProperty, value); }
        }

        public T Maximum
        {
            get { return (T)GetValue(MaximumProperty); }
            set { SetValue(MaximumProperty, value); }
        }

        public event RoutedPropertyChangedEventHandler<object> ValueChanged
        {
            add { AddHandler(ValueChangedEvent, value); }
            remove { RemoveHandler(ValueChangedEvent, value); }
        }

        /// <summary>The value one step up (direction 1) or down (direction -1) from the given one.</summary>
        protected abstract T Step(T value, int direction);

        protected abstract bool TryParse(string text, out T value);

        private static void OnValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            UpDownBase<T> upDown = (UpDownBase<T>)d;
            upDown.Text = Convert.ToString(e.NewValue, CultureInfo.CurrentCulture);
            upDown.RaiseEvent(new RoutedPropertyChangedEventArgs<object>(e.OldValue, e.NewValue, ValueChangedEvent));
        }

        private static object CoerceValue(DependencyObject d, object baseValue)
        {
            UpDownBase<T> upDown = (UpDownBase<T>)d;
            T value = (T)baseValue;
            if (value == null)
                return value;
            if (upDown.Minimum != null && Comparer<T>.Default.Compare(value, upDown.Minimum) < 0)
                return upDown.Minimum;
            if (upDown.Maximum != null && Comparer<T>.Default.Compare(value, upDown.Maximum) > 0)
                return upDown.Maximum;
            return value;
        }

        private static void OnBoundChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            d.CoerceValue(ValueProperty);
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            if (e.Key == Key.Up || e.Key == Key.Down)
            {
                CommitText();
                Value = Step(Value, e.Key == Key.Up ? 1 : -1);
                e.Handled = true;
            }
            else if (e.Key == Key.Enter)
            {
                CommitText();
            }
        }

        protected override void OnMouseWheel(MouseWheelEventArgs e)
        {
            base.OnMouseWheel(e);
            if (IsKeyboardFocusWithin && e.Delta != 0)
            {
                CommitText();
                Value = Step(Value, e.Delta > 0 ? 1 : -1);
                e.Handled = true;
            }
        }

        protected override void OnLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnLostKeyboardFocus(e);
            CommitText();
        }

        private void CommitText()
        {
            T parsed;
            if (string.IsNullOrWhiteSpace(Text))
                Value = default(T);
            else if (TryParse(Text, out parsed))
                Value = parsed;
            Text = Convert.ToString(Value, CultureInfo.CurrentCulture);
        }
    }

    public class IntegerUpDown : UpDownBase<int?>
    {
        protected override int? Step(int? value, int direction)
        {
            return (value ?? 0) + direction;
        }

        protected override bool TryParse(string text, out int? value)
        {
            int parsed;
            bool ok = int.TryParse(text, NumberStyles.Integer, CultureInfo.CurrentCulture, out parsed);
            value = parsed;
            return ok;
        }
    }

    public class DecimalUpDown : UpDownBase<decimal?>
    {
        protected override decimal? Step(decimal? value, int direction)
        {
            return (value ?? 0m) + direction;
        }

        protected override bool TryParse(string text, out decimal? value)
        {
            decimal parsed;
            bool ok = decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out parsed);
            value = parsed;
            return ok;
        }
    }

    /// <summary>Steps its date by one day.</summary>
    public class DateTimeUpDown : UpDownBase<DateTime?>
    {
        protected override DateTime? Step(DateTime? value, int direction)
        {
            return (value ?? DateTime.Today).AddDays(direction);
        }

        protected override bool TryParse(string text, out DateTime? value)
        {
            DateTime parsed;
            bool ok = DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out parsed);
            value = parsed;
            return ok;
        }
    }
}
