/*
 * Each test hands a static body to Child.Run, with the board setting below where one is needed.
 * The body starts Form1 through Ui and clicks a menu item, answering any dialog with Ui.Answer.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace U_HID.Tests
{
    // Force board reconfigure, Firmware Upgrade and Help > About.
    public class ProgramTests
    {
        const string Board = "0xD209,0x0410,0";

        [Fact]
        public void ForceReconfigureWritesTheWholeConfiguration()
        {
            byte[] memory = new byte[256];
            memory[5] = 4;
            memory[105] = 2;
            // Pin 4 starts as a key in board memory, so a change after reconfiguring shows that
            // the whole configuration was written.
            Child.Run(typeof(ProgramTests), nameof(Reconfigure), Board, Child.NewMemory(memory));
        }

        static void Reconfigure()
        {
            Form1 form = Ui.Start();
            form.Get<ToolStripMenuItem>("mnuFileNew").PerformClick();
            form.Get<ToolStripMenuItem>("mnuFileProgram").PerformClick();
            Assert.Equal("Board successfully reconfigured.", form.Text("messages"));
            // New cleared the form's configuration and Program wrote all of it, so Pin 4's bytes
            // at 5 and 105 are now zero.
            Assert.Equal(new byte[] { 0, 0 }, new[] { Ui.Memory()[5], Ui.Memory()[105] });
        }

        [Fact]
        public void FirmwareUpgradeResetsTheBoardStartsTheUploaderAndCloses()
        {
            string output = Child.Run(typeof(ProgramTests), nameof(Upgrade), Board);
            // Child.Run returns the run's output, in which the started uploader's line must
            // appear.
            Assert.Contains("UUpload stand-in", output);
        }

        static void Upgrade()
        {
            Form1 form = Ui.Start();
            Ui.Answer(() => form.Get<ToolStripMenuItem>("mnuFileUpgrade").PerformClick(), "OK");
            // The reset reloaded the layout while the board was in upgrade mode, so nothing was read.
            Assert.Equal("1.0", form.Text("textVersion"));
            Assert.True(form.IsDisposed);
            System.Threading.Thread.Sleep(2000);
        }

        [Fact]
        public void AboutShowsTheProgramsNameAndVersion()
        {
            Child.Run(typeof(ProgramTests), nameof(About));
        }

        static void About()
        {
            Form1 form = Ui.Start();
            string shown = Ui.Answer(() => form.Get<ToolStripMenuItem>("aboutUHIDConfigurationUtilityToolStripMenuItem").PerformClick(), "OK");
            Assert.Contains("U_HID", shown);
            // Answer returns the About box's text, which must hold the name and the version.
            Assert.Contains("Version 2.0.0.0", shown);
        }
    }
}
