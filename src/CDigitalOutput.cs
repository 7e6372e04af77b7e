/*
 * Holds the digital-output node type's node reference through MalNode, with create, load and
 * delete hooks that return without doing anything.
 */
using IPETRONIK.IPEmotion.Acquisition.MalApi;

namespace TalvoVex
{
    public class CDigitalOutput : IMalNodeExtension
    {
        private IMalNode malNode = null;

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
    }
}
