// Stand-in for the ATOUCHX COM server's AtouchArch object and the operation logs of the PLC
// stations: ARFile names an entries file per archive ("AID=file", one entry a line, its fields
// separated by tabs), read afresh on every run, as the station's log may have grown.
using System;
using System.Collections.Generic;
using System.IO;
using ATOUCHX;

namespace AtouchXStandIn
{
    public class AtouchArchStandIn : IAtouchArch, _IAtouchArchEvents_Event
    {
        const short NotImplemented = (short)AtouchX_Error_Code.arrAT_NotImplemented;

        readonly Dictionary<int, string> archives = new Dictionary<int, string>();
        // Per archive: the entries read (accepted) so far, and the entry raised last.
        readonly Dictionary<int, int> accepted = new Dictionary<int, int>();
        readonly Dictionary<int, int> raised = new Dictionary<int, int>();

        public short InitFromFile(string ARFile)
        {
            string[] lines;
            try { lines = File.ReadAllLines(ARFile); }
            catch (Exception) { return (short)AtouchX_Error_Code.arrPA_OpenError; }
            string folder = Path.GetDirectoryName(Path.GetFullPath(ARFile));
            foreach (string line in lines)
            {
                if (line.Contains("="))
                    archives[int.Parse(line.Substring(0, line.IndexOf('=')))] = Path.Combine(folder, line.Substring(line.IndexOf('=') + 1).Trim());
            }
            return 0;
        }

        public short Control(int AID, bool Run)
        {
            if (!archives.ContainsKey(AID))
                return (short)AtouchX_Error_Code.arrPA_BadArchive;
            if (Run)
                Host.Later(() => Read(AID));
            return 0;
        }

        void Read(int AID)
        {
            string[] entries = File.ReadAllLines(archives[AID]);
            int first;
            accepted.TryGetValue(AID, out first);
            int samples = 0;
            for (int i = first; i < entries.Length; i++)
            {
                raised[AID] = i;
                string[] fields = entries[i].Split('\t');
                if (Sample != null)
                    Sample(AID, Array.ConvertAll<string, object>(fields, field => field));
                samples++;
            }
            if (Completed != null)
                Completed(AID, samples);
        }

        public short Accept(int AID, bool OK)
        {
            if (OK && raised.ContainsKey(AID))
                accepted[AID] = raised[AID] + 1;
            return 0;
        }

        public short Done() { return 0; }

        public event _IAtouchArchEvents_SampleEventHandler Sample;
        public event _IAtouchArchEvents_CompletedEventHandler Completed;
#pragma warning disable CS0067 // accepted, never raised
        public event _IAtouchArchEvents_LastInfoReadingEventHandler LastInfoReading;
        public event _IAtouchArchEvents_LastInfoWritingEventHandler LastInfoWriting;
#pragma warning restore CS0067

        public short InitFromString(string AR) { return NotImplemented; }
        public short GetObjectVersion() { return NotImplemented; }
        public short Handler(int AID, ref int Status, ref object DATA) { return NotImplemented; }
        public short HandlerV(int AID, ref object Status, ref object DATA) { return NotImplemented; }
        public short GetStatus(int AID, ref short Status) { return NotImplemented; }
        public short GetStatusV(int AID, ref object Status) { return NotImplemented; }
        public short GetInfo(int AID, ref object INFO) { return NotImplemented; }
        public short Reset(int AID) { return NotImplemented; }
        public short GetLogText(int AID, object DATA, ref string Prefix, ref string Text) { return NotImplemented; }
        public short GetLogTextV(int AID, object DATA, ref object Prefix, ref object Text) { return NotImplemented; }
        public short Invalidate(int AID) { return NotImplemented; }
        public short InvalidateArch(string WorkFile, int Index, int Time, short Station) { return NotImplemented; }
        public short InvalidateLog(string WorkFile, int Index, int DATA, short Station) { return NotImplemented; }
        public short GetExtendedStatus(int AID, ref short Status, ref int Error) { return NotImplemented; }
        public short GetExtendedStatusV(int AID, ref object Status, ref object Error) { return NotImplemented; }
    }
}
