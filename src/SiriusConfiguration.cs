/*
 * Implements the configuration extension interface for a node. It keeps the node it is attached to
 * and writes a trace message through that node when it is assigned. Every other hook has an empty
 * body, including the create, load and delete hooks and the before-and-after hooks for hardware,
 * configuration exit and acquisition. The assigned node is its only state.
 */
using System.Security.Permissions;
using IPETRONIK.IPEmotion.Acquisition.MalApi;

namespace Sirius
{
    public class SiriusConfiguration : IMalConfigurationExtensionV2
    {
        /// <summary>
        /// Written only by the MalNode setter; stays null until that setter runs.
        /// </summary>
        private IMalNode malNode;

        #region IMalConfigurationExtensionV2 Members

        public void InitAfterUserCreate()
        {
        }

        public void InitAfterLoad()
        {
        }

        public void CleanupBeforeUserDelete()
        {
        }

        #endregion

        #region IMalNodeExtension Members

        public IMalNode MalNode
        {
            get { return malNode; }
            // The value is stored before tracing through the field, so a null value replaces the
            // old node and then throws on the trace call.
            set 
            { 
                malNode = value;
                malNode.TraceInformation("DIAGNOSTICS mode");
            }
        }

        #endregion

        #region IMalConfigurationExtensionv2 Members

        public void PreDetectHardware()
        {
        }

        public void PostDetectHardware()
        {
        }

        public void PreInitHardware()
        {
        }

        public void PostInitHardware()
        {
        }

        public void PreResetHardware()
        {
        }

        public void PostResetHardware()
        {
        }

        public void PreSyncHardware()
        {
        }

        public void PostSyncHardware()
        {
        }

        public void PreExitConfiguration()
        {
        }

        public void PostExitConfiguration()
        {
        }

        public void PreStartAcquisition()
        {
        }

        public void PostStartAcquisition()
        {
        }

        public void PreStopAcquisition()
        {
        }

        public void PostStopAcquisition()
        {
        }
        #endregion
    }
}
