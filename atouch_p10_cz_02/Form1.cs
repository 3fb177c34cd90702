/*
 * Reads and writes three small controller matrices through an AtouchApp object. Each button sends
 * a NetGetDataMtx or NetPutDataMtx request and shows only that call's return code in ErrText. The
 * outcome arrives later through the EndNetGetData or EndNetPutData event. The handlers move onto
 * the UI thread and report to ComText. For reads, the last request argument (1, 2 or 3) matches
 * the Param case that picks the array type and the boxes to fill. Form1_Load must run InitFromFile
 * before any request, and Done is called before closing.
 */
using System;
using System.Windows.Forms;

using ATOUCHX;

namespace atouch_p10_cz_02
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// These signatures match the event handlers, so Invoke can call the same methods again
        /// with the same arguments.
        /// </summary>
        private delegate void DelEndGetData(int WID, int Result, int Param, object DATA);
        private delegate void DelEndPutData(int WID, int Result, int Param);

        public Form1()
        {
            InitializeComponent();
            App = new AtouchApp();
            // Subscribing here means the handlers are in place before any button can start a
            // request.
            App.EndNetGetData += new _IAtouchAppEvents_EndNetGetDataEventHandler(App_EndNetGetData);
            App.EndNetPutData += new _IAtouchAppEvents_EndNetPutDataEventHandler(App_EndNetPutData);
        }

        private void App_EndNetPutData(int WID, int Result, int Param)
        {
            // The event can arrive on a non-UI thread. Invoke runs this method again on the UI
            // thread, where InvokeRequired is false, so only the else branch touches the controls.
            if (InvokeRequired)
            {
                DelEndPutData d = new DelEndPutData(App_EndNetPutData);
                this.Invoke(d, new object[] { WID, Result, Param});
            }
            else
            {  
                // The atfOk bit of Result marks a completed exchange; any other value is shown raw
                // so the controller's code stays visible.
                if ((Result & (int)AtouchX_Communication_State.atfOk) != 0)
                    ComText.Text = "OK";
                else
                    ComText.Text = Result.ToString();
            }
        }

        private void App_EndNetGetData(int WID, int Result, int Param, object DATA)
        {
            if (InvokeRequired)
            {
                DelEndGetData d = new DelEndGetData(App_EndNetGetData);
                this.Invoke(d, new object[] { WID, Result, Param, DATA });
            }
            else
            {
                if ((Result & (int)AtouchX_Communication_State.atfOk) != 0)
                {
                    ComText.Text = "OK";
                    // The shape depends on Param: case 1 is a 1x5 short row, case 2 a 2x2 int
                    // matrix, and case 3 a 4x1 float column. These match the row and column
                    // arguments of the matching requests. If DATA holds another array type, the
                    // cast throws.
                    switch (Param)
                    {
                        case 1:
                            short[,] IntV = (short[,])DATA;
                            M11IW.Text = IntV[0, 0].ToString();
                            M12IW.Text = IntV[0, 1].ToString();
                            M13IW.Text = IntV[0, 2].ToString();
                            M14IW.Text = IntV[0, 3].ToString();
                            M15IW.Text = IntV[0, 4].ToString();

                            break;

                        case 2:
                            int[,] LonV = (int[,])DATA;
                            M11LW.Text = LonV[0, 0].ToString();
                            M12LW.Text = LonV[0, 1].ToString();
                            M21LW.Text = LonV[1, 0].ToString();
                            M22LW.Text = LonV[1, 1].ToString();
                            break;

                        case 3:
                            float[,] FloV = (float[,])DATA;
                            // float.ToString uses the current culture, so 11.3 shows as "11,3"
                            // under a comma-decimal culture, like the designer's defaults.
                            M11FW.Text = FloV[0, 0].ToString();
                            M21FW.Text = FloV[1, 0].ToString();
                            M31FW.Text = FloV[2, 0].ToString();
                            M41FW.Text = FloV[3, 0].ToString();
                            break;
                    }
                }
                else
                    ComText.Text = Result.ToString();
            }
        }

        //Inicializace při startu programu
        private void Form1_Load(object sender, EventArgs e)
        {
            // The init result stays in Err and is shown so the user can see whether setup
            // succeeded before reading or writing.
            Err = App.InitFromFile("hw.ini", "db.ini");
            App.VariantOnly = false;

            ErrText.Text = Err.ToString();
        }

        //Funkce volaná při ukončení programu
        private void EndProg_Click(object sender, EventArgs e)
        {
            // Done runs before Close so App is shut down while the form still exists.
            App.Done();

            Close();
        }

        private void ReadIntMX_Click(object sender, EventArgs e)
        {
            // The 1 and 5 give the 1x5 shape that case 1 unpacks. The final 1 routes the reply to
            // the MI boxes.
            Err = App.NetGetDataMtx(1002, 0, 0, 1, 5, 1);
            ErrText.Text = Err.ToString();
        }

        private void ReadLonMX_Click(object sender, EventArgs e)
        {
            Err = App.NetGetDataMtx(1004, 0, 0, 2, 2, 2);
            ErrText.Text = Err.ToString();
        }

        private void ReadFloMX_Click(object sender, EventArgs e)
        {
            Err = App.NetGetDataMtx(1006, 0, 0, 4, 1, 3);
            ErrText.Text = Err.ToString();
        }

        private void WriteIntMX_Click(object sender, EventArgs e)
        {
            // Convert.ToInt16 throws on non-numeric text, or on values outside -32768..32767 such
            // as "40000". In that case no request is sent.
            object[,] IntV = new object[1, 5];
            IntV[0, 0] = Convert.ToInt16(M11I.Text);
            IntV[0, 1] = Convert.ToInt16(M12I.Text);
            IntV[0, 2] = Convert.ToInt16(M13I.Text);
            IntV[0, 3] = Convert.ToInt16(M14I.Text);
            IntV[0, 4] = Convert.ToInt16(M15I.Text);
            Err = App.NetPutDataMtx(1002, 0, 0, 1, 5, 1, IntV);
            ErrText.Text = Err.ToString();
        }

        private void WriteLonMX_Click(object sender, EventArgs e)
        {
            object[,] LonV = new object[2, 2];
            LonV[0, 0] = Convert.ToInt32(M11L.Text);
            LonV[0, 1] = Convert.ToInt32(M12L.Text);
            LonV[1, 0] = Convert.ToInt32(M21L.Text);
            LonV[1, 1] = Convert.ToInt32(M22L.Text);

            Err = App.NetPutDataMtx(1004, 0, 0, 2, 2, 2, LonV);
            ErrText.Text = Err.ToString();
        }

        private void WriteFloMX_Click(object sender, EventArgs e)
        {
            object[,] FloV = new object[4, 1];
            // Convert.ToSingle parses with the current culture, so "11,3" reads as 11.3 only where
            // the decimal separator is a comma.
            FloV[0, 0] = Convert.ToSingle(M11F.Text);
            FloV[1, 0] = Convert.ToSingle(M21F.Text);
            FloV[2, 0] = Convert.ToSingle(M31F.Text);
            FloV[3, 0] = Convert.ToSingle(M41F.Text);

            Err = App.NetPutDataMtx(1006, 0, 0, 4, 1, 3, FloV);
            ErrText.Text = Err.ToString();
        }
    }
}
