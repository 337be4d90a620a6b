/*
 * Shows a modal message box with an OK button only and the caption "MyVideoIndex", choosing the
 * icon from MyMessageBoxIcon_Enum. The button the user pressed is kept in Result on whichever
 * instance was used, usually the shared Instance.
 */
using System.Windows;

namespace MyVideoIndex.UtilityLibrary
{
    public class MyMessageBox_RetVar
    {
        public enum MyMessageBoxIcon_Enum
        {
            Information_DialogBox = 1,
            Warning_DialogBox = 2,
            Error_DialogBox = 3
        }

        public static readonly MyMessageBox_RetVar Instance = new MyMessageBox_RetVar();

        public MessageBoxResult Result { get; private set; }

        public MessageBoxResult Set1(MyMessageBoxIcon_Enum icon, string message)
        {
            // Only Error_DialogBox and Warning_DialogBox are tested, so Information_DialogBox and
            // any undefined value, such as (MyMessageBoxIcon_Enum)0, get the Information icon.
            MessageBoxImage image = icon == MyMessageBoxIcon_Enum.Error_DialogBox ? MessageBoxImage.Error
                : icon == MyMessageBoxIcon_Enum.Warning_DialogBox ? MessageBoxImage.Warning : MessageBoxImage.Information;

            // MessageBox.Show blocks until the box is closed, so Result holds the answer from the
            // most recent box only.
            Result = MessageBox.Show(message, "MyVideoIndex", MessageBoxButton.OK, image);
            return Result;
        }
    }
}
