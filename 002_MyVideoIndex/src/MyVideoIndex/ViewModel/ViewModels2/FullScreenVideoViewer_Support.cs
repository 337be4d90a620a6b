using System;
using System.Windows;

namespace Support_DLL
{
    public static class Support_DLL_Csharp
    {
        /// <summary>
        /// No setting names it, so it is the default value.
        /// </summary>
        public static decimal GetSettingFromAppConfig(Type settingType, decimal defaultValue)
        {
            return defaultValue;
        }

        /// <summary>
        /// True only when every bit of mask is also set in value; a mask of 0 is therefore always
        /// true.
        /// </summary>
        public static bool CheckBit(int value, int mask)
        {
            return (value & mask) == mask;
        }
    }
}

namespace ClassLibrary1.BL
{
    public static class Helper
    {
        public static void ShowMessage(string message)
        {
            // Blocks the calling thread until the user closes the box.
            MessageBox.Show(message, "MyVideoIndex");
        }
    }
}

namespace MyVideoIndex.ViewModel.ViewModels2
{
    /// <summary>
    /// A view model with a media player of its own (the points editor): the full-screen viewer shows its time.
    /// </summary>
    public interface IDH_WindowMedia_ViewModel
    {
    }
}
