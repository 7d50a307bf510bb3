// Stand-in for the maker's SplitTesting library: one instance per split-test type.
using System;
using System.Collections.Concurrent;

namespace SplitTesting
{
    public static class SplitTests
    {
        private static readonly ConcurrentDictionary<Type, object> Instances = new ConcurrentDictionary<Type, object>();

        public static T Get<T>() where T : new()
        {
            return (T)Instances.GetOrAdd(typeof(T), type => new T());
        }
    }
}
