// Stand-in for the host's MalApi, which is not on these machines: only the members the plug-in uses.
using System.IO;

namespace IPETRONIK.IPEmotion.Acquisition.MalApi
{
    public interface IMalNode
    {
        void TraceInformation(string message);
    }

    public interface IMalNodeExtension
    {
        void InitAfterUserCreate();
        void InitAfterLoad();
        void CleanupBeforeUserDelete();
        IMalNode MalNode { get; set; }
    }

    public interface IMalConfigurationExtensionV2 : IMalNodeExtension
    {
        void PreDetectHardware();
        void PostDetectHardware();
        void PreInitHardware();
        void PostInitHardware();
        void PreResetHardware();
        void PostResetHardware();
        void PreSyncHardware();
        void PostSyncHardware();
        void PreExitConfiguration();
        void PostExitConfiguration();
        void PreStartAcquisition();
        void PostStartAcquisition();
        void PreStopAcquisition();
        void PostStopAcquisition();
    }

    /// <summary>
    /// The host's node: writes each trace message as one line, prefixed with its name.
    /// </summary>
    public class MalNode : IMalNode
    {
        private readonly string name;
        private readonly TextWriter writer;

        public MalNode(string name, TextWriter writer)
        {
            this.name = name;
            this.writer = writer;
        }

        public void TraceInformation(string message)
        {
            writer.WriteLine(name + ": " + message);
        }
    }
}
