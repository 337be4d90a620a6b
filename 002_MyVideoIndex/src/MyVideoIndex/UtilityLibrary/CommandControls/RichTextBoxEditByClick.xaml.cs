/*
 * Defines four routed UI commands for editing rich text. The static constructor creates each one
 * once, with display text, a name, this class as owner and a single Alt-key shortcut. The
 * read-only properties expose the commands for binding from markup or code.
 */
using System.Windows.Input;
namespace MyVideoIndex.UtilityLibrary.CommandControls
{
  public static class RichTextBoxEditByClick
  {
    #region Define the commands.
    /// <summary>
    /// These backing fields are filled only by the static constructor. The runtime runs that
    /// constructor before any static property is read, so the getters always see the created
    /// commands.
    /// </summary>
    private static RoutedUICommand removeNewLines;
    private static RoutedUICommand addDoubleNewLinesAfterDot;
    private static RoutedUICommand increaseFontSizeBy3Notches;
    private static RoutedUICommand decreaseFontSizeBy3Notches;
    public static RoutedUICommand RemoveNewLines
    {
      get
      {
        return removeNewLines;
      }
    }
    public static RoutedUICommand AddDoubleNewLinesAfterDot
    {
      get
      {
        return addDoubleNewLinesAfterDot;
      }
    }
    public static RoutedUICommand IncreaseFontSizeBy3Notches
    {
      get
      {
        return increaseFontSizeBy3Notches;
      }
    }
    public static RoutedUICommand DecreaseFontSizeBy3Notches
    {
      get
      {
        return decreaseFontSizeBy3Notches;
      }
    }
    #endregion
    static RichTextBoxEditByClick()
    {
      // Each command gets its own newly created gesture collection holding one shortcut, here
      // Alt+Q.
      var key = new InputGestureCollection ();
      key.Add(new KeyGesture(Key.Q, ModifierKeys.Alt));
      // When this text is shown in a menu, the underscore marks the access key, so this command
      // uses R.
      removeNewLines = new RoutedUICommand
        (
          "_Remove new lines","RemoveNewLines",
          typeof(RichTextBoxEditByClick), key
        );
      key = new InputGestureCollection ();
      key.Add(new KeyGesture(Key.W, ModifierKeys.Alt));
      addDoubleNewLinesAfterDot = new RoutedUICommand
       (
        "Add _double new lines after dot","AddDoubleNewLinesAfterDot",
        typeof(RichTextBoxEditByClick), key
       );
      key = new InputGestureCollection ();
      key.Add(new KeyGesture(Key.I, ModifierKeys.Alt));
      increaseFontSizeBy3Notches = new RoutedUICommand
       (
        "_Increase font size by 3 notches","IncreaseFontSizeBy3Notches",
        typeof(RichTextBoxEditByClick), key
       );
      key = new InputGestureCollection ();
      key.Add(new KeyGesture(Key.D, ModifierKeys.Alt));
      decreaseFontSizeBy3Notches = new RoutedUICommand
       (
        "_Decrease font size by 3 notches","DecreaseFontSizeBy3Notches",
        typeof(RichTextBoxEditByClick), key
       );
    }
  }
}
