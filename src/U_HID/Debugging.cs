using System;
using System.Collections.Generic;

namespace U_HID
{
  public class Debugging
  {
    internal String ResultOfAPICall(string FunctionName)
    {
      // This function tells you what sort of error has happened in the OS. Because its using the ASCII and not the UNICODE (pain in the neck) then
      // you have to clip the trailing trash off. Use the FormatMessage flags to specify we're looking for system error message text and we're to 
      // use the system's default language

      const int FORMAT_MESSAGE_FROM_SYSTEM = 0x1000;
      int numCharactersInMessageText;
      long numOptionalArguments = 0;
      string MessageText = String.Empty;
      string StringToReturn;
      int ResultCode;

      try
      {
        // A 129-character buffer filled with NULs; FormatMessage may write up to 128 characters
        // into it.
        MessageText = new string((char)0, 129);

        //Get the code that represents the outcome of the last operation
        ResultCode = System.Runtime.InteropServices.Marshal.GetLastWin32Error();

        //Get the textual description for that code
        numCharactersInMessageText = DebuggingDeclarations.FormatMessage(FORMAT_MESSAGE_FROM_SYSTEM, ref numOptionalArguments, ResultCode, 0, MessageText, 128, 0);
        // System messages end in CRLF, which is removed when the text is long enough to have one.
        if (numCharactersInMessageText > 2)
        {
          // remove the trailing CRLF
          MessageText = MessageText.Remove(numCharactersInMessageText - 2, 2);
        }
        StringToReturn = ("\n" + FunctionName + "\n  Result = " + MessageText.TrimEnd(new char[] { '\0' }) + "\n");
      }
      catch (Exception)
      {
        // On failure the untrimmed buffer (or an empty string) is returned instead of the
        // formatted result.
        return MessageText;
      }
      return StringToReturn;
    }



  }

  internal static class DebuggingDeclarations
  {
    [System.Runtime.InteropServices.DllImport("kernel32.dll", SetLastError = true)]
    internal static extern int FormatMessage(int dwFlags, ref long lpSource, int dwMessageId, int dwLanguageId, string lpBuffer, int nSize, int Arguments);
  }
}
