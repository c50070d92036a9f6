using System;

namespace CRT
{
  public static class CRT
  {
    /// <summary>
    /// Waits for one key press without echo and returns its character. When the input is not a
    /// terminal, it takes the next input character instead.
    /// </summary>
    public static char ReadKey()
    {
      if (Console.IsInputRedirected)
        return PABCSystem.PABCSystem.CurrentIOSystem.read_symbol();
      return Console.ReadKey(true).KeyChar;
    }

  }

}
