/*
 * Gives each event provider type of the interop assembly a recording connection point, subscribes
 * one handler twice, then checks which interface the provider asked for and which cookies Dispose
 * releases.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using ATOUCHX;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The library's event providers, which the CLR uses on Windows to turn a coclass's events into
    /// connection-point calls (Mono sends the events to the interface itself, so they are run here
    /// on a recording connection point).
    /// </summary>
    public class EventProviderTests
    {
        /// <summary>
        /// Acts as the container and as its only connection point: it returns itself, keeps the
        /// asked interface id, numbers sinks from 1 and logs unadvised cookies in call order; the
        /// other members throw, so any provider that calls them fails the test.
        /// </summary>
        class Recorder : IConnectionPointContainer, IConnectionPoint
        {
            public Guid Asked;
            public List<int> Unadvised = new List<int>();
            int cookies;

            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { Asked = riid; ppCP = this; }
            public void Advise(object pUnkSink, out int pdwCookie) { pdwCookie = ++cookies; }
            public void Unadvise(int dwCookie) { Unadvised.Add(dwCookie); }
            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
            public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
            public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Each row holds the provider's type name, its event interface and a subscription to one
        /// of its events, cast to Action&lt;object&gt; since a bare lambda cannot be stored in
        /// object[].
        /// </summary>
        public static IEnumerable<object[]> Providers()
        {
            yield return new object[] { "_IAtouchAppEvents_EventProvider", typeof(_IAtouchAppEvents),
                (Action<object>)(p => ((_IAtouchAppEvents_Event)p).EndNetGetData += (w, r, c, d) => { }) };
            yield return new object[] { "_IAtouchArchEvents_EventProvider", typeof(_IAtouchArchEvents),
                (Action<object>)(p => ((_IAtouchArchEvents_Event)p).Sample += (a, d) => { }) };
            yield return new object[] { "_IAtouchEvents_EventProvider", typeof(_IAtouchEvents),
                (Action<object>)(p => ((_IAtouchEvents_Event)p).EndReqGetData += (h, r, c) => { }) };
        }

        [Theory]
        [MemberData(nameof(Providers))]
        public void Dispose_UnadvisesEverySinkOfTheEventInterface(string provider, Type eventInterface, Action<object> subscribe)
        {
            Recorder recorder = new Recorder();
            object instance = Activator.CreateInstance(typeof(AtouchAppClass).Assembly.GetType("ATOUCHX." + provider), recorder);
            // Two subscriptions should mean two Advise calls, giving cookies 1 and 2, which
            // Dispose must then unadvise in that order.
            subscribe(instance);
            subscribe(instance);
            Assert.Equal(eventInterface.GUID, recorder.Asked);

            ((IDisposable)instance).Dispose();
            Assert.Equal(new[] { 1, 2 }, recorder.Unadvised);
        }
    }
}
