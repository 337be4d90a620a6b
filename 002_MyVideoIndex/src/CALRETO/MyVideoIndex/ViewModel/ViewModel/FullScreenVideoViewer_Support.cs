using System;
using System.Windows;

namespace Support_DLL
{
    /// <summary>
    /// Settings and permission bits the players read.
    /// </summary>
    public static class Support_DLL_Csharp
    {
        /// <summary>
        /// The player's start value of a setting of the given type; no setting names it, so it is the default value.
        /// </summary>
        public static decimal GetSettingFromAppConfig(Type settingType, decimal defaultValue)
        {
            return defaultValue;
        }

        /// <summary>
        /// True when all the bits of the mask are set in the value.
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
