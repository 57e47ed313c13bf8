// Stand-in of the flight simulator's managed SimConnect client: records the calls, answers data requests from AircraftState through the form's message queue.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Microsoft.FlightSimulator.SimConnect
{
    public enum SIMCONNECT_DATATYPE { INT32 = 1, FLOAT64 = 4, STRING32 = 6, STRING256 = 9 }
    public enum SIMCONNECT_SIMOBJECT_TYPE { USER = 0 }
    public enum SIMCONNECT_EVENT_FLAG : uint { GROUPID_IS_PRIORITY = 0x10 }

    public class SIMCONNECT_RECV { }
    public class SIMCONNECT_RECV_OPEN : SIMCONNECT_RECV { }
    public class SIMCONNECT_RECV_EXCEPTION : SIMCONNECT_RECV { public uint dwException; }
    public class SIMCONNECT_RECV_EVENT : SIMCONNECT_RECV { public uint uEventID; public uint dwData; }
    public class SIMCONNECT_RECV_SIMOBJECT_DATA_BYTYPE : SIMCONNECT_RECV { public uint dwRequestID; public object[] dwData; }

    public class SimConnect : IDisposable
    {
        public const uint SIMCONNECT_OBJECT_ID_USER = 0;
        public const uint SIMCONNECT_UNUSED = 0xFFFFFFFF;

        #region Simulator side (read and reset by tests)
        /// <summary>The user aircraft's SimVars by name; a requested SimVar missing here reads as 0 or "".</summary>
        public static Dictionary<string, object> AircraftState = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        /// <summary>Every TransmitClientEvent: the mapped sim event name (null if unmapped) and its data.</summary>
        public static List<(string EventName, uint Data)> TransmittedEvents = new List<(string EventName, uint Data)>();
        #endregion

        public delegate void RecvOpenEventHandler(SimConnect sender, SIMCONNECT_RECV_OPEN data);
        public delegate void RecvQuitEventHandler(SimConnect sender, SIMCONNECT_RECV data);
        public delegate void RecvExceptionEventHandler(SimConnect sender, SIMCONNECT_RECV_EXCEPTION data);
        public delegate void RecvEventEventHandler(SimConnect sender, SIMCONNECT_RECV_EVENT data);
        public delegate void RecvSimobjectDataBytypeEventHandler(SimConnect sender, SIMCONNECT_RECV_SIMOBJECT_DATA_BYTYPE data);
        public event RecvOpenEventHandler OnRecvOpen;
#pragma warning disable CS0067 // quit, exceptions and system events come only from a running simulator
        public event RecvQuitEventHandler OnRecvQuit;
        public event RecvExceptionEventHandler OnRecvException;
        public event RecvEventEventHandler OnRecvEvent;
#pragma warning restore CS0067
        public event RecvSimobjectDataBytypeEventHandler OnRecvSimobjectDataBytype;

        private readonly Control ctlWindow;
        private readonly IntPtr hWnd;
        private readonly int intUserEvent;
        private bool bolDisposed;
        private readonly Queue<Action> queReplies = new Queue<Action>();
        public readonly Dictionary<uint, string> ClientEvents = new Dictionary<uint, string>();
        public readonly Dictionary<uint, string> SystemEvents = new Dictionary<uint, string>();
        public readonly Dictionary<uint, List<(string DatumName, string UnitsName, SIMCONNECT_DATATYPE DatumType)>> Definitions = new Dictionary<uint, List<(string DatumName, string UnitsName, SIMCONNECT_DATATYPE DatumType)>>();
        private readonly Dictionary<uint, Type> dicStructs = new Dictionary<uint, Type>();

        /// <summary>
        /// szName, hEventHandle and ConfigIndex are ignored, and construction always succeeds and
        /// queues OPEN, unlike the real managed client, which throws a COMException when no
        /// simulator is running.
        /// </summary>
        public SimConnect(string szName, IntPtr hWnd, uint UserEventWin32, WaitHandle hEventHandle, uint ConfigIndex)
        {
            this.hWnd = hWnd;
            intUserEvent = (int)UserEventWin32;
            ctlWindow = Control.FromHandle(hWnd);
            // The simulator answers a new client with OPEN.
            Post(() => OnRecvOpen?.Invoke(this, new SIMCONNECT_RECV_OPEN()));
        }

        /// <summary>Queues a reply and posts the user message to the window, whose DefWndProc then calls ReceiveMessage.</summary>
        private void Post(Action actReply)
        {
            lock (queReplies) {
                if (bolDisposed) return;
                queReplies.Enqueue(actReply);
            }
            // Through the WinForms queue into the window's own WndProc, which hands unknown messages to DefWndProc.
            ctlWindow.BeginInvoke((MethodInvoker)delegate {
                typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ctlWindow, new object[] { Message.Create(hWnd, intUserEvent, IntPtr.Zero, IntPtr.Zero) });
            });
        }

        public void ReceiveMessage()
        {
            Action actReply;
            while (true) {
                lock (queReplies) {
                    if (bolDisposed || queReplies.Count == 0) return;
                    actReply = queReplies.Dequeue();
                }
                actReply();
            }
        }

        public void MapClientEventToSimEvent(Enum EventID, string EventName)
        {
            lock (ClientEvents) ClientEvents[Convert.ToUInt32(EventID)] = EventName;
        }

        public void SubscribeToSystemEvent(Enum EventID, string SystemEventName)
        {
            lock (SystemEvents) SystemEvents[Convert.ToUInt32(EventID)] = SystemEventName;
        }

        public void TransmitClientEvent(uint ObjectID, Enum EventID, uint dwData, Enum GroupID, SIMCONNECT_EVENT_FLAG Flags)
        {
            string strEvent;
            lock (ClientEvents) ClientEvents.TryGetValue(Convert.ToUInt32(EventID), out strEvent);
            TransmittedEvents.Add((strEvent, dwData));
        }

        public void AddToDataDefinition(Enum DefineID, string DatumName, string UnitsName, SIMCONNECT_DATATYPE DatumType, float fEpsilon, uint DatumID)
        {
            uint intDefine = Convert.ToUInt32(DefineID);
            if (!Definitions.ContainsKey(intDefine)) Definitions[intDefine] = new List<(string DatumName, string UnitsName, SIMCONNECT_DATATYPE DatumType)>();
            Definitions[intDefine].Add((DatumName, UnitsName, DatumType));
        }

        public void RegisterDataDefineStruct<T>(Enum dwID)
        {
            dicStructs[Convert.ToUInt32(dwID)] = typeof(T);
        }

        public void RequestDataOnSimObjectType(Enum RequestID, Enum DefineID, uint dwRadiusMeters, SIMCONNECT_SIMOBJECT_TYPE type)
        {
            uint intDefine = Convert.ToUInt32(DefineID);
            Type typStruct = dicStructs[intDefine];
            FieldInfo[] fields = typStruct.GetFields(BindingFlags.Instance | BindingFlags.Public);
            object objStruct = Activator.CreateInstance(typStruct);
            int i = 0;
            // The simulator sends each datum in the definition's type; the struct's fields take them in definition order.
            foreach (var datum in Definitions[intDefine]) {
                Type typDatum = datum.DatumType == SIMCONNECT_DATATYPE.INT32 ? typeof(int) : datum.DatumType == SIMCONNECT_DATATYPE.FLOAT64 ? typeof(double) : typeof(string);
                object objValue;
                // Each value is read from AircraftState when the request is made, so a later
                // change to AircraftState does not reach the reply that is already queued.
                if (!AircraftState.TryGetValue(datum.DatumName, out objValue) || objValue == null) objValue = typDatum == typeof(string) ? (object)"" : 0;
                objValue = Convert.ChangeType(Convert.ChangeType(objValue, typDatum, CultureInfo.InvariantCulture), fields[i].FieldType, CultureInfo.InvariantCulture);
                fields[i++].SetValue(objStruct, objValue);
            }
            uint intRequest = Convert.ToUInt32(RequestID);
            // dwRadiusMeters and the object type are ignored. Each request gets exactly one reply
            // holding the user aircraft's data.
            Post(() => OnRecvSimobjectDataBytype?.Invoke(this, new SIMCONNECT_RECV_SIMOBJECT_DATA_BYTYPE { dwRequestID = intRequest, dwData = new object[] { objStruct } }));
        }

        public void Dispose()
        {
            lock (queReplies) {
                bolDisposed = true;
                queReplies.Clear();
            }
        }
    }
}
