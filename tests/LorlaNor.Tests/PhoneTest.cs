// Test helper: the app started on a phone of its own (a fresh data folder) through the host that
// plays the phone, with the screen read and acted on by the texts a user sees.
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using LorlaNor.Host;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LorlaNor.Tests
{
    public abstract class PhoneTest
    {
        /// <summary>Alerts, toasts and opened links as the phone printed them.</summary>
        protected readonly StringWriter Log = new StringWriter();
        protected Phone Phone { get; private set; }
        protected string Screen { get; private set; }

        protected PhoneTest()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateTempSubdirectory("lorlanor-test").FullName);
            Start();
        }

        /// <summary>Starts the app anew on the same phone (its data folder kept), like a restart.</summary>
        protected void Start()
        {
            Phone = Phone.Start(() => new App(new HostInitializer()), Log);
            Do("net on");
            Do("finger ok");
            Do("gps none");
        }

        protected string Do(string command) => Screen = Phone.Do(command);

        /// <summary>The number of the element whose line (or a line under it) holds the text.</summary>
        protected int N(string text)
        {
            int last = 0;
            foreach (var line in Screen.Split('\n'))
            {
                var m = Regex.Match(line, @"\[(\d+)\]");
                if (m.Success) last = int.Parse(m.Groups[1].Value);
                if (line.Contains(text) && last > 0) return last;
            }
            throw new Xunit.Sdk.XunitException($"'{text}' is not on the screen:\n{Screen}");
        }

        protected string Tap(string text) => Do("tap " + N(text));

        protected string Type(string field, string text) => Do($"type {N(field)} {text}");

        /// <summary>From the first screen, through region selection, to a signed-in dashboard.</summary>
        protected void SignIn(string user = "operator", string password = "Operator#2024")
        {
            Tap("GET STARTED");
            if (Screen.Contains("RegionSelectionPage"))
            {
                Do("pick 1 0");
                Tap("SIGN IN");
            }
            Type("(Username)", user);
            Type("(Password)", password);
            Tap("SIGN IN");
        }

        protected void AssertLogged(string text) => Assert.Contains(text, Log.ToString());
    }
}
