/*
 * Drives the Macros and Config tabs of Form1 and checks what reaches the board's memory, read back
 * with Ui.Memory. Macros builds a macro entry by entry, assigns it to a pin, then deletes it.
 * ApplyConfig sets the config controls and applies them. ConfigAfterRestart, run by
 * Child.RunThenRestart after ApplyConfig, checks that a new form reads those settings back.
 */
using System.Windows.Forms;
using Xunit;

namespace U_HID.Tests
{
    public class MacroAndConfigTests
    {
        [Fact]
        public void MacroIsBuiltUsedAndDeleted()
        {
            Child.Run(typeof(MacroAndConfigTests), nameof(Macros), "0xD209,0x0410,0");
        }

        static void Macros()
        {
            Form1 form = Ui.Start();
            form.Get<TabControl>("tabControl").SelectedIndex = 1;
            ComboBox entries = form.Get<ComboBox>("addMacroListBox");
            form.Get<Button>("btnNewMacro").PerformClick();
            foreach (string entry in new[] { "A", "B" })
            {
                entries.Text = entry;
                form.Get<Button>("addEntry").PerformClick();
            }
            // clearEntry removes only the last entry, B, so adding Gamepad 1 next gives "A,Gamepad
            // 1".
            form.Get<Button>("clearEntry").PerformClick();
            entries.Text = "Gamepad 1";
            form.Get<Button>("addEntry").PerformClick();
            Assert.Equal("A,Gamepad 1", form.Text("macroText"));
            form.Get<Button>("btnAddMacro").PerformClick();
            ListView list = form.Get<ListView>("macroList");
            // Macros are numbered from 01 in the list's first column, with their entries in the
            // second.
            Assert.Equal("01", list.Items[0].Text);
            Assert.Equal("A,Gamepad 1", list.Items[0].SubItems[1].Text);

            form.Get<Button>("btnNewMacro").PerformClick();
            entries.Text = "C";
            form.Get<Button>("addEntry").PerformClick();
            form.Get<Button>("clearAll").PerformClick();
            Assert.Equal("", form.Text("macroText"));
            // clearAll emptied the second macro and Cancel drops it, so the list still holds only
            // the first.
            form.Get<Button>("btnCancel").PerformClick();
            Assert.Single(list.Items);

            // A pin may now use the macro; it is written to the board with the macro bytes.
            form.Get<TabControl>("tabControl").SelectedIndex = 0;
            form.SelectPin("Plug 1 Pin 4");
            form.Get<RadioButton>("radioKey").Checked = true;
            form.Get<ComboBox>("primaryText").Text = "Macro 1";
            Assert.Equal("Board Successfully Reconfigured", form.Text("messages"));
            byte[] memory = Ui.Memory();
            // Offsets 5 and 105 are Pin 4's slots, as in the other tests, and the macro's bytes
            // begin at 170.
            Assert.Equal(new byte[] { 125, 2, 0xE0, 4, 144 }, new[] { memory[5], memory[105], memory[170], memory[171], memory[172] });

            form.Get<TabControl>("tabControl").SelectedIndex = 1;
            list.Items[0].Selected = true;
            Ui.Answer(() => form.Get<Button>("btnDeleteMacro").PerformClick(), "OK");
            Assert.Empty(list.Items);
            // Deleting the macro, once its confirmation is answered OK, also resets Pin 4, the
            // board's second pin, to Function 0.
            Assert.Equal(0, form.Get<Board>("boards").PINS[1].Function);
        }

        [Fact]
        public void ConfigTabIsAppliedToTheBoard()
        {
            Child.RunThenRestart(typeof(MacroAndConfigTests), nameof(ApplyConfig), nameof(ConfigAfterRestart), "0xD209,0x0420,4");
        }

        static void ApplyConfig()
        {
            Form1 form = Ui.Start();
            form.Get<TabControl>("tabControl").SelectedIndex = 2;
            form.Get<NumericUpDown>("axisCalibrationID").Value = 2;
            form.Get<NumericUpDown>("offsetUpDown").Value = 100;
            form.Get<CheckBox>("Enablehighpwr").Checked = true;
            form.Get<CheckBox>("EnableAux").Checked = true;
            form.Get<ComboBox>("Debounce").SelectedIndex = 3;
            form.Get<Button>("calibrationApplyBtn").PerformClick();
            byte[] memory = Ui.Memory();
            // Apply changes byte 3 and puts the offset of 100 at byte 155.
            Assert.Equal(0x1D, memory[3]);
            Assert.Equal(100, memory[155]);
        }

        static void ConfigAfterRestart()
        {
            Form1 form = Ui.Start();
            form.Get<TabControl>("tabControl").SelectedIndex = 2;
            // A new form reads these options back from the board memory that ApplyConfig left.
            Assert.True(form.Get<CheckBox>("Enablehighpwr").Checked);
            Assert.True(form.Get<CheckBox>("EnableAux").Checked);
            Assert.Equal(3, form.Get<ComboBox>("Debounce").SelectedIndex);
            // Showing the read options enables Apply, so a change of axis asks first.
            Ui.Answer(() => form.Get<NumericUpDown>("axisCalibrationID").Value = 2, "OK");
            Assert.Equal(100, form.Get<NumericUpDown>("offsetUpDown").Value);
        }
    }
}
