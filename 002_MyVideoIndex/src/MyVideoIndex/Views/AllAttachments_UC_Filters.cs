/*
 * Builds the attachment filter bar. On each Loaded event, it loads the attachment list, adds one
 * toggle per attachment type that has none yet, and reruns the selected toggle's filter. Each
 * toggle's command makes itself the only selected toggle and sets the Filter of the list's default
 * view. "Images" shows paragraph images; any other type shows non-image entries of that type.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using MyVideoIndex.UtilityLibrary.CommandControls;
using MyVideoIndex.UtilityLibrary.Helper;

namespace MyVideoIndex.Views
{
    public partial class AllAttachments_UC
    {
        static AllAttachments_UC()
        {
            // Registered once for the class, this handler runs on every instance's Loaded event.
            // Loaded can fire more than once, so ShowEditorsAttachments skips toggles that already
            // exist.
            EventManager.RegisterClassHandler(typeof(AllAttachments_UC), LoadedEvent, new RoutedEventHandler((sender, e) => ((AllAttachments_UC)sender).ShowEditorsAttachments()));
        }

        private ICommand FilterCommand(HoverToggleButton toggle)
        {
            return new Commands.RelayCommand(param =>
            {
                foreach (HoverToggleButton other in AttachmentDock.Children.OfType<HoverToggleButton>())
                {
                    // Selection is exclusive: only the clicked toggle stays selected and checked.
                    other.isSelected = other == toggle;
                    other.IsChecked = other == toggle;
                }

                string kind = toggle.Content as string;
                AttachmentType type;
                // Content that is not an AttachmentType name leaves typed false, so every entry is
                // hidden, except in the "Images" case.
                bool typed = Enum.TryParse(kind, out type);
                CollectionViewSource.GetDefaultView(AttachmentService.AttachmentCombinedLists).Filter = item => kind == "Images"
                    ? ((AttachmentEntry)item).IsParagraphImage
                    : typed && !((AttachmentEntry)item).IsParagraphImage && ((AttachmentEntry)item).AttachmentType == type;
            });
        }

        private void ShowEditorsAttachments()
        {
            AttachmentService.LoadNavigationList();

            foreach (AttachmentType type in AttachmentService.AttachmentCombinedLists.Select(y => y.AttachmentType).Distinct().ToList())
            {
                // Matches on the type's name, so a repeated Loaded adds no duplicate toggle.
                if (AttachmentDock.Children.OfType<HoverToggleButton>().Any(t => (t.Content as string) == type.ToString())) continue;

                HoverToggleButton toggle = new HoverToggleButton { Content = type.ToString() };
                toggle.Command = FilterCommand(toggle);
                toggle.Click += B_Click;
                AttachmentDock.Children.Add(toggle);
            }

            HoverToggleButton selected = AttachmentDock.Children.OfType<HoverToggleButton>().FirstOrDefault(t => t.isSelected);
            // Reapplies the selected filter so the reloaded list is shown filtered the same way.
            if (selected != null) selected.Command.Execute(null);
        }
    }
}
