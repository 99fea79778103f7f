// Stand-in for the firmware uploader (UUpload.exe) that Form1's Firmware Upgrade starts once the
// board is in upgrade mode. There is no board to flash here: it says what it is and ends.
using System;

namespace UUpload
{
    static class Program
    {
        static void Main()
        {
            Console.WriteLine("UUpload stand-in: no firmware is uploaded.");
        }
    }
}
