using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using AtouchXStandIn;
using Xunit;

// The forms, the stand-in's event thread and the current folder are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Runs an example's Form1 as its Program does, in a fresh folder holding the ini files, with
    /// the stand-in registered and the Czech culture.
    /// </summary>
    static class FormDriver
    {
        /// <summary>
        /// Makes a temp folder the current one and copies the named files of the example's folder
        /// into it.
        /// </summary>
        public static string Folder(string example, params string[] files)
        {
            string source = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(source, "ATOUCHX.slnx")))
                source = Path.GetDirectoryName(source.TrimEnd(Path.DirectorySeparatorChar));
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            foreach (string file in files)
                File.Copy(Path.Combine(source, example, file), Path.Combine(folder, file));
            Environment.CurrentDirectory = folder;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("cs-CZ");
            Host.Register();
            return folder;
        }

        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static void Click(Form form, string name)
        {
            ((Button)form.Controls.Find(name, true)[0]).PerformClick();
        }

        public static string Text(Form form, string name)
        {
            return form.Controls.Find(name, true)[0].Text;
        }

        /// <summary>
        /// Pumps the form's messages until the stand-in has raised every event pending now and the
        /// form has handled them, or five seconds pass.
        /// </summary>
        public static void Settle()
        {
            bool raised = false;
            Host.Later(() => raised = true);
            Stopwatch watch = Stopwatch.StartNew();
            while (!raised && watch.Elapsed < TimeSpan.FromSeconds(5))
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Application.DoEvents();
        }
    }
}
