using System.IO;
using System.Linq;
using atouch_p10_cz_02;
using Xunit;
using static Tests.FormDriver;

namespace Tests
{
    /// <summary>
    /// atouch_p10_cz_02: reads and writes three matrix variables of station 1.
    /// </summary>
    public class P10Tests
    {
        const string Example = "atouch_p10_cz_02";

        static string[] Texts(Form1 form, string names)
        {
            return names.Split(' ').Select(name => Text(form, name)).ToArray();
        }

        /// <summary>
        /// Each row writes a matrix with one button and reads it back with another; the float row
        /// expects decimal commas because Folder sets the cs-CZ culture.
        /// </summary>
        [Theory]
        [InlineData("WriteIntMX", "ReadIntMX", "M11IW M12IW M13IW M14IW M15IW", "1 2 3 4 5")]
        [InlineData("WriteLonMX", "ReadLonMX", "M11LW M12LW M21LW M22LW", "112 122 212 222")]
        [InlineData("WriteFloMX", "ReadFloMX", "M11FW M21FW M31FW M41FW", "11,3 21,3 31,3 41,3")]
        public void MatrixWrittenThenRead_ShowsTheWrittenValues(string write, string read, string fields, string values)
        {
            Folder(Example, "hw.ini", "db.ini");
            using (Form1 form = Show(new Form1()))
            {
                Assert.Equal("0", Text(form, "ErrText"));
                Click(form, write);
                Assert.Equal("0", Text(form, "ErrText"));
                Settle();
                Assert.Equal("OK", Text(form, "ComText"));
                Click(form, read);
                Settle();
                Assert.Equal(values.Split(' '), Texts(form, fields));
                Assert.Equal("OK", Text(form, "ComText"));
            }
        }

        [Fact]
        public void VariableOnStationMissingFromHwIni_ShowsTheRawResultCode()
        {
            string folder = Folder(Example, "hw.ini");
            // The copied hw.ini stays, but db.ini becomes one 1x5 integer variable on station 2,
            // which hw.ini lacks.
            File.WriteAllText(Path.Combine(folder, "db.ini"), "1002=2,adbMtxInt,1,5\n");
            using (Form1 form = Show(new Form1()))
            {
                Click(form, "ReadIntMX");
                // The variable exists, so the request is accepted; only its later completion
                // carries the timeout.
                Assert.Equal("0", Text(form, "ErrText"));
                Settle();
                // atfTimeout | atrTimeout
                Assert.Equal("329728", Text(form, "ComText"));
            }
        }

        [Fact]
        public void WithoutHwIni_StartShowsItsOpenError_AndRequestsAreRefused()
        {
            Folder(Example, "db.ini");
            using (Form1 form = Show(new Form1()))
            {
                Assert.Equal("768", Text(form, "ErrText"));
                Click(form, "ReadIntMX");
                // arrWK_NotInit
                Assert.Equal("257", Text(form, "ErrText"));
            }
        }

        [Fact]
        public void Konec_ClosesTheForm()
        {
            Folder(Example, "hw.ini", "db.ini");
            // No using block here: clicking EndProg is expected to dispose the form.
            Form1 form = Show(new Form1());
            Click(form, "EndProg");
            Assert.True(form.IsDisposed);
        }
    }
}
