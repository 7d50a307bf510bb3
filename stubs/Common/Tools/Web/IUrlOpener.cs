// Stand-in for the maker's Common library: opens a link in the user's browser.
using System;

namespace Common.Tools.Web
{
    public interface IUrlOpener
    {
        void OpenUrl(Uri uri);
    }
}
