/*
 * Acts as the configuration extension for its node, implementing both configuration interface
 * versions and the node extension interface, but keeping only the node reference set through
 * MalNode.
 */
using IPETRONIK.IPEmotion.Acquisition.MalApi;

namespace TalvoVex
{
    public class CTMAtmelConfiguration : IMalConfigurationExtensionV2, IMalConfigurationExtension, IMalNodeExtension
	{

		private IMalNode malNode=null;
		public void InitAfterUserCreate() {}
		public void InitAfterLoad() {}
		public void CleanupBeforeUserDelete() {}

		public IMalNode MalNode
		{
			get {return malNode;}
			set {malNode=value;}
		}

	    /// <summary>
	    /// The hardware phase hooks here and the acquisition start and stop hooks below all return
	    /// at once, so this class adds no steps to any of these phases.
	    /// </summary>
	    public void PreDetectHardware() {  }
	    public void PostDetectHardware() { }
	    public void PreInitHardware() { }
	    public void PostInitHardware() { }
	    public void PreResetHardware() { }
	    public void PostResetHardware() { }
	    public void PreSyncHardware() { }
	    public void PostSyncHardware() { }
	    public void PreExitConfiguration() { }
	    public void PostExitConfiguration() { }

	    public void PreStartAcquisition() { }
	    public void PostStartAcquisition() { }
	    public void PreStopAcquisition() { }
	    public void PostStopAcquisition() { }
        
    }
}
