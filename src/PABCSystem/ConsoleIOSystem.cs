/*
 * Reads and writes through Console.In and Console.Out. Number and bool reads share ReadToken,
 * which pulls one whitespace-delimited token by peeking a character at a time and parses it with
 * the invariant culture. Char, string and readln reads take raw characters or lines and skip
 * nothing first.
 */
using System;
using System.Globalization;
using System.Text;

namespace PABCSystem
{
  /// <summary>
  /// IOSystem on the console's standard input and output. Numbers are read as space-delimited
  /// tokens.
  /// </summary>
  public class ConsoleIOSystem : IOSystem
  {
    public int peek()
    {
      return Console.In.Peek();
    }

    public char read_symbol()
    {
      // At end of input Read returns -1, so the cast yields the char 0xFFFF rather than failing.
      return (char)Console.In.Read();
    }

    /// <summary>
    /// Skips leading whitespace, then collects characters up to the next whitespace or end of
    /// input, leaving that whitespace unread; for input "  12 34\n" it returns "12" and leaves "
    /// 34\n". With nothing left it returns "", which every Parse caller rejects with a
    /// FormatException.
    /// </summary>
    private string ReadToken()
    {
      while (peek() >= 0 && char.IsWhiteSpace((char)peek()))
        read_symbol();
      var token = new StringBuilder();
      while (peek() >= 0 && !char.IsWhiteSpace((char)peek()))
        token.Append(read_symbol());
      return token.ToString();
    }

    public void read(ref int x)
    {
      x = int.Parse(ReadToken(), CultureInfo.InvariantCulture);
    }

    public void read(ref double x)
    {
      x = double.Parse(ReadToken(), CultureInfo.InvariantCulture);
    }

    public void read(ref char x)
    {
      x = read_symbol();
    }

    public void read(ref string x)
    {
      // Reads only the rest of the current line, so right after reading a number token it returns
      // "" for the line break the token left behind.
      x = Console.In.ReadLine();
    }

    public void read(ref byte x)
    {
      x = byte.Parse(ReadToken(), CultureInfo.InvariantCulture);
    }

    public void read(ref sbyte x)
    {
      x = sbyte.Parse(ReadToken(), CultureInfo.InvariantCulture);
    }

    public void read(ref short x)
    {
      x = short.Parse(ReadToken(), CultureInfo.InvariantCulture);
    }

    public void read(ref ushort x)
    {
      x = ushort.Parse(ReadToken(), CultureInfo.InvariantCulture);
    }

    public void read(ref uint x)
    {
      x = uint.Parse(ReadToken(), CultureInfo.InvariantCulture);
    }

    public void read(ref long x)
    {
      x = long.Parse(ReadToken(), CultureInfo.InvariantCulture);
    }

    public void read(ref ulong x)
    {
      x = ulong.Parse(ReadToken(), CultureInfo.InvariantCulture);
    }

    public void read(ref float x)
    {
      x = float.Parse(ReadToken(), CultureInfo.InvariantCulture);
    }

    public void read(ref bool x)
    {
      x = bool.Parse(ReadToken());
    }

    public void readln()
    {
      Console.In.ReadLine();
    }

    public void write(object obj)
    {
      Console.Out.Write(obj);
    }

    public unsafe void write(void* p)
    {
      Console.Out.Write((IntPtr)p);
    }

    public void writeln()
    {
      Console.Out.WriteLine();
    }

  }

}
