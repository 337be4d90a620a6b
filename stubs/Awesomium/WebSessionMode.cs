// Stand-in for the Awesomium package (Awesomium.Windows.Controls), not served by any registry here.
namespace Awesomium.Windows.Controls
{
    /// <summary>The kind of web session a WebControl runs in; the program only tests and casts values of it.</summary>
    public enum WebSessionMode
    {
    }
}
