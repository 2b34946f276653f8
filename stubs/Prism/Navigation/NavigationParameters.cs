// Stand-in for Prism (Prism.Forms), which no registry here serves: the parameters a navigation
// carries to every page it reaches, and the direction it went.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Prism.Navigation
{
    public enum NavigationMode
    {
        Back,
        New
    }

    public interface INavigationParameters : IEnumerable<KeyValuePair<string, object>>
    {
        void Add(string key, object value);

        /// <summary>False, with value = default, when the key is missing or its value is not a T.</summary>
        bool TryGetValue<T>(string key, out T value);
    }

    /// <summary>
    /// Unlike Prism's NavigationParameters, this stub has no constructor taking a query string, no
    /// indexer, and no ContainsKey, Count, Keys, GetValue or GetValues; only Add, TryGetValue and
    /// enumeration exist.
    /// </summary>
    public class NavigationParameters : INavigationParameters
    {
        private readonly List<KeyValuePair<string, object>> _entries = new List<KeyValuePair<string, object>>();

        internal NavigationMode Mode { get; set; } = NavigationMode.New;

        public void Add(string key, object value)
        {
            _entries.Add(new KeyValuePair<string, object>(key, value));
        }

        public bool TryGetValue<T>(string key, out T value)
        {
            foreach (var entry in _entries)
            {
                if (entry.Key != key)
                    continue;

                if (entry.Value is T typed)
                {
                    value = typed;
                    return true;
                }
                if (entry.Value == null && default(T) == null)
                {
                    value = default;
                    return true;
                }
                try
                {
                    value = (T)Convert.ChangeType(entry.Value, Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T));
                    return true;
                }
                catch (Exception e) when (e is InvalidCastException || e is FormatException || e is OverflowException || e is ArgumentNullException)
                {
                    break;
                }
            }

            value = default;
            return false;
        }

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator() => _entries.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public static class INavigationParametersExtensions
    {
        public static NavigationMode GetNavigationMode(this INavigationParameters parameters)
        {
            return parameters is NavigationParameters p ? p.Mode : NavigationMode.New;
        }
    }
}
