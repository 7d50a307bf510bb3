// Stand-in for the maker's Common library.
using System;

namespace Common.Tools
{
    public interface IRegeditSession : IDisposable
    {
        void SetValue(string name, string value);
    }
}
