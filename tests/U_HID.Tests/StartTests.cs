/*
 * Checks what Form1 shows at start with and without a board, and which board a "/2" argument
 * selects. It also checks that each board type loads its layout and how DeviceManager.FindTheHid
 * maps a setting in UHID_BOARD to a type number. Most tests hand a static body to Child.Run with a
 * board setting and, where given, board memory from Child.NewMemory.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace U_HID.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartsWithNoBoard()
        {
            Child.Run(typeof(StartTests), nameof(NoBoard));
        }

        static void NoBoard()
        {
            // Built directly, not through Ui.Start, so the Load handler is attached before Show
            // raises Load.
            Form1 form = new Form1(new string[0]);
            bool loaded = false;
            form.Load += (sender, e) => loaded = true;
            form.Show();
            Assert.True(loaded);
            Assert.Equal("Board attached: none", form.Text("boardsAvail"));
            Assert.Equal("", form.Text("messages"));
            Assert.False(form.Get<GroupBox>("function").Enabled);
            Assert.False(form.Get<TabControl>("tabControl").Enabled);
            Assert.Empty(form.Get<ComboBox>("comboPin").Items);
        }

        [Fact]
        public void StartsWithBoardAndShowsItsLayoutAndConfiguration()
        {
            byte[] memory = new byte[256];
            memory[4] = 0x04;   // Plug 1 Pin 3: key A
            memory[104] = 2;
            Child.Run(typeof(StartTests), nameof(Board), "0xD209,0x0410,0", Child.NewMemory(memory));
        }

        static void Board()
        {
            Form1 form = Ui.Start();
            Assert.Equal("Board attached: uio", form.Text("boardsAvail"));
            Assert.Equal("Board is in Keyboard Mode", form.Text("ModeLabel"));
            Assert.Equal("1.58", form.Text("textVersion"));
            Assert.Equal("Multi-Mode Firmware", form.Text("Gamepadyesno"));
            Assert.Equal("LED Count = 0", form.Text("ledCount"));
            Assert.Equal("", form.Text("messages"));
            // This board lists 50 pins, the count Layouts expects for every type but 3 and 8.
            Assert.Equal(50, form.Get<ComboBox>("comboPin").Items.Count);
            form.SelectPin("Plug 1 Pin 3");
            Assert.True(form.Get<RadioButton>("radioKey").Checked);
            Assert.Equal("A", form.Text("primaryText"));
        }

        [Fact]
        public void StartsOnTheSecondBoardWithSlash2()
        {
            Child.Run(typeof(StartTests), nameof(SecondBoard), "0xD209,0x0411,0");
        }

        static void SecondBoard()
        {
            // "/2" makes the form use the second board, set up here with its own setting, and its
            // name then ends in "#2".
            Form1 form = Ui.Start("/2");
            Assert.Equal("Board attached: uio#2", form.Text("boardsAvail"));
            Assert.Equal("1.58", form.Text("textVersion"));
        }

        [Fact]
        public void EveryBoardTypesLayoutLoadsWithItsPinsAndLegends()
        {
            Child.Run(typeof(StartTests), nameof(Layouts), "0xD209,0x0410,0");
        }

        static void Layouts()
        {
            Form1 form = Ui.Start();
            string[] legends = { "Disabled", "Gamepad", "Key", "Mouse button", "Spinner", "Analog axis", "LED", "+5V", "Ground" };
            foreach (string board in new[] { "0xD209,0x0420,0", "0xD209,0x0430,0", "0xD209,0x0431,0", "0xD209,0x0440,0",
                "0xD209,0x0450,0", "0xD209,0x0460,0", "0xD209,0x0452,0", "1118,0x028E,5,Controller (I-PAC 4X)" })
            {
                System.Environment.SetEnvironmentVariable("UHID_BOARD", board);
                // A new UHID_BOARD value takes effect only after the device manager is initialised
                // again and the configuration is reloaded.
                form.Get<DeviceManager>("deviceManager").Initialize();
                form.Call("LoadConfiguration");
                // Types 3 and 8 have 64 pins and every other type has 50. BoardTypes finds the
                // 0x0431 setting as type 3 and the I-PAC 4X string as type 8.
                int pins = Form1.devicetype == 3 || Form1.devicetype == 8 ? 64 : 50;
                Assert.Equal(pins, form.Get<ComboBox>("comboPin").Items.Count);
                Assert.Equal(pins, Form1.maxPins);
                for (int i = 0; i < pins; i++)
                    Assert.Equal(4 + i, Pin.pinConfig[i].sequence);
                for (int i = 0; i < legends.Length; i++)
                    Assert.Equal(legends[i], Pin.ledgendConfig[i].title);
                Assert.False(form.Get<RadioButton>("radioQuadMouse").Visible);
            }
        }

        [Fact]
        public void BoardTypeIsFoundFromProductIdsAndXInputProductStrings()
        {
            Child.Run(typeof(StartTests), nameof(BoardTypes));
        }

        static void BoardTypes()
        {
            Func<string, byte> find = setting =>
            {
                Environment.SetEnvironmentVariable("UHID_BOARD", setting);
                DeviceManager manager = new DeviceManager();
                manager.Initialize();
                // Each call sets UHID_BOARD and builds a fresh DeviceManager before FindTheHid
                // returns the type number.
                return manager.FindTheHid();
            };
            Assert.Equal(1, find("0xD209,0x0410,0"));
            Assert.Equal(2, find("0xD209,0x0420,4"));
            Assert.Equal(3, find("0xD209,0x0431,0"));
            Assert.Equal(5, find("0xD209,0x0450,0"));
            Assert.Equal(6, find("0xD209,0x0460,0"));
            Assert.Equal(7, find("0xD209,0x0452,0"));
            Assert.Equal(8, find("1118,0x028E,5,Controller (I-PAC 4X)"));
            Assert.Equal(4, find("1118,0x028E,5,Controller (Mini-PAC)"));
            // A product string that names no known board gives 0.
            Assert.Equal(0, find("1118,0x028E,5,Controller (Unknown)"));
            Assert.False(Form1.board2found);
            // A "#2" product string is found as type 1 and sets the static Form1.board2found.
            Assert.Equal(1, find("1118,0x028E,5,Controller (I-PAC Ultimate #2 )"));
            Assert.True(Form1.board2found);
            // With UHID_BOARD removed, no board is found and the type is 0.
            Assert.Equal(0, find(null));
        }
    }
}
