using Xunit;

namespace CovnerToSystem.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void Placeholder()
        {
        }
    }
}
