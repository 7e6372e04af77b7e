// Stand-in for the acquisition host's API, which no package serves: only what the plug-in in
// src/ calls, and one plain node class in place of the host's node tree.
using System.Collections.Generic;

namespace IPETRONIK.IPEmotion.Acquisition.MalApi
{
    /// <summary>
    /// An extension: the host hands it its node and calls its hooks.
    /// </summary>
    public interface IMalNodeExtension
    {
        void InitAfterUserCreate();
        void InitAfterLoad();
        void CleanupBeforeUserDelete();
        IMalNode MalNode { get; set; }
    }

    /// <summary>
    /// A node: its name and its children's extensions.
    /// </summary>
    public interface IMalNode
    {
        string Name { get; set; }
        List<IMalNodeExtension> ChildExtensionList { get; }
    }

    public interface IMalConfigurationExtension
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
    }

    public interface IMalConfigurationExtensionV2
    {
        void PreStartAcquisition();
        void PostStartAcquisition();
        void PreStopAcquisition();
        void PostStopAcquisition();
    }

    /// <summary>
    /// A plain node, created for one extension, whose MalNode it becomes.
    /// </summary>
    public class CMalNode : IMalNode
    {
        private string name = null;
        private List<IMalNodeExtension> childExtensionList = new List<IMalNodeExtension>();

        public CMalNode(IMalNodeExtension extension, string name)
        {
            this.name = name;
            extension.MalNode = this;
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public List<IMalNodeExtension> ChildExtensionList
        {
            get { return childExtensionList; }
        }
    }
}
