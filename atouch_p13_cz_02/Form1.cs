/*
 * Reads records from an ATOUCHX archive into a WinForms window. On load the application is
 * initialized from hw.ini and db.ini, and the archive from PD_Arch.ini only if that returned 0.
 * The read button starts the archive with Control(1, true). Each Sample event appends a record
 * line and accepts it, and Completed stops the archive again. Both events re-enter through Invoke
 * before touching controls.
 */
using System;
using System.Windows.Forms;

namespace atouch_p13_cz_02
{
    public partial class Form1 : Form
    {
        private ATOUCHX.AtouchApp App;
        private ATOUCHX.AtouchArch AArch;
        private int Ind = 0;
        private int Err = 0;

        public Form1()
        {
            InitializeComponent();
            App = new ATOUCHX.AtouchApp();
            AArch = new ATOUCHX.AtouchArch();
            AArch.Completed += new ATOUCHX._IAtouchArchEvents_CompletedEventHandler(AArch_Completed);
            AArch.Sample += new ATOUCHX._IAtouchArchEvents_SampleEventHandler(AArch_Sample);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            Err = App.InitFromFile("hw.ini", "db.ini");
            if (Err == 0)
                Err = AArch.InitFromFile("PD_Arch.ini");
            ErrText.Text = Err.ToString();
        }

        void AArch_Completed(int AID, int Samples)
        {
            if (InvokeRequired)
                Invoke(new DelCompleted(AArch_Completed), new object[] { AID, Samples });
            else
            {
                // Reading is switched back off once the archive reports completion.
                AArch.Control(1, false);
                if (!boSample)
                    richTextBox1.AppendText("Žádný nový údaj v PD.\n");
            }
        }

        /// <summary>
        /// Cleared by ReadPD_Click and set by AArch_Sample, so Completed can tell whether this read
        /// produced any record.
        /// </summary>
        bool boSample;
        void AArch_Sample(int AID, object DATA)
        {
            string str;
            if (InvokeRequired)
                Invoke(new DelSample(AArch_Sample), new object[] { AID, DATA });
            else
            {
                // Ind is never reset, so numbering continues across reads.
                str = (Ind++) + ": ";
                // If DATA is not an Object[], the line holds only the index.
                if (DATA is Object[])
                {
                    Object[] Arr = (Object[])DATA;
                    str += String.Format("{0}\t{1}", Arr[0], Arr[9]);
                }
                str += "\n";
                AArch.Accept(1, true);
                richTextBox1.AppendText(str);
                boSample = true;
            }
        }

        private delegate void DelCompleted(int AID, int Samples);
        private delegate void DelSample(int AID, Object DATA);

        private void ReadPD_Click(object sender, EventArgs e)
        {
            boSample = false;
            Err = AArch.Control(1, true);
            ErrText.Text = Err.ToString();
        }

        private void EndProg_Click(object sender, EventArgs e)
        {
            // Shuts down the archive before the application object, the reverse of the load order.
            AArch.Done();
            App.Done();
            Close();
        }
    }
}
