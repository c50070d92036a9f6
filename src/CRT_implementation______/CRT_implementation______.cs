namespace CRT_implementation______
{
  public static class CRT_implementation______
  {
    /// <summary>
    /// The unit's start-up. It has nothing to set up.
    /// </summary>
    public static void af()
    {
    }

  }

}
