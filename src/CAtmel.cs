/*
 * Names a newly created node's children by their position in the list, as analog inputs, digital
 * inputs and digital outputs; it otherwise only stores its node.
 */
using System.Collections.Generic;
using IPETRONIK.IPEmotion.Acquisition.MalApi;

namespace TalvoVex
{
    public class CAtmel : IMalNodeExtension
    {
        private IMalNode malNode = null;

        public void InitAfterUserCreate()
        {
            // MalNode must already be set, and the list needs at least eight children, or the
            // fixed indexes in the first two loops throw.
            List<IMalNodeExtension> children = MalNode.ChildExtensionList;
            for (int i = 0; i < 4; i++)
            {
                children[i].MalNode.Name = "AIN-" + (i+1);
            }

            for (int i = 4; i < 8; i++)
            {
                children[i].MalNode.Name = "DIN-" + (i-3);
            }

            for (int i = 8; i < children.Count; i++)
            {
                // Numbering restarts at 1 for each group: index 3 becomes AIN-4, index 4 becomes
                // DIN-1, index 8 becomes DOUT-1 and index 9 becomes DOUT-2.
                children[i].MalNode.Name = "DOUT-" +(i-7);
            }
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
