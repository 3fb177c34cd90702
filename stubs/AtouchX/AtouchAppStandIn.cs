// Stand-in for the ATOUCHX COM server's AtouchApp object and the PLC stations it reaches: the
// stations come from HWFile, the variables (all 0 at start) from DBFile, and each station keeps
// its variables' values here. Reads and writes complete later through EndNetGetData and
// EndNetPutData, from the server's event thread (Host.Later).
using System;
using System.Collections.Generic;
using System.IO;
using ATOUCHX;

namespace AtouchXStandIn
{
    public class AtouchAppStandIn : IAtouchApp, _IAtouchAppEvents_Event
    {
        const short NotImplemented = (short)AtouchX_Error_Code.arrAT_NotImplemented;
        static readonly Type[] ElementTypes = { typeof(short), typeof(int), typeof(float) };

        class Variable
        {
            public short Station;
            public Array Values;
        }

        // Both null until a successful InitFromFile, and again after Done.
        HashSet<short> stations;
        Dictionary<int, Variable> variables;

        public bool VariantOnly { get; set; }

        public short InitFromFile(string HWFile, string DBFile)
        {
            string[] hw, db;
            try { hw = File.ReadAllLines(HWFile); }
            catch (Exception) { return (short)AtouchX_Error_Code.arrHW_OpenError; }
            try { db = File.ReadAllLines(DBFile); }
            catch (Exception) { return (short)AtouchX_Error_Code.arrDB_OpenError; }

            // hw.ini: a "Station=..." line per station in the [Stations] section.
            stations = new HashSet<short>();
            string section = "";
            foreach (string line in hw)
            {
                if (line.StartsWith("["))
                    section = line.Trim();
                else if (section == "[Stations]" && line.Contains("="))
                    stations.Add(short.Parse(line.Substring(0, line.IndexOf('='))));
            }
            // db.ini: "WID=Station,Type,Rows,Cols", Type as in AtouchX_Variable_Type.
            variables = new Dictionary<int, Variable>();
            foreach (string line in db)
            {
                if (!line.Contains("="))
                    continue;
                string[] f = line.Substring(line.IndexOf('=') + 1).Split(',');
                AtouchX_Variable_Type type = (AtouchX_Variable_Type)Enum.Parse(typeof(AtouchX_Variable_Type), f[1].Trim());
                variables[int.Parse(line.Substring(0, line.IndexOf('=')))] = new Variable
                {
                    Station = short.Parse(f[0]),
                    Values = Array.CreateInstance(ElementTypes[(int)type % 3], int.Parse(f[2]), int.Parse(f[3]))
                };
            }
            return 0;
        }

        public short Done()
        {
            if (variables == null)
                return (short)AtouchX_Error_Code.arrWK_NotInit;
            stations = null;
            variables = null;
            return 0;
        }

        short Find(int WID, short Row, short Col, short Rows, short Cols, out Variable v)
        {
            v = null;
            if (variables == null)
                return (short)AtouchX_Error_Code.arrWK_NotInit;
            if (!variables.TryGetValue(WID, out v))
                return (short)AtouchX_Error_Code.arrDB_NoVariable;
            if (Row < 0 || Rows < 1 || Row + Rows > v.Values.GetLength(0))
                return (short)AtouchX_Error_Code.arrDB_BadRow;
            if (Col < 0 || Cols < 1 || Col + Cols > v.Values.GetLength(1))
                return (short)AtouchX_Error_Code.arrDB_BadCol;
            return 0;
        }

        // A station that HWFile lacks does not answer: the exchange times out.
        int Answer(Variable v)
        {
            if (stations.Contains(v.Station))
                return (int)AtouchX_Communication_State.atfOk;
            return (int)AtouchX_Communication_State.atfTimeout | (int)AtouchX_Communication_Result.atrTimeout;
        }

        public short NetGetDataMtx(int WID, short Row, short Col, short Rows, short Cols, int Param)
        {
            Variable v;
            short err = Find(WID, Row, Col, Rows, Cols, out v);
            if (err != 0)
                return err;
            int result = Answer(v);
            Array data = null;
            if (result == (int)AtouchX_Communication_State.atfOk)
            {
                data = VariantOnly ? new object[Rows, Cols] : Array.CreateInstance(v.Values.GetType().GetElementType(), Rows, Cols);
                for (int r = 0; r < Rows; r++)
                    for (int c = 0; c < Cols; c++)
                        data.SetValue(v.Values.GetValue(Row + r, Col + c), r, c);
            }
            Host.Later(() => { if (EndNetGetData != null) EndNetGetData(WID, result, Param, data); });
            return 0;
        }

