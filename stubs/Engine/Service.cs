// Part of the engine service's stand-in (see EngineObject.cs): the service, the real-time
// protection and the email protection objects.
using System.Linq;
using System.Xml.Linq;
using Interop.NorveLin;

namespace Engine
{
    public partial class Service : EngineObject
    {
        public void GetApplicationFolder(out string appFolder)
        {
            appFolder = AppFolder;
        }

        public void GetServiceState(out SBService_StateEnum state)
        {
            state = SBService_StateEnum.SBService_StateResumed;
        }

        public void GetConfig(out string configXml)
        {
            configXml = ReadGroup("ServiceConfig");
        }

        public void SetConfig(string configXml)
        {
            WriteGroup("ServiceConfig", configXml);
            Raise<_ISBServiceEvents>(sink => sink.ServiceConfigChangeCB());
        }
    }

    public partial class ActiveProtection : EngineObject
    {
        /// <summary>The state follows the stored APConfig's Enabled.</summary>
        public void GetAPState(out SBActiveProtection_StateEnum state, out SBActiveProtection_StatusEnum status)
        {
            bool enabled = (bool)XDocument.Parse(ReadGroup("APConfig")).Root.Attribute("Enabled");
            state = enabled ? SBActiveProtection_StateEnum.SBActiveProtection_StateEnabled : SBActiveProtection_StateEnum.SBActiveProtection_StateDisabled;
            status = SBActiveProtection_StatusEnum.SBActiveProtection_StatusOk;
        }

        public void GetConfig(out string configXml)
        {
            configXml = ReadGroup("APConfig");
        }

        public void SetConfig(string configXml)
        {
            WriteGroup("APConfig", configXml);
            Raise<_ISBActiveProtectionEvents>(sink => sink.APConfigChangeCB());
        }
    }

    public partial class EmailAV : EngineObject
    {
        public void GetConfig(out string configXml)
        {
            configXml = ReadGroup("EmailConfig");
        }

        public void SetConfig(string configXml)
        {
            WriteGroup("EmailConfig", configXml);
            Raise<_ISBEmailAVEvents>(sink => sink.EmailAVConfigChangeCB());
        }
    }
}
