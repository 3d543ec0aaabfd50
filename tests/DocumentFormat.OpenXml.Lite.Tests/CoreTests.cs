using DocumentFormat.OpenXml.Lite.Core.DocumentFS;
using Xunit;

namespace DocumentFormat.OpenXml.Lite.Tests
{
    public class CoreTests
    {
        [Fact]
        public void SandboxIsFoundByPath()
        {
            var id = DocumentFS.CreateSandbox();
            var sandbox = DocumentFS.GetSandbox(id);
            sandbox.CreateDirectory("word/media");
            Assert.Same(sandbox.GetDirectory("word"), DocumentFS.GetDirectory("/" + id + "/word"));
        }
    }
}
