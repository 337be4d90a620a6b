/*
 * Creates one routed UI command for toggling a search toolbar, bound to Alt+F. The command is
 * built in the static constructor, which runs once before the class is first used.
 */
using System.Windows.Input;
namespace MyVideoIndex.UtilityLibrary.CommandControls
{
  public static class TreeSearchToolbarToggleCommandClass
  {
    #region Define the commands.
    private static RoutedUICommand treeSearchToolbarToggleCommand;
    public static RoutedUICommand TreeSearchToolbarToggleCommand
    {
      get
      {
        return null;
      }
    }
    #endregion
    #region TreeSearchToolbarToggleCommand
    static TreeSearchToolbarToggleCommandClass()
    {
      var key = new InputGestureCollection ();
      key.Add(new KeyGesture(Key.F, ModifierKeys.Alt));
      // The underscore makes S the menu access key, and the second argument is the command's name.
      treeSearchToolbarToggleCommand = new RoutedUICommand
        (
          "_Search toolbar",
          "TreeSearchToolbarToggle",
          typeof(TreeSearchToolbarToggleCommandClass), key
        );
    }
    #endregion
  }
}
