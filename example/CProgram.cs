/*
 * Builds a module with analog inputs, digital inputs and a chosen number of digital outputs. It
 * then drives the module through the host's lifecycle: user-create hooks, load hooks, every
 * configuration and acquisition hook in Pre/Post pairs, a printout of each channel, and delete
 * hooks. In the create, load and delete phases the channels are called before the module. The
 * configuration gets its own node, outside the module's children.
 */
using System;
using System.Collections.Generic;
using IPETRONIK.IPEmotion.Acquisition.MalApi;

namespace TalvoVex.Example
{
    /// <summary>
    /// Does the host's part: creates, loads, configures, prints and deletes a module.
    /// </summary>
    public class CProgram
    {
        /// <summary>
        /// Creates a CAtmel's node and its children, each on its own node, inputs then outputs.
        /// </summary>
        public static CAtmel CreateModule(int digitalOutputs)
        {
            CAtmel module = new CAtmel();
            // The module's node owns this list, so channels added here become
            // module.MalNode.ChildExtensionList.
            List<IMalNodeExtension> channels = new CMalNode(module, "Atmel").ChildExtensionList;
            for (int i = 0; i < 8 + digitalOutputs; i++)
            {
                // Position picks the type: with 2 outputs, i 0-3 are analog inputs, 4-7 digital
                // inputs and 8-9 digital outputs; a negative count such as -3 leaves five
                // channels, four analog and one digital.
                IMalNodeExtension channel = i < 4 ? new CAnalogInput() : i < 8 ? (IMalNodeExtension)new CDigitalInput() : new CDigitalOutput();
                // The node is kept only through the channel's MalNode, which the constructor sets;
                // names run from Channel 1 to Channel 8 plus the output count.
                new CMalNode(channel, "Channel " + (i + 1));
                channels.Add(channel);
            }
            return module;
        }

        public static void Main(string[] args)
        {
            // Defaults to 4 outputs, so 12 channels; a non-numeric argument makes int.Parse throw.
            CAtmel module = CreateModule(args.Length > 0 ? int.Parse(args[0]) : 4);
            List<IMalNodeExtension> channels = module.MalNode.ChildExtensionList;
            foreach (IMalNodeExtension channel in channels)
            {
                channel.InitAfterUserCreate();
            }
            module.InitAfterUserCreate();

            foreach (IMalNodeExtension channel in channels)
            {
                channel.InitAfterLoad();
            }
            module.InitAfterLoad();

            CTMAtmelConfiguration configuration = new CTMAtmelConfiguration();
            new CMalNode(configuration, "Configuration");
            configuration.PreDetectHardware();
            configuration.PostDetectHardware();
            configuration.PreInitHardware();
            configuration.PostInitHardware();
            configuration.PreResetHardware();
            configuration.PostResetHardware();
            configuration.PreSyncHardware();
            configuration.PostSyncHardware();
            configuration.PreStartAcquisition();
            configuration.PostStartAcquisition();
            configuration.PreStopAcquisition();
            configuration.PostStopAcquisition();
            configuration.PreExitConfiguration();
            configuration.PostExitConfiguration();

            foreach (IMalNodeExtension channel in channels)
            {
                Console.WriteLine(channel.GetType().Name + " " + channel.MalNode.Name);
            }

            foreach (IMalNodeExtension channel in channels)
            {
                channel.CleanupBeforeUserDelete();
            }
            module.CleanupBeforeUserDelete();
        }
    }
}
