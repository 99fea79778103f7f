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
            Form1 form = Ui.Start();
            Assert.Equal("Board attached: none", form.Text("boardsAvail"));
            Assert.Equal("", form.Text("messages"));
            Assert.False(form.Get<GroupBox>("function").Enabled);
            Assert.False(form.Get<TabControl>("tabControl").Enabled);
        }

        [Fact]
        public void StartsWithBoard()
        {
            Child.Run(typeof(StartTests), nameof(Board), "0xD209,0x0410,0");
        }

        static void Board()
        {
            Form1 form = Ui.Start();
            Assert.Equal("Board attached: uio", form.Text("boardsAvail"));
            Assert.Equal("Board is in Keyboard Mode", form.Text("ModeLabel"));
            Assert.Equal("1.58", form.Text("textVersion"));
            Assert.Equal("Multi-Mode Firmware", form.Text("Gamepadyesno"));
            Assert.Equal("LED Count = 0", form.Text("ledCount"));
            Assert.Equal(50, form.Get<ComboBox>("comboPin").Items.Count);
            Assert.Equal("", form.Text("messages"));
        }
    }
}
