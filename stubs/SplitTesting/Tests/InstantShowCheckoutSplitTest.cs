// Stand-in for the maker's SplitTesting library.
namespace SplitTesting.Tests
{
    public class InstantShowCheckoutSplitTest : SplitTest<InstantShowCheckoutSplitTest.Groups>
    {
        public enum Groups
        {
            Disabled,
            Enabled
        }
    }
}
