using System;
using System.Collections.Generic;

namespace PABCSystem
{
  /// <summary>
  /// Runtime routines the program calls. Console input and output go through CurrentIOSystem.
  /// </summary>
  public static class PABCSystem
  {
    public static bool IsConsoleApplication;

    public static Dictionary<string, object> __CONFIG__ = new Dictionary<string, object>();

    public static IOSystem CurrentIOSystem;

    /// <summary>
    /// Inserts source into s at the 1-based position index.
    /// </summary>
    public static void Insert(string source, ref string s, int index)
    {
      s = s.Insert(index - 1, source);
    }

    public static int Abs(int x)
    {
      return Math.Abs(x);
    }

    public static string aa(string s, int x)
    {
      return s + x;
    }

    public static void Write(params object[] args)
    {
      foreach (var arg in args)
        CurrentIOSystem.write(arg);
    }

    public static void writeln(params object[] args)
    {
      Write(args);
      CurrentIOSystem.writeln();
    }

    public static void Read(ref int x)
    {
      CurrentIOSystem.read(ref x);
    }

    public static void Readln()
    {
      CurrentIOSystem.readln();
    }

  }

}
