using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace U_HID.Tests
{
    // The main window as Program starts it, and a user's hand on its controls.
    public static class Ui
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static Form1 Start(params string[] args)
        {
            Form1 form = new Form1(args);
            form.Show();
            // Xvfb has no window manager to activate the window, as a desktop does.
            form.Raise("OnActivated", EventArgs.Empty);
            return form;
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++)
                Application.DoEvents();
        }

        public static T Get<T>(this object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        public static void Set(this object owner, string name, object value)
        {
            owner.GetType().GetField(name, Any).SetValue(owner, value);
        }

        public static object Call(this object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethods(Any).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(owner, args);
        }

        public static string Text(this Form1 form, string control)
        {
            object item = form.Get<object>(control);
            return item is Control ? ((Control)item).Text : ((ToolStripItem)item).Text;
        }

        // The stand-in board's memory, as the last write left it.
        public static byte[] Memory()
        {
            return File.ReadAllBytes(Environment.GetEnvironmentVariable("UHID_BOARD_MEMORY"));
        }

        // Raises one of the control's own events (OnMouseMove, OnMouseDown, ...).
        public static void Raise(this Control control, string handler, EventArgs e)
        {
            control.Call(handler, e);
            Pump();
        }

        // The colour on the screen at a point of the control.
        public static Color ScreenColour(this Control control, int x, int y)
        {
            Pump();
            System.Threading.Thread.Sleep(200);
            using (Bitmap pixel = new Bitmap(1, 1))
            {
                using (Graphics g = Graphics.FromImage(pixel))
                    g.CopyFromScreen(control.PointToScreen(new Point(x, y)), Point.Empty, new Size(1, 1));
                return pixel.GetPixel(0, 0);
            }
        }

        // Picks the pin in the pin list, as a click on it does.
        public static void SelectPin(this Form1 form, string title)
        {
            form.Get<ComboBox>("comboPin").Text = title;
            Pump();
        }

        // Answers the modal dialogs that follow, each with a click on the button named by its text;
        // returns what the last one showed.
        public static string Answer(Action open, params string[] buttons)
        {
            string seen = null;
            var answered = new System.Collections.Generic.List<Form>();
            int next = 0;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !answered.Contains(f));
                if (dialog == null || next == buttons.Length)
                    return;
                answered.Add(dialog);
                seen = dialog.Text + " " + string.Join(" ", dialog.Controls.Cast<Control>().Select(c => c.Text));
                string button = buttons[next++];
                dialog.Controls.Cast<Control>().OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
            };
            timer.Start();
            open();
            timer.Dispose();
            return seen;
        }
    }
}
