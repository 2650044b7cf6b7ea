// Stand-in for the capture control's side of its events: the control is a Windows COM server
// driving a camera, not rebuilt here. It is a connection point container with the one connection
// point for _IDVidCapCtrlEvents, advises sinks by cookie, and raises DebugLog and Progress on the
// sinks advised.
namespace DSwclib3Lib.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class DVidCapCtrlStandIn : IConnectionPointContainer, IConnectionPoint
    {
        // CONNECT_E_NOCONNECTION: no connection point for the IID, or no connection for the cookie.
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        private readonly SortedDictionary<int, _IDVidCapCtrlEvents> m_Sinks = new SortedDictionary<int, _IDVidCapCtrlEvents>();
        private int m_NextCookie = 1;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_IDVidCapCtrlEvents).GUID)
                throw new COMException("No connection point for this interface.", CONNECT_E_NOCONNECTION);
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            m_Sinks.Add(m_NextCookie, (_IDVidCapCtrlEvents)pUnkSink);
            pdwCookie = m_NextCookie++;
        }

        public void Unadvise(int dwCookie)
        {
            if (!m_Sinks.Remove(dwCookie))
                throw new COMException("No connection for this cookie.", CONNECT_E_NOCONNECTION);
        }

        public void RaiseDebugLog(string logEntry)
        {
            foreach (_IDVidCapCtrlEvents sink in m_Sinks.Values) sink.DebugLog(logEntry);
        }

        public void RaiseProgress(float percent)
        {
            foreach (_IDVidCapCtrlEvents sink in m_Sinks.Values) sink.Progress(percent);
        }

        // Nothing in the project calls these.
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }
        public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
    }
}
