// Stand-in for the Awesomium package (Awesomium.Windows.Controls), not served by any registry here.
namespace Awesomium.Windows.Controls
{
    /// <summary>Empty: the program only tests and casts values of it.</summary>
    public enum WebSessionMode
    {
    }
}
