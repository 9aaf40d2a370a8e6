/*
 * Implements the node extension interface the same way as SiriusSystem: the three lifecycle hooks
 * do nothing, and MalNode stores and returns the attached node, null included.
 */
using System.Security.Permissions;
using IPETRONIK.IPEmotion.Acquisition.MalApi;

namespace Sirius
{
    public class SiruisChannel : IMalNodeExtension
    {
        private IMalNode malNode;

        #region IMalNodeExtension Members

        public void InitAfterUserCreate()
        {
        }

        public void InitAfterLoad()
        {
        }

        public void CleanupBeforeUserDelete()
        {
        }

        public IMalNode MalNode
        {
            get { return malNode; }
            set { malNode = value; }
        }

        #endregion
    }
}
