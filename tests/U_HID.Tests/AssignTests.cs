using System.Windows.Forms;
using Xunit;

namespace U_HID.Tests
{
    // General tab: each change is written to the board, verified, and read back after a restart.
    public class AssignTests
    {
        const string KeyboardBoard = "0xD209,0x0410,0", GamepadBoard = "0xD209,0x0412,0";

        [Fact]
        public void KeyWithShiftedKeyAndShiftOption()
        {
            Child.RunThenRestart(typeof(AssignTests), nameof(AssignKey), nameof(KeyAfterRestart), KeyboardBoard);
        }

        static void AssignKey()
        {
            Form1 form = Ui.Start();
            form.SelectPin("Plug 1 Pin 4");
            form.Get<TextBox>("NickName").Text = "Fire";
            form.Get<RadioButton>("radioSwitch").Checked = true;
            form.Get<RadioButton>("radioKey").Checked = true;
            form.Get<ComboBox>("primaryText").Text = "A";
            Assert.Equal("Board Successfully Reconfigured", form.Text("messages"));
            form.Get<ComboBox>("secondaryText").Text = "B";
            form.Get<CheckBox>("swopKey").Checked = true;
            byte[] memory = Ui.Memory();
            Assert.Equal(new byte[] { 4, 5, 0x12 }, new[] { memory[5], memory[55], memory[105] });
            form.SelectPin("Plug 1 Pin 5");
            form.SelectPin("Plug 1 Pin 4");
            Assert.Equal("Fire", form.Text("NickName"));
        }

        static void KeyAfterRestart()
        {
            Form1 form = Ui.Start();
            form.SelectPin("Plug 1 Pin 4");
            Assert.True(form.Get<RadioButton>("radioKey").Checked);
            Assert.Equal("A", form.Text("primaryText"));
            Assert.Equal("B", form.Text("secondaryText"));
            Assert.True(form.Get<CheckBox>("swopKey").Checked);
            form.Get<RadioButton>("radioDisabled").Checked = true;
            Assert.Equal(new byte[] { 0, 0, 0 }, new[] { Ui.Memory()[5], Ui.Memory()[55], Ui.Memory()[105] });
        }

        [Fact]
        public void GamepadButtonAndMouseButton()
        {
            Child.RunThenRestart(typeof(AssignTests), nameof(AssignGamepadAndMouse), nameof(GamepadAndMouseAfterRestart), GamepadBoard);
        }

        static void AssignGamepadAndMouse()
        {
            Form1 form = Ui.Start();
            Assert.Equal("Board is in Dinput Mode", form.Text("ModeLabel"));
            form.SelectPin("Plug 1 Pin 5");
            form.Get<RadioButton>("radioSwitch").Checked = true;
            Assert.Equal("P1 Button 1 (A)", form.Text("primaryGP"));
            form.Get<ComboBox>("primaryGP").Text = "P1 Ljoy-D";
            form.Get<ComboBox>("secondaryGP").Text = "P2 Button 2 (B)";
            Assert.Equal(new byte[] { 0x98, 0x9B, 1 }, new[] { Ui.Memory()[6], Ui.Memory()[56], Ui.Memory()[106] });

            form.SelectPin("Plug 2 Pin 3");
            form.Get<RadioButton>("radioMouse").Checked = true;
            Assert.Equal("Select a primary mouse button action.", form.Text("messages"));
            Assert.Equal(0, Ui.Memory()[112]);
            form.Get<ComboBox>("primaryCombo").SelectedIndex = 3;
            Assert.Equal(new byte[] { 3, 3 }, new[] { Ui.Memory()[12], Ui.Memory()[112] });
        }

        static void GamepadAndMouseAfterRestart()
        {
            Form1 form = Ui.Start();
            form.SelectPin("Plug 1 Pin 5");
            Assert.True(form.Get<RadioButton>("radioGamepad").Checked);
            Assert.Equal("P1 Ljoy-D", form.Text("primaryGP"));
            Assert.Equal("P2 Button 2 (B)", form.Text("secondaryGP"));
            form.SelectPin("Plug 2 Pin 3");
            Assert.True(form.Get<RadioButton>("radioMouse").Checked);
            Assert.Equal("Right", form.Text("primaryCombo"));
        }

        [Fact]
        public void SpinnerPairOnTheBoardThatShowsIt()
        {
            Child.RunThenRestart(typeof(AssignTests), nameof(AssignSpinner), nameof(SpinnerAfterRestart), KeyboardBoard);
        }

        static void AssignSpinner()
        {
            Form1 form = Ui.Start();
            Assert.True(form.Get<RadioButton>("radioQuadMouse").Visible);
            form.SelectPin("Plug 1 Pin 3");
            form.Get<RadioButton>("radioQuadMouse").Checked = true;
            form.Get<RadioButton>("quadYBtn").Checked = true;
            form.Get<CheckBox>("checkPin1").Checked = true;
            // Both pins of the pair take the axis; the reverse flag goes to the selected pin only.
            byte[] memory = Ui.Memory();
            Assert.Equal(new byte[] { 2, 1, 4, 2, 0, 4 }, new[] { memory[4], memory[54], memory[104], memory[5], memory[55], memory[105] });
            form.Get<RadioButton>("quadratureButtonRadio").Checked = true;
            form.Get<ComboBox>("quadratureButtonList").SelectedIndex = 2;
            Assert.Equal(new byte[] { 0x12, 0x12 }, new[] { Ui.Memory()[4], Ui.Memory()[5] });
        }

        static void SpinnerAfterRestart()
        {
            Form1 form = Ui.Start();
            form.SelectPin("Plug 1 Pin 4");
            Assert.True(form.Get<RadioButton>("radioQuadMouse").Checked);
            Assert.True(form.Get<RadioButton>("quadratureButtonRadio").Checked);
            Assert.Equal(" 5 - 6", form.Text("quadratureButtonList"));
        }

        [Fact]
        public void BadInputGivesItsMessageAndWritesNothing()
        {
            Child.Run(typeof(AssignTests), nameof(BadInput), KeyboardBoard);
        }

        static void BadInput()
        {
            Form1 form = Ui.Start();
            form.SelectPin("Plug 3 Pin 3");
            form.Get<RadioButton>("radioKey").Checked = true;
            Assert.Equal("Enter a primary key.", form.Text("messages"));
            form.Get<ComboBox>("primaryText").Text = "Macro 1";
            Assert.Equal("Undefined Macro selected.", form.Text("messages"));
            Assert.Equal(new byte[] { 0, 0, 0 }, new[] { Ui.Memory()[20], Ui.Memory()[70], Ui.Memory()[120] });
        }
    }
}
