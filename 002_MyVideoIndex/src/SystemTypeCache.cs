using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows;
using MyVideoIndex.UtilityLibrary;
using NLog;

/// <summary>
/// Shared helpers that the decompiled view models call: the exception hook of their catch blocks,
/// calls onto the UI thread and the constant values some of their members return.
/// </summary>
internal static class SystemTypeCache
{
    private static readonly Logger _Logger = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Read-only and fixed at Collapsed, so anything bound to it stays hidden.
    /// </summary>
    internal static readonly Visibility StoredVideoReferenceLabelVisibility = Visibility.Collapsed;

    internal static bool LogException(Exception ex)
    {
        // A null exception is not logged and reports false. Any other exception is logged at Error
        // level and reports true.
        if (ex == null) return false;

        _Logger.Error(ex);
        return true;
    }

    internal static void Invoke(ThreadStart action)
    {
        // With no Application the action runs inline on the caller's thread. Dispatcher.Invoke is
        // synchronous, so a background caller waits until the UI thread has run the action.
        if (Application.Current == null || Application.Current.Dispatcher.CheckAccess())
            action();
        else
            Application.Current.Dispatcher.Invoke(action);
    }

    internal static List<Employee.EmployeeFavoriteAnswer> LoadFavoriteAnswersIntoList(string filePathName, short userID, SourceTableForUserAnswerTypeEnum answerType)
    {
        return Employee.LoadFavoriteAnswers(filePathName, userID, answerType);
    }

    internal static void SaveFavoriteAnswerListIntoFile(string filePathName, List<Employee.EmployeeFavoriteAnswer> answers)
    {
        Employee.SaveFavoriteAnswers(filePathName, answers);
    }
}
