using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace U_HID.Tests
{
    // Each test runs its steps in a child process of this assembly, started from this folder, where
    // the program's layouts lie beside the exe as they lie beside U_HID.exe; the stand-in board is
    // set for that process alone.
    public static class Child
    {
        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;

        public static int Main(string[] args)
        {
            string[] name = args[0].Split(':');
            MethodInfo step = typeof(Child).Assembly.GetType(name[0]).GetMethod(name[1], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            try
            {
                step.Invoke(null, args.Skip(1).ToArray());
                return 0;
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine(e.InnerException);
                return 1;
            }
        }

        public static string NewMemory(params byte[] bytes)
        {
            string file = Path.Combine(Path.GetTempPath(), "uhid-" + Guid.NewGuid().ToString("N") + ".bin");
            if (bytes.Length > 0)
                File.WriteAllBytes(file, bytes);
            return file;
        }

        // Runs a program of this folder with the board set; returns its exit code and its output.
        public static Tuple<int, string> Start(string program, string arguments, string board, string memory, int seconds = 60)
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", program + " " + arguments);
            start.WorkingDirectory = Folder;
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            start.EnvironmentVariables.Remove("UHID_BOARD");
            if (board != null)
                start.EnvironmentVariables["UHID_BOARD"] = board;
            start.EnvironmentVariables["UHID_BOARD_MEMORY"] = memory ?? NewMemory();
            using (Process child = Process.Start(start))
            {
                var output = child.StandardOutput.ReadToEndAsync();
                var error = child.StandardError.ReadToEndAsync();
                if (!child.WaitForExit(seconds * 1000))
                {
                    child.Kill();
                    return Tuple.Create(-1, "timed out\n" + output.Result + error.Result);
                }
                return Tuple.Create(child.ExitCode, output.Result + error.Result);
            }
        }

        // Runs a static method of the test assembly (Type:Method) in the child; it passes when the
        // method returns.
        public static string Run(Type type, string method, string board = null, string memory = null, params string[] arguments)
        {
            Tuple<int, string> result = Start("U_HID.Tests.exe", type.FullName + ":" + method + " " + string.Join(" ", arguments.Select(a => "\"" + a + "\"")), board, memory);
            Assert.True(result.Item1 == 0, result.Item2);
            return result.Item2;
        }

        // Runs one step that writes to the board, then another after a restart on the same board.
        public static void RunThenRestart(Type type, string write, string afterRestart, string board)
        {
            string memory = NewMemory();
            Run(type, write, board, memory);
            Run(type, afterRestart, board, memory);
        }
    }
}
