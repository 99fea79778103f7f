/*
 * Checks the drawn pin panel. Hovering names a pin, a right click shows its function as a tooltip,
 * a left click selects it, and pressing a legend tints pins of that kind until release. Colours
 * are read off the screen with Ui.ScreenColour.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace U_HID.Tests
{
    public class PinViewTests
    {
        [Fact]
        public void HoverClickRightClickAndLegendPress()
        {
            byte[] memory = new byte[256];
            memory[5] = 0x81;   // Plug 1 Pin 4: gamepad P1 Button 1 (A)
            memory[105] = 1;
            Child.Run(typeof(PinViewTests), nameof(PinView), "0xD209,0x0410,0", Child.NewMemory(memory));
        }

        static void PinView()
        {
            Form1 form = Ui.Start();
            Panel panel = form.Get<Panel>("uhidPanel");
            // Starting on Pin 3 makes the later hover and click visibly change the shown and
            // selected pin.
            form.SelectPin("Plug 1 Pin 3");
            // Plug 1 Pin 4 lies at (68, 16), its marker at (71, 20).
            panel.Raise("OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 75, 22, 0));
            Assert.Equal("Plug 1 Pin 4", form.Text("plugIDDisplay"));
            panel.Raise("OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, 75, 22, 0));
            Assert.Equal("Plug 1 Pin 4: Gamepad P1 Button 1 (A)", form.Get<ToolTip>("toolTip").GetToolTip(panel));
            panel.Raise("OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 75, 22, 0));
            Assert.Equal("Plug 1 Pin 4", form.Text("comboPin"));
            // (69, 18) turns red once the pin is selected. The marker point (75, 24) is
            // Aquamarine, the colour it returns to after the legend press below.
            Assert.Equal(Color.Red.ToArgb(), panel.ScreenColour(69, 18).ToArgb());
            Assert.Equal(Color.Aquamarine.ToArgb(), panel.ScreenColour(75, 24).ToArgb());

            // Pressing the Gamepad legend (160, 266) tints every switch pin; releasing repaints it.
            panel.Raise("OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 165, 245, 0));
            Assert.Equal(Color.Azure.ToArgb(), panel.ScreenColour(75, 24).ToArgb());
            Assert.Equal(Color.Azure.ToArgb(), panel.ScreenColour(27, 24).ToArgb());
            panel.Raise("OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 165, 245, 0));
            Assert.Equal(Color.Aquamarine.ToArgb(), panel.ScreenColour(75, 24).ToArgb());
            // (27, 24), Azure while the legend was pressed, returns to LightGray, so each pin gets
            // its own colour back.
            Assert.Equal(Color.LightGray.ToArgb(), panel.ScreenColour(27, 24).ToArgb());
        }
    }
}
