using System;
using System.Collections.Generic;
using JalroVio.Properties;
using System.Net.Sockets;
using System.Net;
using log4net;

namespace JalroVio.PJManagers
{
    /// <summary>
    /// State for one candidate port: the outcome of its connection test (null while pending) and
    /// whether it has been retired.
    /// </summary>
    internal class PortInfo
    {
        public uint Port;
        public bool? TestResult = null;
        public Socket Socket;
        public bool GotFailure = false; // True if PortInfo is assigned or connection failure resulted in remote port closure
        public PortInfo(uint port)
        {
            Port = port;
        }
    }

    internal class PortSelector
    {
        /// <summary>
        /// One selector per destination host, shared across callers; access to the map is locked,
        /// the selectors themselves are not.
        /// </summary>
        static Dictionary<string, PortSelector> Instances = new Dictionary<string, PortSelector>();
        string Destination;
        PortInfo[] Ports;
        uint PortLastUsed;
        int PortIndexLastUsed = -1;

        /// <summary>
        /// Returns null for a null destination; otherwise creates the selector on first use.
        /// </summary>
        public static PortSelector Instance(string destination)
        {
            if (destination == null)
                return null;

            PortSelector selector;

            lock (Instances)
            {
                Instances.TryGetValue(destination, out selector);

                if (selector == null)
                    Instances[destination] = selector = new PortSelector(destination);
            }

            return selector;
        }
        PortSelector(string destination)
        {
            Destination = destination;

            // Load remembered port
            Load();

            // Do not start port tests here; that may require high load and slow equipment
        }

        string StoreKey()
        {
            return "PortSelector";
        }

        void Save()
        {
            string destination = Destination;
            if (destination == null || destination.Length == 0)
                return;

            Settings.Default[StoreKey()] = PortLastUsed;
            Settings.Default.Save();
        }
        void Load()
        {
            string destination = Destination;
            if (destination == null || destination.Length == 0)
                return;

            try
            {
                // The cast throws if the setting holds a non-uint; that is swallowed and
                // PortLastUsed keeps its prior value.
                PortLastUsed = (uint)Settings.Default[StoreKey()];
            }
            catch
            {
            }
        }

        // Gets next port to test. When tested port is open, it is used
        // Returns false when failed port found (back to start)
        public bool TryNextPort()
        {
            // Don't test failed ports until none are left
            if (Ports == null || Ports.Length < 2)
                return false;

            // Retire last port used
            if (PortIndexLastUsed >= 0 && PortIndexLastUsed < Ports.Length)
            {
                // The port just in use is marked failed before advancing, so each call retires one
                // port.
                Ports[PortIndexLastUsed].GotFailure = true;
            }

            // Get new port
            PortIndexLastUsed++;

            // Wraps around; with ports {5060, 5061} and index 1, the next index is 0. Returns
            // false when the wrapped-to port is already retired.
            if (PortIndexLastUsed < 0 || PortIndexLastUsed >= Ports.Length)
            {
                // Last port used - reset round robin
                PortIndexLastUsed = 0;
            }

            // Can we use selected port?
            return !Ports[PortIndexLastUsed].GotFailure;
        }

