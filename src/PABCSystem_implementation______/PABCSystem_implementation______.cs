using System.Globalization;

namespace PABCSystem_implementation______
{
  public static class PABCSystem_implementation______
  {
    public static int ToInteger(string s)
    {
      return int.Parse(s);
    }

    /// <summary>
    /// A new array of a's items from index from, every step-th one.
    /// </summary>
    public static int[] Slice(int[] a, int from, int step)
    {
      var result = new int[(a.Length - from + step - 1) / step];
      for (int i = 0; i < result.Length; i++)
        result[i] = a[from + i * step];
      return result;
    }

    /// <summary>
    /// The unit's start-up: makes the console the current input and output and applies the locale
    /// entries of __CONFIG__.
    /// </summary>
    public static void ac()
    {
      PABCSystem.PABCSystem.CurrentIOSystem = new PABCSystem.ConsoleIOSystem();
      CultureInfo.CurrentCulture = new CultureInfo((string)PABCSystem.PABCSystem.__CONFIG__["full_locale"]);
      CultureInfo.CurrentUICulture = new CultureInfo((string)PABCSystem.PABCSystem.__CONFIG__["locale"]);
    }

  }

}
