using System.Runtime.InteropServices;

namespace Miranda2.Helpers
{
  /// <summary>
  /// Small helpers around Win32 calls.
  /// </summary>
  public static class SDKTools
  {
    /// <summary>
    /// The message of the error the last P/Invoke call (declared with SetLastError) left.
    /// </summary>
    public static string GetLastErrorMessage() => Marshal.GetLastPInvokeErrorMessage();
  }
}
