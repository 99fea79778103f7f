using System;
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
            Pump();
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

        // Picks the pin in the pin list, as a click on it does.
        public static void SelectPin(this Form1 form, string title)
        {
            form.Get<ComboBox>("comboPin").Text = title;
            Pump();
        }

        // Answers the next modal dialog with a click on the button named by its text.
        public static string Answer(Action open, string button)
        {
            string seen = null;
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null)
                    return;
                timer.Stop();
                seen = string.Join(" ", dialog.Controls.Cast<Control>().Select(c => c.Text));
                dialog.Controls.Cast<Control>().OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
            };
            timer.Start();
            open();
            timer.Dispose();
            return seen;
        }
    }
}
