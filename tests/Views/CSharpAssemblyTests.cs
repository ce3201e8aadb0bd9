using System.Linq;
using System.Threading;
using TxtEditor;
using Xunit;

namespace Tests.Views
{
    public class CSharpAssemblyTests
    {
        [Fact]
        public void ReadingTheProjectAssemblyLoadsTheMacroReferences()
        {
            var references = new CSharpAssembly().CSharpProjectAssembly.AssemblyReferences;

            // The references arrive on a background worker; the named ones come before the AppDomain's.
            Assert.True(SpinWait.SpinUntil(() => references.Any(a => a.GetName().Name == "System.Windows.Forms"), 10000));
            var names = references.Select(a => a.GetName().Name).ToList();
            Assert.Contains("mscorlib", names);
            Assert.Contains("System.Xml", names);
        }
    }
}
