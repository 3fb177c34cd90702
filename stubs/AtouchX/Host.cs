// Stand-in for the ATOUCHX COM server and its PLC station, for Mono on Linux, where there is no
// COM runtime: Register() makes Mono hand `new AtouchApp()` / `new AtouchArch()` to the managed
// stand-ins beside this file, and Main runs an example program in this process with them.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using ATOUCHX;

namespace AtouchXStandIn
{
    public static class Host
    {
        // The server raises its events in order, one after another, from this one thread.
        static readonly BlockingCollection<Action> pending = new BlockingCollection<Action>();

        static Host()
        {
            Thread events = new Thread(() => { foreach (Action raise in pending.GetConsumingEnumerable()) raise(); });
            events.IsBackground = true;
            events.Start();
        }

        /// <summary>
        /// Raises an event later, after those already pending, from the server's event thread.
        /// </summary>
        public static void Later(Action raise)
        {
            pending.Add(raise);
        }

        /// <summary>
        /// Puts creation callbacks for AtouchAppClass and AtouchArchClass into Mono's class-factory
        /// table; each creation gets a new stand-in object.
        /// </summary>
        public static void Register()
        {
            Hashtable factories = (Hashtable)typeof(ExtensibleClassFactory).GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            factories[typeof(AtouchAppClass)] = new ObjectCreationDelegate(aggregator => Marshal.GetIUnknownForObject(new AtouchAppStandIn()));
            factories[typeof(AtouchArchClass)] = new ObjectCreationDelegate(aggregator => Marshal.GetIUnknownForObject(new AtouchArchStandIn()));
        }

        /// <summary>
        /// AtouchX.exe program.exe [arguments]: runs the program in this process with the stand-ins
        /// registered, and returns its exit code.
        /// </summary>
        /// <remarks>
        /// Not [STAThread]: on an STA thread Mono loses the first event subscription made through
        /// the COM object (p10's EndNetGetData).
        /// </remarks>
        public static int Main(string[] args)
        {
            Register();
            // The program's own config (binding redirects) is not read in this domain, so its
            // references that fail to bind are loaded from its folder.
            string folder = Path.GetDirectoryName(Path.GetFullPath(args[0]));
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
            {
                string file = Path.Combine(folder, new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(file) ? Assembly.LoadFrom(file) : null;
            };
            return AppDomain.CurrentDomain.ExecuteAssembly(args[0], args.Skip(1).ToArray());
        }
    }
}
