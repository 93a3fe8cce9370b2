using System.IO;
using OOJNIAddIn;
using Xunit;

namespace OOJNI.Tests
{
    public class ConnectTests
    {
        [Fact]
        public void AssemblyCacheGivesTheCachedFileOrNothing()
        {
            string path = AssemblyCache.QueryAssemblyInfo("System.Windows.Forms");
            Assert.True(File.Exists(path), path);
            Assert.Equal("System.Windows.Forms.dll", Path.GetFileName(path));
            Assert.Equal("", AssemblyCache.QueryAssemblyInfo("oojni.no.such.assembly"));
        }
    }
}
