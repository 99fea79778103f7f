// Stand-in for the board itself, shared by the CyUSB and XInput stand-ins. Which board is attached
// comes from the setting UHID_BOARD ("vid,pid,usage[,product]"; no setting: no board), read when the
// device list is made; its 256 bytes of memory are kept in the file named by UHID_BOARD_MEMORY.
// Deleting that file while the program runs unplugs the board.
using System;
using System.IO;
using System.Windows.Forms;

namespace StandInBoard
{
    internal class SimulatedBoard
    {
        // The firmware version the board reports, in BCD (1.58).
        private const byte FirmwareVersion = 0x58;

        // The board the last device list found, which the XInput stand-in talks to.
        public static SimulatedBoard Current;

        public bool Attached;
        public readonly int Vid, Pid, Usage;
        public readonly string Product = "";
        public readonly string MemoryFile;
        private readonly byte[] memory = new byte[256];
        private byte[] incoming, reply;
        private int incomingPos, replyPos;

        // Raised on the UI thread a moment after the board was sent to firmware-upgrade mode.
        public event EventHandler Reset;

        public SimulatedBoard()
        {
            string setting = Environment.GetEnvironmentVariable("UHID_BOARD");
            if (string.IsNullOrEmpty(setting))
                return;
            string[] field = setting.Split(new[] { ',' }, 4);
            Vid = Number(field[0]);
            Pid = Number(field[1]);
            Usage = field.Length > 2 ? Number(field[2]) : 0;
            if (field.Length > 3)
                Product = field[3];
            memory[0] = 0x50;
            memory[1] = 0xDD;
            memory[2] = 0x0F;
            MemoryFile = Environment.GetEnvironmentVariable("UHID_BOARD_MEMORY");
            if (!string.IsNullOrEmpty(MemoryFile))
            {
                if (File.Exists(MemoryFile))
                    Array.Copy(File.ReadAllBytes(MemoryFile), memory, 256);
                else
                    File.WriteAllBytes(MemoryFile, memory);
            }
            Attached = true;
        }

        private static int Number(string text)
        {
            text = text.Trim();
            return text.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? Convert.ToInt32(text.Substring(2), 16) : int.Parse(text);
        }

        // An XInput board is controller 0, a second board ("#2" in its product string) controller 2.
        public uint Slot { get { return Product.Contains("#2") ? 2u : 0u; } }

        public bool Matches(int vid, int pid, int usagePage, int usage)
        {
            return Attached && vid == Vid && pid == Pid && usagePage == 1 && usage == Usage;
        }

        // One 4-byte report from the host: the start or the rest of a 256-byte write, a read
        // request, or the command that sends the board to firmware-upgrade mode.
        public void Receive(byte[] report)
        {
            if (incoming != null)
            {
                Array.Copy(report, 0, incoming, incomingPos, 4);
                incomingPos += 4;
                if (incomingPos == 256)
                {
                    incoming.CopyTo(memory, 0);
                    incoming = null;
                    if (!string.IsNullOrEmpty(MemoryFile))
                        File.WriteAllBytes(MemoryFile, memory);
                }
                return;
            }
            if (report[1] != 0xDD || report[2] != 0x0F)
                return;
            switch (report[0])
            {
                case 0x50:
                    incoming = new byte[256];
                    Array.Copy(report, incoming, 4);
                    incomingPos = 4;
                    break;
                case 0x59:
                    reply = (byte[])memory.Clone();
                    reply[2] = FirmwareVersion;
                    replyPos = 0;
                    break;
                case 0xFF:
                    Timer reset = new Timer { Interval = 1000 };
                    reset.Tick += (sender, e) =>
                    {
                        reset.Dispose();
                        if (Reset != null)
                            Reset(null, EventArgs.Empty);
                    };
                    reset.Start();
                    break;
            }
        }

        public bool Replying { get { return reply != null && replyPos < 256; } }

        // The position of the next reply byte, counted from 1, as the XInput board shows it.
        public byte ReplyIndex { get { return Replying ? (byte)(replyPos + 1) : (byte)0; } }

        public byte NextReplyByte()
        {
            return Replying ? reply[replyPos++] : (byte)0;
        }
    }
}
