// Stand-in for the CyUSB library: the HID device list holds the simulated board (SimulatedBoard.cs)
// when it is attached, and its reports carry the board's 4-byte protocol.
using System;
using System.IO;
using System.Windows.Forms;
using StandInBoard;

namespace CyUSB
{
    public static class CyConst
    {
        public const byte DEVICES_HID = 4;
    }

    public class CyHidReport
    {
        public byte ID = 0;
        // Byte 0 is the report ID, bytes 1 to 4 the payload.
        public byte[] DataBuf = new byte[5];
    }

    public class CyHidDevice
    {
        private readonly SimulatedBoard board;

        internal CyHidDevice(SimulatedBoard board)
        {
            this.board = board;
        }

        public string Product { get { return board.Product; } }
        public CyHidReport Outputs = new CyHidReport();
        public CyHidReport Inputs = new CyHidReport();

        public bool WriteOutput()
        {
            byte[] report = new byte[4];
            Array.Copy(Outputs.DataBuf, 1, report, 0, 4);
            board.Receive(report);
            return true;
        }

        public bool ReadInput()
        {
            if (!board.Replying)
                return false;
            Inputs.DataBuf[0] = Inputs.ID;
            for (int i = 1; i <= 4; i++)
                Inputs.DataBuf[i] = board.NextReplyByte();
            return true;
        }
    }

    public class USBDeviceList
    {
        private readonly SimulatedBoard board = SimulatedBoard.Current = new SimulatedBoard();
        private readonly CyHidDevice device;
        private readonly Timer plugWatch = new Timer { Interval = 500 };

        public event EventHandler DeviceRemoved;
        public event EventHandler DeviceAttached;

        public USBDeviceList(byte deviceMask)
        {
            device = new CyHidDevice(board);
            // The board resets after an upgrade command: it leaves the bus and comes back.
            board.Reset += (sender, e) =>
            {
                DeviceRemoved(this, EventArgs.Empty);
                DeviceAttached(this, EventArgs.Empty);
            };
            if (board.Attached && !string.IsNullOrEmpty(board.MemoryFile))
            {
                plugWatch.Tick += (sender, e) =>
                {
                    if (File.Exists(board.MemoryFile))
                        return;
                    plugWatch.Stop();
                    board.Attached = false;
                    DeviceRemoved(this, EventArgs.Empty);
                };
                plugWatch.Start();
            }
        }

        public int Count { get { return board.Attached ? 1 : 0; } }

        public CyHidDevice this[int index] { get { return index < Count ? device : null; } }

        public CyHidDevice this[int vid, int pid, int usagePage, int usage]
        {
            get { return board.Matches(vid, pid, usagePage, usage) ? device : null; }
        }
    }
}
