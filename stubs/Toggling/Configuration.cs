// Stand-in for the maker's Toggling library. Here a toggle is enabled when the environment variable
// named after the toggle's class is "true".
using System;

namespace Toggling
{
    public static class Configuration
    {
        public static bool IsEnabled<T>()
        {
            return Environment.GetEnvironmentVariable(typeof(T).Name) == "true";
        }
    }
}
