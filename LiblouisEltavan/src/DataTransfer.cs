/*
 * Holds a file2brl run's exit code and its captured output and error text.
 */
#region Using directives


#endregion

namespace LiblouisEltavan
{
  public class DataTransfer
  {
    public int exitCode;
    public string outputText = "";
    public string errorText = "";

  }
}
