// Stand-in for the maker's Toolbox library: builds a URI and sets its query parameters.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Toolbox.UriTools
{
    public class BuildUri
    {
        private readonly UriBuilder _builder;
        private readonly List<KeyValuePair<string, string>> _parameters;

        private BuildUri(string uri)
        {
            _builder = new UriBuilder(uri);
            _parameters = _builder.Query.TrimStart('?')
                .Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(pair => pair.Split(new[] { '=' }, 2))
                .Select(parts => new KeyValuePair<string, string>(
                    Uri.UnescapeDataString(parts[0]),
                    parts.Length > 1 ? Uri.UnescapeDataString(parts[1]) : string.Empty))
                .ToList();
        }

        public static BuildUri FromString(string uri)
        {
            return new BuildUri(uri);
        }

        public BuildUri AddOrReplaceParam(string name, string value)
        {
            var parameter = new KeyValuePair<string, string>(name, value);
            var index = _parameters.FindIndex(existing => existing.Key == name);
            if (index < 0)
            {
                _parameters.Add(parameter);
            }
            else
            {
                _parameters[index] = parameter;
            }

            return this;
        }

        public Uri Please()
        {
            _builder.Query = string.Join("&", _parameters.Select(parameter =>
                Uri.EscapeDataString(parameter.Key) + "=" + Uri.EscapeDataString(parameter.Value)));
            return _builder.Uri;
        }
    }
}
