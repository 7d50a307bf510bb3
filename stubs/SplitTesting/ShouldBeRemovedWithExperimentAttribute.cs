// Stand-in for the maker's SplitTesting library: marks code that goes when the named experiment ends.
using System;

namespace SplitTesting
{
    [AttributeUsage(AttributeTargets.Class)]
    public class ShouldBeRemovedWithExperimentAttribute : Attribute
    {
        public ShouldBeRemovedWithExperimentAttribute(Type splitTest)
        {
        }
    }
}
