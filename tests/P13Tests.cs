using System.IO;
using atouch_p13_cz_02;
using Xunit;
using static Tests.FormDriver;

namespace Tests
{
    /// <summary>
    /// atouch_p13_cz_02: reads the operation log (archive 1) of a station.
    /// </summary>
    public class P13Tests
    {
        const string Example = "atouch_p13_cz_02";

        static string Log(Form1 form)
        {
            // Folds the box's line breaks to \n so the expected text can be built with \n alone.
            return Text(form, "richTextBox1").Replace("\r\n", "\n");
        }

        [Fact]
        public void ReadPD_ListsEachEntryOnce_ThenReportsNothingNew()
        {
            string folder = Folder(Example, "hw.ini", "db.ini", "PD_Arch.ini", "PD.txt");
            string[] entries = File.ReadAllLines(Path.Combine(folder, "PD.txt"));
            string expected = "";
            for (int i = 0; i < entries.Length; i++)
            {
                string[] fields = entries[i].Split('\t');
                // Each expected line is the index, the first field and the tenth, so every PD.txt
                // line needs at least ten tab-separated fields.
                expected += i + ": " + fields[0] + "\t" + fields[9] + "\n";
            }
            using (Form1 form = Show(new Form1()))
            {
                Assert.Equal("0", Text(form, "ErrText"));
                Click(form, "ReadPD");
                Assert.Equal("0", Text(form, "ErrText"));
                Settle();
                Assert.Equal(expected, Log(form));

                Click(form, "ReadPD");
                expected += "Žádný nový údaj v PD.\n";
                Settle();
                Assert.Equal(expected, Log(form));

                // The station's log grows: the next read lists only the new entry, numbered on.
                File.AppendAllText(Path.Combine(folder, "PD.txt"), "14.12.2026 10:00:00\t4\t0\t0\t0\t0\t0\t0\t0\tKonec směny\n");
                Click(form, "ReadPD");
                // With, say, 12 entries before, the appended entry is listed as index 12.
                expected += entries.Length + ": 14.12.2026 10:00:00\tKonec směny\n";
                Settle();
                Assert.Equal(expected, Log(form));
            }
        }

        [Fact]
        public void WithoutArchiveFile_StartShowsItsOpenError()
        {
            // hw.ini and db.ini are copied, so the missing PD_Arch.ini is the only file that fails
            // to open.
            Folder(Example, "hw.ini", "db.ini", "PD.txt");
            using (Form1 form = Show(new Form1()))
            {
                // arrPA_OpenError
                Assert.Equal("4864", Text(form, "ErrText"));
            }
        }

        [Fact]
        public void WithoutHwIni_StartShowsItsOpenError_AndTheArchiveIsNotSetUp()
        {
            Folder(Example, "db.ini", "PD_Arch.ini", "PD.txt");
            using (Form1 form = Show(new Form1()))
            {
                Assert.Equal("768", Text(form, "ErrText"));
                // With no archive 1 registered, Control refuses it at once, so the code is read
                // without Settle.
                Click(form, "ReadPD");
                // arrPA_BadArchive
                Assert.Equal("4896", Text(form, "ErrText"));
            }
        }

        [Fact]
        public void Konec_ClosesTheForm()
        {
            Folder(Example, "hw.ini", "db.ini", "PD_Arch.ini", "PD.txt");
            Form1 form = Show(new Form1());
            Click(form, "EndProg");
            Assert.True(form.IsDisposed);
        }
    }
}
