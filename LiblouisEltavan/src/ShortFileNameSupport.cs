/*
 * Converts a path to its Windows 8.3 short form through GetShortPathName, keeping as many
 * characters of the 1024-character buffer as the call reports.
 */
using System.Runtime.InteropServices;

namespace LiblouisEltavan
{
  public static class ShortFileNameSupport
  {
    [DllImport("kernel32.dll", EntryPoint = "GetShortPathName", CharSet = CharSet.Auto, SetLastError = true)]
    static extern uint GetShortPathName(string lpszLongPath, [Out] char[] lpszShortPath, int cchBuffer);


    public static string ShortFileName(string long_name)
    {
      var output_name = new char[1024];
      // A zero return, as on failure, yields an empty string.
      var len = GetShortPathName(long_name, output_name, output_name.Length);
      return new string(output_name).Substring(0, (int)len);
    }
  }

}
