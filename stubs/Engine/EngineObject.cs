// Stand-in for the engine service, a COM server that can't be had here. Mono creates its classes
// through CoCreateInstance, which the shim (shim/ole32.c) hands to Factory.Create. Each object
// answers for one SB*Class. The state is kept in the application folder named by the environment
// variable ENGINE_FOLDER: the configuration groups (<group>.xml; a group not yet saved comes from
// defaults/), the threat data (threats.xml), History/, Events/, Quarantine/, the Count*.XML
// files and the last scan results. Events are raised as the CLR does on Windows: the interop's
// own event provider is created with this object as its connection point container, and each
// event is a call on the sinks it advised. Only the members that the project calls do work.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using Interop.NorveLin;

namespace Engine
{
    public static class Factory
    {
        public static IntPtr Create(IntPtr clsid)
        {
            var id = (Guid)Marshal.PtrToStructure(clsid, typeof(Guid));
            EngineObject engineObject =
                id == typeof(SBServiceClass).GUID ? new Service() :
                id == typeof(SBScanControlClass).GUID ? new ScanControl() :
                id == typeof(SBThreatDefinitionsClass).GUID ? new ThreatDefinitions() :
                id == typeof(SBActiveProtectionClass).GUID ? new ActiveProtection() :
                id == typeof(SBEmailAVClass).GUID ? new EmailAV() :
                id == typeof(SBLoggerClass).GUID ? new Logger() :
                id == typeof(SBSoftwareUpdatesClass).GUID ? new SoftwareUpdates() :
                id == typeof(SBQuarantineClass).GUID ? (EngineObject)new Quarantine() : null;
            return engineObject == null ? IntPtr.Zero : Marshal.GetIUnknownForObject(engineObject);
        }
    }

    public partial class Logger : EngineObject { }
    public partial class SoftwareUpdates : EngineObject { }
    public partial class Quarantine : EngineObject { }

    public abstract class EngineObject : IConnectionPointContainer
    {
        private readonly Dictionary<Type, object> _providers = new Dictionary<Type, object>();
        private readonly Dictionary<Guid, ConnectionPoint> _points = new Dictionary<Guid, ConnectionPoint>();

        /// <summary>The application folder, with a trailing separator.</summary>
        public static string AppFolder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("ENGINE_FOLDER");
                if (string.IsNullOrEmpty(folder))
                    throw new InvalidOperationException("ENGINE_FOLDER is not set");
                Directory.CreateDirectory(folder);
                return Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            }
        }

        public static string EngineFolder
        {
            get { return Path.GetDirectoryName(typeof(EngineObject).Assembly.Location); }
        }

        /// <summary>The stored file of the application folder, or the shipped default.</summary>
        protected static string StoredOrDefault(string fileName)
        {
            string stored = Path.Combine(AppFolder, fileName);
            return File.Exists(stored) ? stored : Path.Combine(EngineFolder, "defaults", fileName);
        }

        protected static string ReadGroup(string group)
        {
            return File.ReadAllText(StoredOrDefault(group + ".xml"));
        }

        protected static void WriteGroup(string group, string xml)
        {
            File.WriteAllText(Path.Combine(AppFolder, group + ".xml"), xml, System.Text.Encoding.Unicode);
        }

        /// <summary>Hands an add_X or remove_X of a source interface to the interop's provider.</summary>
        protected void Forward(Type eventInterface, string method, Delegate handler)
        {
            object provider;
            lock (_providers)
            {
                if (!_providers.TryGetValue(eventInterface, out provider))
                {
                    var attribute = (ComEventInterfaceAttribute)eventInterface.GetCustomAttributes(typeof(ComEventInterfaceAttribute), false)[0];
                    provider = Activator.CreateInstance(attribute.EventProvider, this);
                    _providers.Add(eventInterface, provider);
                }
            }
            provider.GetType().GetMethod(method).Invoke(provider, new object[] { handler });
        }

        /// <summary>Calls every sink advised for the source interface TSink.</summary>
        protected void Raise<TSink>(Action<TSink> call)
        {
            ConnectionPoint point;
            lock (_points)
                if (!_points.TryGetValue(typeof(TSink).GUID, out point))
                    return;
            foreach (object sink in point.Sinks)
                call((TSink)sink);
        }

        void IConnectionPointContainer.EnumConnectionPoints(out IEnumConnectionPoints connectionPoints)
        {
            throw new NotSupportedException();
        }

        void IConnectionPointContainer.FindConnectionPoint(ref Guid riid, out IConnectionPoint connectionPoint)
        {
            lock (_points)
            {
                ConnectionPoint point;
                if (!_points.TryGetValue(riid, out point))
                    _points.Add(riid, point = new ConnectionPoint());
                connectionPoint = point;
            }
        }

        private sealed class ConnectionPoint : IConnectionPoint
        {
            private readonly Dictionary<int, object> _sinks = new Dictionary<int, object>();
            private int _nextCookie = 1;

            public object[] Sinks
            {
                get { lock (_sinks) return new List<object>(_sinks.Values).ToArray(); }
            }

            public void Advise(object sink, out int cookie)
            {
                lock (_sinks)
                {
                    cookie = _nextCookie++;
                    _sinks.Add(cookie, sink);
                }
            }

            public void Unadvise(int cookie)
            {
                lock (_sinks)
                    _sinks.Remove(cookie);
            }

            public void GetConnectionInterface(out Guid iid)
            {
                throw new NotSupportedException();
            }

            public void GetConnectionPointContainer(out IConnectionPointContainer container)
            {
                throw new NotSupportedException();
            }

            public void EnumConnections(out IEnumConnections connections)
            {
                throw new NotSupportedException();
            }
        }
    }
}
