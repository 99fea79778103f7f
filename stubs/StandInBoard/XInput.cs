// Stand-in for the XInput library: the simulated board (SimulatedBoard.Current, in SimulatedBoard.cs)
// as an XInput controller.
// Each vibration setting carries one byte: the left motor level (1/255 to 4/255) is its slot in a
// 4-byte report, the right motor level the byte. On a read the board shows the position of the
// next reply byte (from 1) on the right trigger and that byte on the left trigger, then moves on.
using System;
using StandInBoard;

namespace USING_LIBS
{
    public static class XInput
    {
        private static readonly byte[] report = new byte[4];

        public static bool IsControllerConnected(uint index)
        {
            return SimulatedBoard.Current.Attached && SimulatedBoard.Current.Pid == 0x028E && index == SimulatedBoard.Current.Slot;
        }

        public static void SetVibration(uint index, float left, float right)
        {
            int slot = (int)Math.Round(left * 255) - 1;
            if (!IsControllerConnected(index) || slot < 0 || slot > 3)
                return;
            report[slot] = (byte)Math.Round(right * 255);
            if (slot == 3)
                SimulatedBoard.Current.Receive(report);
        }

        public static byte GetTriggerRight(uint index)
        {
            return IsControllerConnected(index) ? SimulatedBoard.Current.ReplyIndex : (byte)0;
        }

        public static byte GetTriggerLeft(uint index)
        {
            return IsControllerConnected(index) ? SimulatedBoard.Current.NextReplyByte() : (byte)0;
        }
    }
}
