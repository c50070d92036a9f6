/// <summary>
/// Program entry: sets up runtime state, then runs the interactive division.
/// </summary>
class Task
{
  public static void Main(string[] args)
  {
    blablabla.blablabla.Initialize();
    blablabla.blablabla.RunDivision();
  }
}
