using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace U_HID.Tests
{
    public class CommandLineTests
    {
        // A .ipc file with key A (shifted B) on Plug 1 Pin 4, saved by the program for the board.
        static string SavedFile(string board)
        {
            string file = FileTests.NewFile(".ipc");
            Child.Run(typeof(CommandLineTests), nameof(Save), board, null, file);
            return file;
        }

        static void Save(string file)
        {
            Form1 form = FileTests.StartWithKeyPin();
            form.Get<SaveFileDialog>("saveFileDialog").FileName = file;
            Ui.Answer(() => form.Get<ToolStripMenuItem>("mnuFileSaveAs").PerformClick(), "Save");
        }

        [Fact]
        public void OneArgumentProgramsTheBoardAndExits()
        {
            string file = SavedFile("0xD209,0x0410,0"), memory = Child.NewMemory();
            Tuple<int, string> run = Child.Start("U_HID.exe", "\"" + file + "\"", "0xD209,0x0410,0", memory, 20);
            Assert.True(run.Item1 == 1, run.Item2);
            byte[] board = File.ReadAllBytes(memory);
            Assert.Equal(new byte[] { 4, 5, 2 }, new[] { board[5], board[55], board[105] });
        }

        [Fact]
        public void Slash2ProgramsTheSecondBoard()
        {
            string file = SavedFile("0xD209,0x0411,0"), memory = Child.NewMemory();
            Tuple<int, string> run = Child.Start("U_HID.exe", "/2 \"" + file + "\"", "0xD209,0x0411,0", memory, 20);
            Assert.True(run.Item1 == 1, run.Item2);
            Assert.Equal(4, File.ReadAllBytes(memory)[5]);
            Child.Run(typeof(CommandLineTests), nameof(LoadOnSecondBoard), "0xD209,0x0411,0", null, file);
        }

        static void LoadOnSecondBoard(string file)
        {
            Form1 form = Ui.Start("/2", file, "x");
            Assert.True(form.Get<Label>("Newfile").Visible);
            Assert.Equal(0, Ui.Memory()[5]);
        }

        [Fact]
        public void TwoArgumentsLoadTheFileAndLeaveTheProgrammingToTheUser()
        {
            Child.Run(typeof(CommandLineTests), nameof(LoadOnly), "0xD209,0x0410,0", null, SavedFile("0xD209,0x0410,0"));
        }

        static void LoadOnly(string file)
        {
            Form1 form = Ui.Start(file, "x");
            Assert.True(form.Get<Label>("Newfile").Visible);
            Assert.Equal(0, Ui.Memory()[5]);
            form.SelectPin("Plug 1 Pin 5");
            form.SelectPin("Plug 1 Pin 4");
            Assert.Equal("A", form.Text("primaryText"));
            form.Get<ToolStripMenuItem>("mnuFileProgram").PerformClick();
            Assert.Equal(4, Ui.Memory()[5]);
        }

        [Fact]
        public void AnotherBoardTypesFileIsNeitherProgrammedNorLoaded()
        {
            byte[] blank = new byte[256];
            blank[0] = 0x50; blank[1] = 0xDD; blank[2] = 0x0F;
            string file = SavedFile("0xD209,0x0410,0"), memory = Child.NewMemory(blank);
            Tuple<int, string> run = Child.Start("U_HID.exe", "\"" + file + "\"", "0xD209,0x0420,0", memory, 20);
            Assert.True(run.Item1 == 1, run.Item2);
            Assert.Equal(blank, File.ReadAllBytes(memory));
            Child.Run(typeof(CommandLineTests), nameof(Refused), "0xD209,0x0420,0", memory, file);
        }

        static void Refused(string file)
        {
            Form1 form = Ui.Start(file, "x");
            Assert.False(form.Get<Label>("Newfile").Visible);
            Assert.Equal("Failed to configure/read board", form.Text("messages"));
            Assert.Equal(2, form.Get<Board>("boards").Type);
        }

        [Fact]
        public void BoardRemovedOutsideAnUpgradeEndsTheProgram()
        {
            string memory = Child.NewMemory();
            ProcessStartInfo start = new ProcessStartInfo("mono", "U_HID.exe") { WorkingDirectory = Child.Folder, UseShellExecute = false };
            start.EnvironmentVariables["UHID_BOARD"] = "0xD209,0x0410,0";
            start.EnvironmentVariables["UHID_BOARD_MEMORY"] = memory;
            using (Process program = Process.Start(start))
            {
                Assert.False(program.WaitForExit(4000));
                File.Delete(memory);
                Assert.True(program.WaitForExit(10000));
                Assert.Equal(1, program.ExitCode);
            }
        }
    }
}
