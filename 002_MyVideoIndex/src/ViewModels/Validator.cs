/*
 * Checks that the string form of a value contains only ASCII letters and digits. Convert.ToString
 * turns null into an empty string, which passes.
 */
using BusinessLib;
using BusinessLib.BusinessLogic;
using CaldaZa;
using MyVideoIndex.UtilityLibrary;
using MyVideoIndex.UtilityLibrary.Base;
using MyVideoIndex.Views;
using MyVideoIndex;
using System;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;

namespace MyVideoIndex.ViewModel.ViewModels2
{
    public static class Validator
    {
        static Regex regex = new Regex(@"[^a-zA-Z0-9]");

        internal static bool IsValid(object input)
        {
            return !regex.IsMatch(Convert.ToString(input));
        }
    }
}
