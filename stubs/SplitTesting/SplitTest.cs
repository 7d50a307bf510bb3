// Stand-in for the maker's SplitTesting library. Here a test is added and rolled with a group when
// the environment variable named after the test's class holds that group's name, such as
// LowResolutionSplitTest=Enabled.
using System;

namespace SplitTesting
{
    public abstract class SplitTest<TGroups>
    {
        public bool AddedAndRolledWith(TGroups group)
        {
            return Environment.GetEnvironmentVariable(GetType().Name) == group.ToString();
        }
    }
}
