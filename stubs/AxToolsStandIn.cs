// Stand-in, not the real server: plays an AxTools COM object (xnDialogs, xnTimer) and the one
// step of Windows' COM runtime that creates an event provider from [ComEventInterface].
// Neither the AxTools server nor COM runs outside Windows; the example and the tests hand this in.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace WelraVan.Stubs
{
    public sealed class AxToolsStandIn : IConnectionPointContainer
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        private readonly Dictionary<Guid, ConnectionPoint> m_ConnectionPoints = new Dictionary<Guid, ConnectionPoint>();

        // sourceInterfaces: the event source interfaces this object fires, e.g. typeof(__xnDialogs)
        public AxToolsStandIn(params Type[] sourceInterfaces)
        {
            foreach (Type source in sourceInterfaces)
            {
                m_ConnectionPoints[source.GUID] = new ConnectionPoint();
            }
        }

        // The runtime's step: create the provider named by the event interface's ComEventInterface with this object.
        public TEvent EventInterface<TEvent>()
        {
            ComEventInterfaceAttribute attribute = typeof(TEvent).GetCustomAttribute<ComEventInterfaceAttribute>();
            return (TEvent)Activator.CreateInstance(attribute.EventProvider, this);
        }

        // Fires an event: calls the given sink method on every sink advised for TSource.
        public void Raise<TSource>(Action<TSource> call)
        {
            foreach (object sink in new List<object>(m_ConnectionPoints[typeof(TSource).GUID].m_Sinks.Values))
            {
                call((TSource)sink);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (!m_ConnectionPoints.TryGetValue(riid, out ConnectionPoint point))
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = point;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        private sealed class ConnectionPoint : IConnectionPoint
        {
            public readonly Dictionary<int, object> m_Sinks = new Dictionary<int, object>();
            private int m_NextCookie = 1;

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = m_NextCookie++;
                m_Sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                if (!m_Sinks.Remove(dwCookie))
                {
                    throw new COMException("No sink under cookie " + dwCookie, CONNECT_E_NOCONNECTION);
                }
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                throw new NotImplementedException();
            }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
            {
                throw new NotImplementedException();
            }

            public void EnumConnections(out IEnumConnections ppEnum)
            {
                throw new NotImplementedException();
            }
        }
    }
}
