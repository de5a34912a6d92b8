using TemplateFoundation.Core;
using Xunit;

namespace Tests
{
    /// <summary>
    /// A loader in another assembly than the library, as a site declares one.
    /// </summary>
    public class TestResourceLoader : EmbeddedResourceLoader
    {
    }

    /// <summary>
    /// Loading this assembly's embedded text resources.
    /// </summary>
    public class EmbeddedResourceLoaderTests
    {
        [Fact]
        public void LoadsTheSubclassAssemblysResourceOrNull()
        {
            TestResourceLoader loader = new TestResourceLoader();
            Assert.Equal("Hello from the test assembly", loader.LoadTextFile("/Data/Hello.txt").Trim());
            Assert.Null(loader.LoadTextFile("/Data/Missing.txt"));
        }
    }
}