        public short NetPutDataMtx(int WID, short Row, short Col, short Rows, short Cols, int Param, object DATA)
        {
            Variable v;
            short err = Find(WID, Row, Col, Rows, Cols, out v);
            if (err != 0)
                return err;
            int result = Answer(v);
            if (result == (int)AtouchX_Communication_State.atfOk)
            {
                Array data = (Array)DATA;
                for (int r = 0; r < Rows; r++)
                    for (int c = 0; c < Cols; c++)
                        v.Values.SetValue(Convert.ChangeType(data.GetValue(r, c), v.Values.GetType().GetElementType()), Row + r, Col + c);
            }
            Host.Later(() => { if (EndNetPutData != null) EndNetPutData(WID, result, Param); });
            return 0;
        }

        public event _IAtouchAppEvents_EndNetGetDataEventHandler EndNetGetData;
        public event _IAtouchAppEvents_EndNetPutDataEventHandler EndNetPutData;
#pragma warning disable CS0067 // accepted, never raised
        public event _IAtouchAppEvents_DbAlarmEventHandler DbAlarm;
        public event _IAtouchAppEvents_StationPlugEventHandler StationPlug;
        public event _IAtouchAppEvents_EndNetComposeEventHandler EndNetCompose;
        public event _IAtouchAppEvents_EndNetGetTimeEventHandler EndNetGetTime;
        public event _IAtouchAppEvents_EndNetPutTimeEventHandler EndNetPutTime;
        public event _IAtouchAppEvents_EndNetIdentifyEventHandler EndNetIdentify;
        public event _IAtouchAppEvents_DbDatagramEventHandler DbDatagram;
#pragma warning restore CS0067

        public short InitFromString(string HW, string DB) { return NotImplemented; }
        public short GetKernelVersion() { return NotImplemented; }
        public short GetInfo(ref object INFO) { return NotImplemented; }
        public short GetHWInfo(short Station, ref object INFO) { return NotImplemented; }
        public short TimeFromDbNet(int DbNetTime, ref DateTime DateTime) { return NotImplemented; }
        public short TimeFromDbNetV(int DbNetTime, ref object DateTime) { return NotImplemented; }
        public short TimeToDbNet(DateTime DateTime, ref int DbNetTime) { return NotImplemented; }
        public short TimeToDbNetV(DateTime DateTime, ref object DbNetTime) { return NotImplemented; }
        public short DbGetInfo(int WID, ref object INFO) { return NotImplemented; }
        public short NetGetData(int WID, int Param) { return NotImplemented; }
        public short NetPutData(int WID, int Param, object DATA) { return NotImplemented; }
        public short LocalGetData(int WID, ref object DATA) { return NotImplemented; }
        public short NetComposeBegin(int WID) { return NotImplemented; }
        public short LocalPutData(int WID, short Row, short Col, short Rows, short Cols, object DATA) { return NotImplemented; }
        public short NetComposeEnd(int WID, short Row, short Col, short Rows, short Cols, int Param) { return NotImplemented; }
        public short DbSetAlarm(int WID, int Param) { return NotImplemented; }
        public short DbResetAlarm(int Param) { return NotImplemented; }
        public short StationStatus(short Station, ref object INFO) { return NotImplemented; }
        public short StationConnect(short Station) { return NotImplemented; }
        public short StationDisconnect(short Station) { return NotImplemented; }
        public short StationSetPlug(short Station, int Param) { return NotImplemented; }
        public short StationSetSelfPlug(short HWType, int Param) { return NotImplemented; }
        public short StationResetPlug(int Param) { return NotImplemented; }
        public short StationSetPriority(short Station, int Priority, ref int OldPriority) { return NotImplemented; }
        public short StationSetPriorityV(short Station, int Priority, ref object OldPriority) { return NotImplemented; }
        public short StationReserve(short Station, bool Set) { return NotImplemented; }
        public short NetGetTime(short Station, int Param) { return NotImplemented; }
        public short NetPutTime(short Station, int Param, DateTime DateTime) { return NotImplemented; }
        public short NetIdentify(short Station, bool Apl, int Param) { return NotImplemented; }
        public short NetReset(int Param) { return NotImplemented; }
        public short GetObjectVersion() { return NotImplemented; }
        public short DbMultiSetAlarm(short Station, int Param) { return NotImplemented; }
        public short GetAttribute(short AttrID, ref object DATA) { return NotImplemented; }
        public short DbSetDatagram(int WID, int Param) { return NotImplemented; }
        public short DbResetDatagram(int WID) { return NotImplemented; }
        public short DbAcceptDatagram(int WID) { return NotImplemented; }
        public short NetReplyDatagram(int WID, int StreamID, int Param, object DATA) { return NotImplemented; }
    }
}
