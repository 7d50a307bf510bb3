// Stand-in for the maker's SplitTesting library.
namespace SplitTesting.Tests
{
    public class LowResolutionSplitTest : SplitTest<LowResolutionSplitTest.Groups>
    {
        public enum Groups
        {
            Disabled,
            Enabled
        }
    }
}
