/*
 * Declares two internal enumerations, Stage and Level, with explicit integer values.
 */
namespace DocumentEditor
{
  internal enum Stage
  {
    /// <summary>
    /// Being zero, Alpha is the default value of any uninitialized Stage.
    /// </summary>
    Alpha = 0,
    Beta = 1,
    Gamma = 2,
    Delta = 3,
    Epsilon = 4,
    Zeta = 5,
  }
}
namespace DocumentEditor
{
  internal enum Level
  {
    Primary = 1,
    Secondary = 2,
    Tertiary = 3,
    Quaternary = 3,
  }
}
