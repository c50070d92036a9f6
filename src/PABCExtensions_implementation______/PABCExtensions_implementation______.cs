namespace PABCExtensions_implementation______
{
  public static class PABCExtensions_implementation______
  {
    /// <summary>
    /// The unit's start-up. It has nothing to set up.
    /// </summary>
    public static void ae()
    {
    }

  }

}
