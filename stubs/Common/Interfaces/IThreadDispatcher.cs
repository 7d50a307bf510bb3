// Stand-in for the maker's Common library: the UI-thread dispatcher the program hands in.
using System;

namespace Common.Interfaces
{
    public interface IThreadDispatcher
    {
        void Invoke(ThreadDispatcherPriority priority, Action action);
    }
}
