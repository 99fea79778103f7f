/*
 * Exercises the File menu: New, Save As and Open, Export and Import, and the prompt on closing
 * with unsaved changes. Each [Fact] hands a static body to Child.Run with the board setting and
 * any temporary paths the body needs. The bodies start from StartWithKeyPin and act through menu
 * clicks, with Ui.Answer closing the modal dialogs those clicks open. They then check the result
 * with AssertKeyPin, the file's bytes or the messages line.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace U_HID.Tests
{
    public class FileTests
    {
        const string Board = "0xD209,0x0410,0";

        internal static string NewFile(string extension)
        {
            // A new GUID per call keeps the files of separate tests apart.
            return Path.Combine(Path.GetTempPath(), "uhid-" + Guid.NewGuid().ToString("N") + extension);
        }

        // Key A with shifted B on Plug 1 Pin 4, nicknamed.
        internal static Form1 StartWithKeyPin()
        {
            Form1 form = Ui.Start();
            form.SelectPin("Plug 1 Pin 4");
            form.Get<TextBox>("NickName").Text = "Coin";
            form.Get<RadioButton>("radioKey").Checked = true;
            form.Get<ComboBox>("primaryText").Text = "A";
            form.Get<ComboBox>("secondaryText").Text = "B";
            return form;
        }

        static void AssertKeyPin(Form1 form)
        {
            // Moving to another pin and back makes the form reload Pin 4's controls from the
            // board, instead of showing what was just typed into them.
            form.SelectPin("Plug 1 Pin 5");
            form.SelectPin("Plug 1 Pin 4");
            Assert.True(form.Get<RadioButton>("radioKey").Checked);
            Assert.Equal("A", form.Text("primaryText"));
            Assert.Equal("B", form.Text("secondaryText"));
        }

        [Fact]
        public void NewGivesABlankConfiguration()
        {
            Child.Run(typeof(FileTests), nameof(New), Board);
        }

        static void New()
        {
            Form1 form = StartWithKeyPin();
            form.Get<ToolStripMenuItem>("mnuFileNew").PerformClick();
            // After New, every pin of the board object has Function 0, and the pin set up by
            // StartWithKeyPin now shows as disabled.
            Assert.True(form.Get<Board>("boards").PINS.All(pin => pin.Function == 0));
            form.SelectPin("Plug 1 Pin 4");
            Assert.True(form.Get<RadioButton>("radioDisabled").Checked);
        }

        [Fact]
        public void SaveAsThenOpenGivesThePinsBackAndAnotherBoardsFileIsRefused()
        {
            Child.Run(typeof(FileTests), nameof(SaveAndOpen), Board, null, NewFile(".ipc"));
        }

        static void SaveAndOpen(string file)
        {
            Form1 form = StartWithKeyPin();
            form.Get<SaveFileDialog>("saveFileDialog").FileName = file;
            Ui.Answer(() => form.Get<ToolStripMenuItem>("mnuFileSaveAs").PerformClick(), "Save");
            // 1 + 50 * 28 + 103 = 1504 bytes: one leading byte, 28 for each of the 50 pins this
            // board lists, then 103 more.
            Assert.Equal(1 + 50 * 28 + 103, new FileInfo(file).Length);

            form.Get<ToolStripMenuItem>("mnuFileNew").PerformClick();
            form.Get<OpenFileDialog>("openFileDialog").FileName = file;
            Ui.Answer(() => form.Get<ToolStripMenuItem>("mnuFileOpen").PerformClick(), "Open");
            Assert.Equal("File successfully loaded.", form.Text("messages"));
            AssertKeyPin(form);
            Assert.Equal("Coin", form.Text("NickName"));

            byte[] other = File.ReadAllBytes(file);
            // Setting the first byte to 251 turns the same file into one that no longer matches
            // the attached board, so Open refuses it.
            other[0] = 254 - 3;
            File.WriteAllBytes(file, other);
            Ui.Answer(() => form.Get<ToolStripMenuItem>("mnuFileOpen").PerformClick(), "Open");
            Assert.Equal("Invalid file type. Does not match board.", form.Text("messages"));
        }

        [Fact]
        public void ClosingWithUnsavedChangesCancelKeepsTheWindowAndYesSavesANewFile()
        {
            Child.Run(typeof(FileTests), nameof(CloseUnsaved), Board, null, NewFile(".ipc"));
        }

        static void CloseUnsaved(string file)
        {
            Form1 form = StartWithKeyPin();
            // The unsaved-changes prompt is answered Cancel, which abandons the close and leaves
            // the window shown.
            Ui.Answer(form.Close, "Cancel");
            Assert.True(form.Visible);
            form.Get<SaveFileDialog>("saveFileDialog").FileName = file;
            // Yes answers the prompt and Save answers the save dialog that follows. The file goes
            // to the path set above before the form is disposed.
            Ui.Answer(form.Close, "Yes", "Save");
            Assert.True(form.IsDisposed);
            byte[] saved = File.ReadAllBytes(file);
            Assert.Equal(1 + 50 * 28 + 103, saved.Length);
            // Pin 4 is the board's second pin, so its record starts at 1 + 28 = 29. The 4 and 2 in
            // it are the values ProgramTests puts at memory offsets 5 and 105 for the same pin as
            // a key.
            Assert.Equal(new byte[] { 4, 5, 2 }, saved.Skip(1 + 28).Take(3));
        }

        [Fact]
        public void ExportXmlThenImportGivesThePinsBackAndRawIsTheBoardBlock()
        {
            Child.Run(typeof(FileTests), nameof(ExportAndImport), Board, null, NewFile(".xml"), NewFile(".raw"));
        }

        static void ExportAndImport(string xml, string raw)
        {
            Form1 form = StartWithKeyPin();
            SaveFileDialog save = form.Get<SaveFileDialog>("saveFileDialog");
            save.FileName = xml;
            Ui.Answer(() => form.Get<ToolStripMenuItem>("mnuFileExport").PerformClick(), "Save");
            save.FileName = raw;
            // FilterIndex 2 picks the save dialog's second filter, which writes the raw board
            // block instead of XML.
            save.FilterIndex = 2;
            Ui.Answer(() => form.Get<ToolStripMenuItem>("mnuFileExport").PerformClick(), "Save");
            string[] lines = File.ReadAllLines(raw);
            Assert.Equal("# ************ Board 1 ************", lines[0]);
            Assert.Equal("0x50,0xdd,0x0f,0x00,0x00,0x04,0x00,0x00", lines[1]);

            form.Get<ToolStripMenuItem>("mnuFileNew").PerformClick();
            form.Get<OpenFileDialog>("openFileDialog").FileName = xml;
            Ui.Answer(() => form.Get<ToolStripMenuItem>("mnuFileImport").PerformClick(), "Open");
            AssertKeyPin(form);
        }

        [Fact]
        public void ImportThatFailsItsChecksSaysSoAndChangesNothing()
        {
            string xml = NewFile(".xml");
            // The file has an export's shape but a Type of 3, while StartTests.BoardTypes finds
            // this board setting as type 1, so the import must fail.
            File.WriteAllText(xml, "<Boards><board1><Type>3</Type><pin01 ByteOne=\"4\" ByteTwo=\"0\" ByteThree=\"2\" ByteFour=\"4\" SwopKey=\"False\" HasLED=\"False\" /></board1></Boards>");
            Child.Run(typeof(FileTests), nameof(FailedImport), Board, null, xml);
        }

        static void FailedImport(string xml)
        {
            Form1 form = Ui.Start();
            Board before = form.Get<Board>("boards");
            form.Get<OpenFileDialog>("openFileDialog").FileName = xml;
            string log = Path.Combine(Child.Folder, "ErrorLog.txt");
            // Deleting the log first means the message found below can only come from this import.
            File.Delete(log);
            string shown = Ui.Answer(() => form.Get<ToolStripMenuItem>("mnuFileImport").PerformClick(), "Open", "OK");
            Assert.StartsWith(form.Get<string>("applicationName"), shown);
            // Same reference: the failed import left the existing board object in place instead of
            // building a new one.
            Assert.Same(before, form.Get<Board>("boards"));
            Assert.Contains("Invalid file type. Does not match board.", File.ReadAllText(log));

            // An XML file that is no export, such as a board layout, fails the same way.
            form.Get<OpenFileDialog>("openFileDialog").FileName = Path.Combine(Child.Folder, "uio.xml");
            shown = Ui.Answer(() => form.Get<ToolStripMenuItem>("mnuFileImport").PerformClick(), "Open", "OK");
            Assert.StartsWith(form.Get<string>("applicationName"), shown);
            Assert.Same(before, form.Get<Board>("boards"));
        }
    }
}
