using System.IO;
using System.Windows.Forms;
using Xunit;

namespace U_HID.Tests
{
    public class BoardRuleTests
    {
        [Fact]
        public void AnLedMustBeDrivenByAGamepadKeyOrMouseButtonPin()
        {
            Child.Run(typeof(BoardRuleTests), nameof(LedSwitch), "0xD209,0x0410,0");
        }

        static void LedSwitch()
        {
            Ui.Start();
            string log = Path.Combine(Child.Folder, "ErrorLog.txt");
            File.Delete(log);
            for (int function = 0; function <= 4; function++)
            {
                Board board = new Board(Form1.maxMacros, Form1.maxPins, 1);
                board.PINS[0].Function = 6;
                board.PINS[0].Secondary = Pin.pinConfig[1].sequence;
                board.PINS[1].Function = function;
                Pin.ErrorCount = 0;
                bool valid = function >= 1 && function <= 3;
                Assert.Equal(valid, board.Valid());
                Assert.Equal(valid, board.PINS[1].HasLed);
                Assert.Equal(valid ? 0 : 1, Pin.ErrorCount);
            }
            Assert.Contains("LED assigned to Pin Plug 1 Pin 3, failed switch validation.", File.ReadAllText(log));
        }

        [Fact]
        public void AnLedPinStoresTheSequenceOfItsSwitch()
        {
            Child.Run(typeof(BoardRuleTests), nameof(LedAssigned), "0xD209,0x0410,0");
        }

        static void LedAssigned()
        {
            Form1 form = FileTests.StartWithKeyPin();
            // A layout whose Plug 1 Pin 3 may drive an LED.
            Pin.pinConfig[0].options |= 32;
            form.SelectPin("Plug 1 Pin 3");
            form.Get<RadioButton>("radioLed").Checked = true;
            form.Get<ComboBox>("ledInternal").Text = "Plug 1 Pin 4";
            Assert.Equal("Board Successfully Reconfigured", form.Text("messages"));
            Assert.Equal(new byte[] { 6, 5 }, new[] { Ui.Memory()[104], Ui.Memory()[54] });
            Assert.True(form.Get<Board>("boards").PINS[1].HasLed);
        }
    }
}
