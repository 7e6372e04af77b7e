/*
 * Checks with xUnit that a module built by CProgram.CreateModule(2) takes position-based channel
 * names from the module's user-create hook, and that no other channel, module, configuration or
 * acquisition hook changes the names. Names gives the module's name first, then each child's name
 * in list order.
 */
using System.Linq;
using System.Reflection;
using IPETRONIK.IPEmotion.Acquisition.MalApi;
using TalvoVex.Example;
using Xunit;

namespace TalvoVex.Tests
{
    /// <summary>
    /// One test a job, on a module created as the host does.
    /// </summary>
    public class CJobTests
    {
        private static string[] Names(CAtmel module)
        {
            return module.MalNode.ChildExtensionList.Select(c => c.MalNode.Name).Prepend(module.MalNode.Name).ToArray();
        }

        [Fact]
        public void CreateNamesChannelsByPosition()
        {
            CAtmel module = CProgram.CreateModule(2);
            module.InitAfterUserCreate();
            // Two outputs give 4 + 4 + 2 channels, so 11 names including the module's.
            Assert.Equal(new[] { "Atmel", "AIN-1", "AIN-2", "AIN-3", "AIN-4", "DIN-1", "DIN-2", "DIN-3", "DIN-4", "DOUT-1", "DOUT-2" }, Names(module));
        }

        [Fact]
        public void ChannelAndModuleHooksKeepTheHostsNames()
        {
            // The module's user-create hook is left out, so the names compared are the ones
            // CreateModule gave.
            CAtmel module = CProgram.CreateModule(2);
            string[] given = Names(module);
            foreach (IMalNodeExtension channel in module.MalNode.ChildExtensionList)
            {
                channel.InitAfterUserCreate();
                channel.InitAfterLoad();
                channel.CleanupBeforeUserDelete();
            }
            module.InitAfterLoad();
            module.CleanupBeforeUserDelete();
            Assert.Equal(given, Names(module));
        }

        [Fact]
        public void ConfigurationAndAcquisitionHooksLeaveTheNames()
        {
            CAtmel module = CProgram.CreateModule(2);
            module.InitAfterUserCreate();
            string[] given = Names(module);
            CTMAtmelConfiguration configuration = new CTMAtmelConfiguration();
            new CMalNode(configuration, "Configuration");
            // Reflection calls every hook of both interfaces with no arguments, in whatever order
            // GetMethods returns them.
            foreach (MethodInfo hook in typeof(IMalConfigurationExtension).GetMethods().Concat(typeof(IMalConfigurationExtensionV2).GetMethods()))
            {
                hook.Invoke(configuration, null);
            }
            Assert.Equal(given, Names(module));
        }
    }
}
