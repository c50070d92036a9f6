/*
 * Divides two integers in binary by the non-restoring method and prints every step. RunDivision
 * reads the operands, turns their magnitudes into digit arrays with two leading sign digits,
 * aligns the lengths with equal, and builds complements with InvertBits and IncrementLowBit. A
 * running remainder in the shared operand array then goes through one pass per dividend digit.
 * Each pass records a quotient digit, shifts left, and adds either the divisor's two's complement
 * or the divisor itself, chosen by the remainder's sign digit. All state lives in static fields
 * shared by these methods.
 */
using PABCSystem_implementation______;
using PABCExtensions_implementation______;
using CRT_implementation______;
using PABCSystem;
using System;
using CRT;
namespace blablabla
{
[MarkerAttribute]
public class blablabla
{
/// <summary>
/// True when exactly one input is negative; the answer is then printed with a leading '-'.
/// </summary>
public static bool IsNegative;
public static int Dividend;
public static int Divisor;
public static int Step;
public static int LoopIndex;
/// <summary>
/// Incremented once per pass and never reset here, so it starts from its static value.
/// </summary>
public static int ShiftCount;
public static bool IsCarry;
/// <summary>
/// Ones' complements of the aligned operands; the Incremented arrays hold those plus one, the two's
/// complements, and only the B versions feed the division.
/// </summary>
public static int[] InvertedBitsA;
public static int[] InvertedBitsB;
public static int[] IncrementedBitsA;
public static int[] IncrementedBitsB;
/// <summary>
/// Magnitude digits, most significant first, behind two sign digits; after equal both have the same
/// length.
/// </summary>
public static int[] BinaryA;
public static int[] BinaryB;
/// <summary>
/// Running remainder, changed in place by shift and AddOperands; index 0 is the sign digit tested
/// each pass.
/// </summary>
public static int[] operand;
/// <summary>
/// Quotient digits, one per pass, so its final length equals BinaryA.Length.
/// </summary>
public static int[] res;
/// <summary>
/// Each log array is resized to three items before use (an indent or "+ ", a digit string, a label)
/// and passed whole to writeln.
/// </summary>
public static object[] HeaderBinaryA;
public static object[] AddMdkHeader;
public static object[] LogPositiveRemainder;
public static object[] LogShift;
public static object[] LogAddMdk;
public static object[] LogRemainder;
public static object[] LogNegativeRemainder;
public static object[] LogShiftAfterNegative;
public static object[] LogAddPk;
public static object[] LogRemainderAfterPk;
public static bool IsInitialized;
/// <summary>
/// Insert at position 1 prepends, so digits come out most significant first; the do-while runs at
/// least once. After the loop, the prefix and the last quotient digit go in front. For 5 the loop
/// gives "1" and then "01", stopping at x = 1, so the result is "00101". Likewise 1 gives "0001"
/// and 0 gives "0000". Negative input gets "11" in place of "00".
/// </summary>
public static int[] ToBinaryDigits(int x)
{
string digits = "";
var isNegative = x < 0;
do
{
PABCSystem.PABCSystem.Insert(PABCSystem.PABCSystem.Abs(x % 2).ToString(), ref digits, 1);
x /= 2;
} while (PABCSystem.PABCSystem.Abs(x) >= 2);
if (!isNegative) PABCSystem.PABCSystem.Insert("00" + PABCSystem.PABCSystem.Abs(x % 2).ToString(), ref digits, 1); else PABCSystem.PABCSystem.Insert("11" + PABCSystem.PABCSystem.Abs(x % 2).ToString(), ref digits, 1);
var result = new int[digits.Length];
for (int p = 0; p < digits.Length; p++)
{
result[p] = PABCSystem_implementation______.PABCSystem_implementation______.ToInteger(digits[p].ToString());
}
return result;
}
/// <summary>
/// Widens the shorter of BinaryA and BinaryB without changing its value. Resize appends zeros, and
/// the loop moves digits from index 2 up right by offset, zeroing the places they leave. This keeps
/// the sign digits at 0 and 1. For 3 against 5, [0,0,1,1] becomes [0,0,1,1,0] and then [0,0,0,1,1].
/// </summary>
public static void equal()
{
var offset = PABCSystem.PABCSystem.Abs(BinaryA.Length - BinaryB.Length);
if (BinaryA.Length > BinaryB.Length)
{
System.Array.Resize(ref BinaryB, BinaryA.Length);
for (int a = BinaryB.Length - 1; a >= 2 + offset; a--)
{
BinaryB[a] = BinaryB[a - offset];
BinaryB[a - offset] = 0;
}
}
if (BinaryA.Length < BinaryB.Length)
{
System.Array.Resize(ref BinaryA, BinaryB.Length);
for (int a = BinaryA.Length - 1; a >= 2 + offset; a--)
{
BinaryA[a] = BinaryA[a - offset];
BinaryA[a - offset] = 0;
}
}
}
/// <summary>
/// Flips each digit of the array Slice returns, giving the ones' complement: [0,0,0,1,1] becomes
/// [1,1,1,0,0]. Any value other than 1 becomes 1.
/// </summary>
public static int[] InvertBits(int[] digits)
{
var result = PABCSystem_implementation______.PABCSystem_implementation______.Slice(digits, 0, 1);
for (int a = 0; a < result.Length; a++)
{
result[a] = (result[a] == 1) ? 0 : 1;
}
return result;
}
/// <summary>
/// Adds one at the last digit, then ripples carries leftward in one right-to-left pass, because a
/// carry only moves toward positions not yet visited. [1,1,1,0,0] becomes [1,1,1,0,1], the two's
/// complement of 3. No carry leaves index 0.
/// </summary>
public static int[] IncrementLowBit(int[] digits)
{
var result = PABCSystem_implementation______.PABCSystem_implementation______.Slice(digits, 0, 1);
result[result.Length - 1] = result[result.Length - 1] + 1;
for (int a = result.Length - 1; a >= 1; a--)
{
if (result[a] == 2)
{
result[a - 1] = result[a - 1] + 1;
result[a] = 0;
}
}
return result;
}
/// <summary>
/// Adds operand2 into operand1 in place, then normalizes in one right-to-left pass. A position
/// holds at most 3 after its carry in, so subtracting 2 once is enough. operand2 must be at least
/// as long as operand1, which equal ensures.
/// </summary>
public static void AddOperands(int[] operand1, int[] operand2)
{
for (int a = operand1.Length - 1; a >= 0; a--)
{
operand1[a] = operand1[a] + operand2[a];
}
for (int a = operand1.Length - 1; a >= 1; a--)
{
if (operand1[a] >= 2)
{
operand1[a - 1] = operand1[a - 1] + 1;
operand1[a] = operand1[a] - 2;
}
// Drops any carry out of the sign digit so the sum stays in the fixed width. For example,
// [0,0,1,0,1] + [1,1,1,0,1] ends as [0,0,0,1,0], which is 5 - 3 = 2.
if (operand1[0] >= 2) operand1[0] = 0;
}
}
/// <summary>
/// Shifts left in place: index 0 is lost and a zero enters at the end, doubling the value within
/// the width.
/// </summary>
public static void shift(int[] operand1)
{
for (int a = 0; a <= operand1.Length - 2; a++)
{
operand1[a] = operand1[a + 1];
}
operand1[operand1.Length - 1] = 0;
}
/// <summary>
/// Builds the text by passing the accumulated string and each element, in order, to PABCSystem.aa.
/// </summary>
public static string masToString(int[] arr)
{
string result = "";
for (int o = 0; o < arr.Length; o++)
{
result = PABCSystem.PABCSystem.aa(result, arr[o]);
}
return result;
}
public static void RunDivision()
{
PABCSystem.PABCSystem.Write("Введите делимое: ");
PABCSystem.PABCSystem.Read(ref Dividend);
PABCSystem.PABCSystem.Readln();
PABCSystem.PABCSystem.Write("Введите делитель: ");
PABCSystem.PABCSystem.Read(ref Divisor);
PABCSystem.PABCSystem.Readln();
if (Divisor == 0)
{
PABCSystem.PABCSystem.writeln("Ошибка: делитель не может быть равен нулю");
return;
}
// The first assignment sets the flag if either number is negative. The line after clears it when
// both are, so the result is an exclusive or of the two signs.
IsNegative = (Dividend < 0) || (Divisor < 0);
if ((Divisor < 0) && (Dividend < 0)) IsNegative = false;
BinaryA = ToBinaryDigits(PABCSystem.PABCSystem.Abs(Dividend));
BinaryB = ToBinaryDigits(PABCSystem.PABCSystem.Abs(Divisor));
// Must run before the complements are taken, so that all arrays given to AddOperands share one
// length.
equal();
InvertedBitsA = InvertBits(BinaryA);
InvertedBitsB = InvertBits(BinaryB);
IncrementedBitsA = IncrementLowBit(InvertedBitsA);
IncrementedBitsB = IncrementLowBit(InvertedBitsB);
PABCSystem.PABCSystem.writeln("___________________________");
PABCSystem.PABCSystem.writeln("Входные данные: ");
PABCSystem.PABCSystem.writeln("ПК А  =", masToString(BinaryA));
PABCSystem.PABCSystem.writeln("ПК B  =", masToString(BinaryB));
PABCSystem.PABCSystem.writeln("МОК B =", masToString(InvertedBitsB));
PABCSystem.PABCSystem.writeln("МДК B =", masToString(IncrementedBitsB));
PABCSystem.PABCSystem.writeln("___________________________");
PABCSystem.PABCSystem.writeln("Для начала вычислений, нажмите любую клавишу: ");
CRT.CRT.ReadKey();
// The first addition of the two's complement subtracts the divisor once before the loop.
operand = PABCSystem_implementation______.PABCSystem_implementation______.Slice(BinaryA, 0, 1);
System.Array.Resize(ref HeaderBinaryA, 3);
HeaderBinaryA[0] = "  ";
HeaderBinaryA[1] = masToString(BinaryA);
HeaderBinaryA[2] = " ПК А";
PABCSystem.PABCSystem.writeln(HeaderBinaryA);
System.Array.Resize(ref AddMdkHeader, 3);
AddMdkHeader[0] = "+ ";
AddMdkHeader[1] = masToString(IncrementedBitsB);
AddMdkHeader[2] = " МДК";
PABCSystem.PABCSystem.writeln(AddMdkHeader);
PABCSystem.PABCSystem.writeln("___________________________");
AddOperands(operand, IncrementedBitsB);
Step = 1;
// A sign digit of 0 means a non-negative remainder, giving quotient digit 1, a shift, and
// subtraction of the divisor. Otherwise the digit is 0, and after the shift the divisor is added
// back. For 5 / 3 the remainders after the passes are 1, -1, 1, -1, 1.
while (Step <= BinaryA.Length)
{
// Resize keeps earlier digits, so res grows by one slot per pass.
System.Array.Resize(ref res, Step);
if (operand[0] == 0)
{
System.Array.Resize(ref LogPositiveRemainder, 3);
LogPositiveRemainder[0] = "  ";
LogPositiveRemainder[1] = masToString(operand);
LogPositiveRemainder[2] = " ОСТ > 0, прибавляем 1 к результату";
PABCSystem.PABCSystem.writeln(LogPositiveRemainder);
res[Step - 1] = 1;
shift(operand);
System.Array.Resize(ref LogShift, 3);
LogShift[0] = "  ";
LogShift[1] = masToString(operand);
LogShift[2] = "<- СДВИГ ";
PABCSystem.PABCSystem.writeln(LogShift);
ShiftCount++;
System.Array.Resize(ref LogAddMdk, 3);
LogAddMdk[0] = "+ ";
LogAddMdk[1] = masToString(IncrementedBitsB);
LogAddMdk[2] = " МДК";
PABCSystem.PABCSystem.writeln(LogAddMdk);
AddOperands(operand, IncrementedBitsB);
PABCSystem.PABCSystem.writeln("___________________________");
System.Array.Resize(ref LogRemainder, 3);
LogRemainder[0] = "  ";
LogRemainder[1] = masToString(operand);
LogRemainder[2] = " ОСТ";
PABCSystem.PABCSystem.writeln(LogRemainder);
}
else
{
System.Array.Resize(ref LogNegativeRemainder, 3);
LogNegativeRemainder[0] = "  ";
LogNegativeRemainder[1] = masToString(operand);
LogNegativeRemainder[2] = " ОСТ < 0, прибавляем 0 к результату";
PABCSystem.PABCSystem.writeln(LogNegativeRemainder);
res[Step - 1] = 0;
shift(operand);
System.Array.Resize(ref LogShiftAfterNegative, 3);
LogShiftAfterNegative[0] = "  ";
LogShiftAfterNegative[1] = masToString(operand);
LogShiftAfterNegative[2] = " <- СДВИГ ";
PABCSystem.PABCSystem.writeln(LogShiftAfterNegative);
ShiftCount++;
System.Array.Resize(ref LogAddPk, 3);
LogAddPk[0] = "+ ";
LogAddPk[1] = masToString(BinaryB);
LogAddPk[2] = " ПК";
PABCSystem.PABCSystem.writeln(LogAddPk);
AddOperands(operand, BinaryB);
PABCSystem.PABCSystem.writeln("___________________________");
System.Array.Resize(ref LogRemainderAfterPk, 3);
LogRemainderAfterPk[0] = "  ";
LogRemainderAfterPk[1] = masToString(operand);
LogRemainderAfterPk[2] = " ОСТ";
PABCSystem.PABCSystem.writeln(LogRemainderAfterPk);
}
Step++;
CRT.CRT.ReadKey();
}
// Replaces the last pass's digit with one taken from the sign after the final addition; for 5 / 3
// res becomes [1,1,0,1,1].
res[res.Length - 1] = (operand[0] != 0) ? 0 : 1;
PABCSystem.PABCSystem.writeln("~~~~~~~~~~~~");
PABCSystem.PABCSystem.writeln("ОТВЕТ:");
PABCSystem.PABCSystem.Write(IsNegative ? '-' : ' ');
// Prints every digit but the last, with a comma where res.Length - LoopIndex equals ShiftCount. In
// one run from a zero ShiftCount, that comma falls after the first digit. The last digit follows a
// '|'.
for (LoopIndex = 0; LoopIndex <= res.Length - 2; LoopIndex++)
{
PABCSystem.PABCSystem.Write((res.Length - LoopIndex != ShiftCount) ? res[LoopIndex].ToString() : res[LoopIndex].ToString() + ",");
}
PABCSystem.PABCSystem.Write('|', res[res.Length - 1]);
PABCSystem.PABCSystem.Read(ref Dividend);
}
/// <summary>
/// Runs its body only once, because IsInitialized is set first. It adds the two locale entries to
/// __CONFIG__, then calls ac, ae and af in that order.
/// </summary>
public static void Initialize()
{
if (!IsInitialized)
{
IsInitialized = true;
PABCSystem.PABCSystem.IsConsoleApplication = true;
PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
PABCSystem_implementation______.PABCSystem_implementation______.ac();
PABCExtensions_implementation______.PABCExtensions_implementation______.ae();
CRT_implementation______.CRT_implementation______.af();
}
}
public static void Reserved()
{
}
}
}
namespace blablabla {
/// <summary>
/// An attribute with no members of its own; here it marks the blablabla class.
/// </summary>
public class MarkerAttribute : System.Attribute
{
public MarkerAttribute() { }
}
}
