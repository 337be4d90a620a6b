using System;

namespace MyVideoIndex.ViewModel.Helpers
{
    public static class StringHelpers
    {
        public static Uri GetUri(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return null;

            Uri uri;
            // Absolute URIs that are neither file paths nor carry a host fall through to the http
            // retry below.
            if (Uri.TryCreate(text, UriKind.Absolute, out uri) && (uri.IsFile || !string.IsNullOrEmpty(uri.Host)))
                return uri;

            return Uri.TryCreate("http://" + text, UriKind.Absolute, out uri) ? uri : null;
        }
    }
}