        // Retrieves next port to test, without adversely affecting result of TryNextPort()
        public uint PeekPort()
        {
            // Assumes SetPorts has run; Ports is null before that and this throws.
            if (PortIndexLastUsed < 0 || PortIndexLastUsed >= Ports.Length)
            {
                PortIndexLastUsed = 0;
            }

            // Every peek records and saves the chosen port as last used.
            PortLastUsed = Ports[PortIndexLastUsed].Port;
            Save();
            return PortLastUsed;
        }
        // Retrieves next tested port, without adversely affecting result of TryNextPort()
        public uint PeekGoodPort()
        {
            // Become index based
            if (PortIndexLastUsed < 0 || PortIndexLastUsed >= Ports.Length)
            {
                PortIndexLastUsed = 0;
            }

            // Start selection from PortIndexLastUsed which is the preferred port in queue.
            int chosen = -1;
            for (int iport = 0; iport < Ports.Length; iport++)
            {
                // Scans from the preferred index with wraparound; with 3 ports and index 2 the
                // order is 2, 0, 1.
                int jport = iport + PortIndexLastUsed;
                while (jport >= Ports.Length)
                    jport -= Ports.Length;
                // Only completed, successful tests qualify; pending tests (null) are skipped.
                if (Ports[jport].TestResult != null && (bool)Ports[jport].TestResult)
                {
                    // Found a tested, working port
                    chosen = jport;
                    break;
                }
                // Else round robin. Something better than picking directly at random
            }

            if (chosen >= 0)
            {
                PortIndexLastUsed = chosen;

                // Tested port found, use it
                PortLastUsed = Ports[PortIndexLastUsed].Port;
                Save();
                return PortLastUsed;
            }

            // Fallback to the (potentially un-tested) port in the queue
            return PeekPort();
        }

        /// <summary>
        /// Null or empty lists return null. An unchanged list in the same order keeps existing test
        /// results and the current index.
        /// </summary>
        public PortSelector SetPorts(uint[] ports)
        {
            if (ports == null || ports.Length == 0)
                return null;

            bool need = NeedReconfigure(ports);
            if (!need)
                return this;

            Reconfigure(ports);
            return this;
        }

        bool NeedReconfigure(uint[] ports)
        {
            var prev = Ports;
            if (prev == null || prev.Length != ports.Length)
                return true;
            for (int iport = 0; iport < prev.Length; iport++)
            {
                if (prev[iport].Port != ports[iport])
                    return true;
            }
            // Same list: no need to reconfigure
            return false;
        }

        void Reconfigure(uint[] ports)
        {
            Ports = new PortInfo[ports.Length];
            // Reset so a fresh list starts from the remembered port if present, otherwise from
            // index 0 on first peek.
            PortIndexLastUsed = -1;

            // Prepare for connection testing
            for (int iport = 0; iport < ports.Length; iport++)
            {
                var portNumber = ports[iport];
                Ports[iport] = new PortInfo(portNumber);

                if (PortLastUsed != 0 && portNumber == PortLastUsed)
                {
                    PortIndexLastUsed = iport;
                }
            }

            // Look and see if remote host responds on any ports
            IPHostEntry host = Dns.GetHostEntry(Destination);
            // Only the first resolved address is tested; DNS failures propagate to the caller of
            // SetPorts.
            IPAddress ip = host.AddressList[0];

            // Test all ports at the same time:
            //  - the NIC will be the limiting factor, not CPU
            //  - the SIP bouncers in cloud have a setup issue, serializing them for connection test
            for (int iport = 0; iport < Ports.Length; iport++)
            {
                var info = Ports[iport];
                Socket socket = new Socket(ip.AddressFamily, SocketType.Stream, ProtocolType.Tcp);
                info.Socket = socket;

                SocketAsyncEventArgs arg = new SocketAsyncEventArgs();
                arg.UserToken = info; // remember
                arg.Completed += SocketConnectionCompleted;
                arg.RemoteEndPoint = new IPEndPoint(ip, (int)info.Port);

                // ConnectAsync returning false means it finished synchronously and Completed will
                // not fire, so the handler is called directly.
                if (!socket.ConnectAsync(arg))
                {
                    // Completed on the tread
                    SocketConnectionCompleted(socket, arg);
                }
            }
        }
        void SocketConnectionCompleted(object sender, SocketAsyncEventArgs e)
        {
            PortInfo info = e.UserToken as PortInfo;
            if (info == null)
                return;

            // Results arrive on pool threads and are written without locking while PeekGoodPort
            // may read them.
            info.TestResult = e.SocketError == SocketError.Success;
            // The socket only served as a reachability probe and is not kept.
            info.Socket.Dispose();
            Console.WriteLine();
        }
    }
}
