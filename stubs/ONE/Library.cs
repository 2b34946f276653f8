// Stand-in for the cloud platform's client SDK and the platform behind it, in process: the library
// (i18n texts, units, parameters, quantity types) and the client's library cache.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ONE.Models.CSharp;

namespace ONE.Common.Library
{
    public class I18NKey
    {
        public string Module { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
    }

    public static class I18NKeyHelper
    {
        public static List<I18NKey> I18NKeyList { get; set; }

        /// <summary>The text for the module and key, or an empty string.</summary>
        public static string GetValue(string module, string key)
        {
            return I18NKeyList?.FirstOrDefault(k => k.Module == module && k.Key == key)?.Value ?? string.Empty;
        }
    }

    /// <summary>The library needs no sign-in.</summary>
    public class LibraryApi
    {
        internal LibraryApi()
        {
        }

        /// <summary>Texts for the language ("en-US" falls back to "en", an unknown language to English).</summary>
        public Task<List<I18NKey>> GetMobilei18nKeysAsync(string language)
        {
            var platform = Platform.Current;
            var name = language ?? string.Empty;
            if (!platform.I18n.TryGetValue(name, out var keys) && !platform.I18n.TryGetValue(name.Split('-', '_')[0], out keys))
            {
                keys = platform.I18n["en"];
            }
            return Task.FromResult(keys.Select(k => new I18NKey { Module = k.Module, Key = k.Key, Value = k.Value }).ToList());
        }

        public Task<List<Unit>> GetUnitsAsync()
        {
            var platform = Platform.Current;
            lock (platform.Gate)
            {
                return Task.FromResult(platform.Units.Select(u => u.Clone()).ToList());
            }
        }

        public Task<List<Parameter>> GetParametersAsync()
        {
            var platform = Platform.Current;
            lock (platform.Gate)
            {
                return Task.FromResult(platform.Parameters.Select(p => p.Clone()).ToList());
            }
        }
    }

    /// <summary>The client's copy of the libraries; its text form is what Load reads back.</summary>
    public class Cache
    {
        private const string MobileLibrary = "NORMETO_MOBILE_RIO";
        private const string FoundationLibrary = "NORMETO_FOUNDATION_LIBRARY";

        public List<I18NKey> I18Nkeys { get; set; }
        public List<Unit> Units { get; set; }
        public List<Parameter> Parameters { get; set; }
        public List<string> QuantityTypes { get; set; }

        /// <summary>Loads the named libraries (comma-separated): the mobile one holds the texts, the foundation one units, parameters and quantity types.</summary>
        public async Task LoadAsync(string language, string libraries)
        {
            var names = (libraries ?? string.Empty).Split(',').Select(n => n.Trim()).ToList();
            var api = new LibraryApi();
            if (names.Contains(MobileLibrary))
            {
                I18Nkeys = await api.GetMobilei18nKeysAsync(language);
            }
            if (names.Contains(FoundationLibrary))
            {
                Units = await api.GetUnitsAsync();
                Parameters = await api.GetParametersAsync();
                QuantityTypes = new List<string>(Platform.Current.QuantityTypes);
            }
        }

        /// <summary>The unit with the library's integer id, from the cached units.</summary>
        public Unit GetUnit(uint intId)
        {
            return Platform.Current.UnitKeys.TryGetValue(intId, out var key) ? Units?.FirstOrDefault(u => u.I18NKey == key) : null;
        }

        public override string ToString()
        {
            return new JObject
            {
                ["i18nKeys"] = I18Nkeys == null ? null : JToken.FromObject(I18Nkeys),
                ["units"] = Units == null ? null : new JArray(Units.Select(Json.To)),
                ["parameters"] = Parameters == null ? null : new JArray(Parameters.Select(Json.To)),
                ["quantityTypes"] = QuantityTypes == null ? null : new JArray(QuantityTypes)
            }.ToString(Formatting.None);
        }

        /// <summary>The cache written by ToString; null for null or unreadable text.</summary>
        public static Cache Load(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return null;
            }
            try
            {
                var o = JObject.Parse(text);
                return new Cache
                {
                    I18Nkeys = o["i18nKeys"]?.Type == JTokenType.Array ? o["i18nKeys"].ToObject<List<I18NKey>>() : null,
                    Units = o["units"]?.Type == JTokenType.Array ? o["units"].Select(t => Json.From<Unit>(t)).ToList() : null,
                    Parameters = o["parameters"]?.Type == JTokenType.Array ? o["parameters"].Select(t => Json.From<Parameter>(t)).ToList() : null,
                    QuantityTypes = o["quantityTypes"]?.Type == JTokenType.Array ? o["quantityTypes"].ToObject<List<string>>() : null
                };
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
