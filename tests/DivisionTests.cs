/*
 * Runs the built Task.dll as a child process with scripted input and checks its printed codes and
 * answer, and calls the public helpers and fields of blablabla directly.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

public class DivisionTests
{
  // Starts the built program with the dividend and divisor, then Enter for every key press and a
  // final number to close it.
  private static string Run(string dividend, string divisor)
  {
    var start = new ProcessStartInfo("dotnet", Path.Combine(System.AppContext.BaseDirectory, "Task.dll"))
    {
      RedirectStandardInput = true,
      RedirectStandardOutput = true,
      StandardOutputEncoding = System.Text.Encoding.UTF8,
    };
    using var process = Process.Start(start);
    process.StandardInput.Write(dividend + "\n" + divisor + "\n" + new string('\n', 12) + "0\n");
    // Closing input means any read past the script sees end of input, so the program cannot block
    // waiting.
    process.StandardInput.Close();
    // Output is drained before WaitForExit, since waiting first can stall once the output pipe
    // buffer fills.
    var output = process.StandardOutput.ReadToEnd();
    process.WaitForExit();
    Assert.Equal(0, process.ExitCode);
    return output;
  }

  [Fact]
  public void DividesOneByTwo()
  {
    var output = Run("1", "2");
    Assert.Contains("ПК А  =0001", output);
    Assert.Contains("ПК B  =0010", output);
    Assert.Contains("МОК B =1101", output);
    Assert.Contains("МДК B =1110", output);
    // 1/2 is 0.1 in binary, printed after a leading space sign marker.
    Assert.EndsWith("ОТВЕТ:\n 0,10|0", output);
  }

  [Fact]
  public void SignMarkerIsExclusiveOrOfSigns()
  {
    // 3/4 is 0.11 in binary; differing signs print '-', equal signs a space.
    Assert.Contains("ОТВЕТ:\n-0,110|0", Run("-3", "4"));
    Assert.Contains("ОТВЕТ:\n 0,110|0", Run("-3", "-4"));
  }

  [Fact]
  public void ToBinaryDigitsAddsTwoSignDigits()
  {
    // 6 is 110 in binary, preceded by two zero sign digits.
    Assert.Equal(new[] { 0, 0, 1, 1, 0 }, blablabla.blablabla.ToBinaryDigits(6));
    Assert.Equal(new[] { 0, 0, 0, 0 }, blablabla.blablabla.ToBinaryDigits(0));
  }

  [Fact]
  public void EqualPadsTheShorterCodeAfterItsSignDigits()
  {
    // The shorter code gets zeros inserted just after its two sign digits, whichever operand is
    // shorter.
    blablabla.blablabla.BinaryA = new[] { 0, 0, 1, 1, 0 };
    blablabla.blablabla.BinaryB = new[] { 0, 0, 1, 1 };
    blablabla.blablabla.equal();
    Assert.Equal(new[] { 0, 0, 0, 1, 1 }, blablabla.blablabla.BinaryB);
    blablabla.blablabla.BinaryA = new[] { 0, 0, 1, 1 };
    blablabla.blablabla.BinaryB = new[] { 0, 0, 1, 1, 0 };
    blablabla.blablabla.equal();
    Assert.Equal(new[] { 0, 0, 0, 1, 1 }, blablabla.blablabla.BinaryA);
  }

  [Fact]
  public void IncrementCarriesAndAddDropsTheTopCarry()
  {
    var digits = new[] { 1, 0, 1, 1 };
    // 1011 plus 1 carries to 1100 in a new array, leaving the argument unchanged.
    Assert.Equal(new[] { 1, 1, 0, 0 }, blablabla.blablabla.IncrementLowBit(digits));
    Assert.Equal(new[] { 1, 0, 1, 1 }, digits);
    var sum = new[] { 0, 0, 1, 1, 0 };
    // 00110 + 11101 = 100011 in place; the carry past the top digit is dropped, leaving 00011.
    blablabla.blablabla.AddOperands(sum, new[] { 1, 1, 1, 0, 1 });
    Assert.Equal(new[] { 0, 0, 0, 1, 1 }, sum);
  }

  [Fact]
  public void InitializeTwiceChangesNothing()
  {
    blablabla.blablabla.Initialize();
    var io = PABCSystem.PABCSystem.CurrentIOSystem;
    blablabla.blablabla.Initialize();
    Assert.Same(io, PABCSystem.PABCSystem.CurrentIOSystem);
    Assert.Equal(2, PABCSystem.PABCSystem.__CONFIG__.Count);
  }
}
