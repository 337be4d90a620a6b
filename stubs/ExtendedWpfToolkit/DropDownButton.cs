// Stand-in for the Extended WPF Toolkit package (Xceed.Wpf.Toolkit), not served by any registry here.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace Xceed.Wpf.Toolkit
{
    /// <summary>A toggle button that, while checked, opens its DropDownContent in a popup below it.</summary>
    public class DropDownButton : ToggleButton
    {
        public static readonly DependencyProperty DropDownContentProperty = DependencyProperty.Register("DropDownContent", typeof(object), typeof(DropDownButton));

        private readonly Popup _Popup;

        public DropDownButton()
        {
            ContentPresenter presenter = new ContentPresenter();
            presenter.SetBinding(ContentPresenter.ContentProperty, new Binding("DropDownContent") { Source = this });
            _Popup = new Popup { PlacementTarget = this, Placement = PlacementMode.Bottom, StaysOpen = false, Child = presenter };
            _Popup.SetBinding(Popup.IsOpenProperty, new Binding("IsChecked") { Source = this, Mode = BindingMode.TwoWay });
        }

        public object DropDownContent
        {
            get { return GetValue(DropDownContentProperty); }
            set { SetValue(DropDownContentProperty, value); }
        }
    }
}
