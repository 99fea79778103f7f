using System.Windows.Forms;
using Xunit;

namespace U_HID.Tests
{
    // A board in XInput mode: found by its product string, read and written through the XInput path.
    public class XInputTests
    {
        [Fact]
        public void XInputBoardIsReadAssignedAndReconfigured()
        {
            byte[] memory = new byte[256];
            memory[3] = 0x04;
            string file = Child.NewMemory(memory);
            Child.Run(typeof(XInputTests), nameof(XInput), "1118,0x028E,5,Controller (I-PAC 2)", file);
        }

        static void XInput()
        {
            Form1 form = Ui.Start();
            Assert.Equal("Board attached: IPAC2", form.Text("boardsAvail"));
            Assert.Equal("Board is in Xinput Mode", form.Text("ModeLabel"));
            Assert.Equal("1.58", form.Text("textVersion"));
            Assert.True(form.Get<CheckBox>("EnableAux").Checked);
            Assert.False(form.Get<RadioButton>("radioKey").Enabled);
            form.SelectPin("Plug 2 Pin 4");
            form.Get<RadioButton>("radioSwitch").Checked = true;
            form.Get<ComboBox>("primaryGP").Text = "P1 Ljoy-D";
            Assert.Equal("Board Successfully Reconfigured", form.Text("messages"));
            // 0x98 is gamepad code 0x18, stored as 0x80 plus the code.
            Assert.Equal(new byte[] { 0x98, 1 }, new[] { Ui.Memory()[13], Ui.Memory()[113] });
            form.Get<ToolStripMenuItem>("mnuFileNew").PerformClick();
            form.SelectPin("Plug 1 Pin 3");
            form.Get<RadioButton>("radioSwitch").Checked = true;
            form.Get<ComboBox>("primaryGP").Text = "P1 Ljoy-D";
            // The configuration stays a gamepad one, so the board keeps its mode and the program runs on.
            form.Get<ToolStripMenuItem>("mnuFileProgram").PerformClick();
            Assert.Equal("Board successfully reconfigured.", form.Text("messages"));
            Assert.Equal(new byte[] { 0x98, 0 }, new[] { Ui.Memory()[4], Ui.Memory()[13] });
        }
    }
}
