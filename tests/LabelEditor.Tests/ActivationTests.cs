using System.Configuration;
using TLWindowsEditorWinFormsDemo;
using TLWindowsEditorWinFormsDemo.Services;
using Xunit;

namespace LabelEditor.Tests
{
    public class ActivationTests
    {
        [Fact]
        public void AKeyIsRefusedWhenTheSerialCannotBeRead()
        {
            // Here, as under Mono anywhere, the volume serial cannot be read: no key passes.
            Program.licenceAccess = true;
            ActivationUtil.hassAcces(Util.getHash(""), 0);
            Assert.False(Program.licenceAccess);
        }

        [Fact]
        public void ASavedKeyIsReadBackWhereProgramReadsIt()
        {
            try
            {
                Assert.True(Util.saveLicence("cle-de-test"));
                // Read from the file, as the next start reads it.
                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                Assert.Equal("cle-de-test", config.AppSettings.Settings[Program.keyCleActivation].Value);
            }
            finally
            {
                Util.saveLicence("");
            }
        }
    }
}
