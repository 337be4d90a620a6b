/*
 * Collects small helpers that the view models share across the process: an application logger, a
 * message box that always carries the application's caption, a few enums and step constants, a
 * static event that passes a property name and value to any subscriber, tab captions read from
 * application resources, and one random generator for all threads. All of this state is static and
 * built by the static initializers, so no setup calls are needed before use.
 */
using System;
using System.Windows;
using NLog;

namespace MyVideoIndex.ViewModel
{
    public static class PublicDataAccess
    {
        public static readonly Logger Logger = LogManager.GetLogger("MyVideoIndex");
    }

    public static class LMessageBox
    {
        public static MessageBoxResult Show(string message)
        {
            return MessageBox.Show(message, "MyVideoIndex");
        }
    }

    public static class MyConstants
    {
        public const int MEDIUM_ItemBack = -1;
        public const int MEDIUM_ItemForward = 1;
    }

    public enum String_YN
    {
        N = 0,
        Y = 1
    }

    public enum GUnitIDsEnum
    {
        Administrator = 1,
        Member = 2
    }

    public static class LEventManager
    {
        public static event Action<string, object> PropertyValueChanged;

        public static void RaisePropertyChanged(string parameterName, object value)
        {
            // The delegate is copied to a local before the null check, so a handler removed on
            // another thread between the check and the call cannot lead to a call on null.
            Action<string, object> handler = PropertyValueChanged;
            if (handler != null) handler(parameterName, value);
        }
    }

    public static class YouTubeAudioExtractor
    {
        public enum FormastTypesEnum_YouTubeDownload
        {
            MP4 = 0,
            MP3 = 1
        }
    }

    public static class DocumentPoints
    {
        public static string Web_WebContentBlockTabTitle { get { return Caption("Web_WebContentBlockTabTitle"); } }
        public static string Local_LocalContentBlockTabTitle { get { return Caption("Local_LocalContentBlockTabTitle"); } }
        public static string Temporary_TemporaryContentBlockTabTitle { get { return Caption("Temporary_TemporaryContentBlockTabTitle"); } }

        private static string Caption(string key)
        {
            // Gives null when no WPF Application is running, when the key is not found, or when
            // the resource is not a string; TryFindResource returns null instead of throwing for a
            // missing key.
            return Application.Current == null ? null : Application.Current.TryFindResource(key) as string;
        }
    }
}

namespace Thread_SafeRandom
{
    public class ThreadSafeRandom
    {
        public static readonly ThreadSafeRandom Instance = new ThreadSafeRandom();

        private readonly Random _Random = new Random();

        public int Next(int minValue, int maxValue)
        {
            lock (_Random)
            {
                // System.Random is not thread-safe, so every call locks the private instance.
                // maxValue is exclusive: Next(1, 7) gives 1 to 6.
                return _Random.Next(minValue, maxValue);
            }
        }
    }
}
