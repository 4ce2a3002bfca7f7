using System;
using System.IO;
using System.Linq;
using Player;
using UnityEngine;
using Xunit;

// The engine stand-in keeps one scene for the whole process, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Each test plays the app from its start, as a user would, through the player's commands.</summary>
    public abstract class PlayerTest : IDisposable
    {
        readonly TextWriter console = Console.Out;
        readonly StringWriter output = new StringWriter();
        protected readonly Session Session;

        protected PlayerTest()
        {
            Console.SetOut(output);
            Session = new Session();
        }

        public void Dispose() => Console.SetOut(console);

        /// <summary>Runs the commands and returns what they printed.</summary>
        protected string Play(params string[] commands)
        {
            output.GetStringBuilder().Clear();
            foreach (var c in commands) Session.Run(c);
            return output.ToString();
        }

        /// <summary>One frame with these fingers down, for what a single command cannot hold still to look at.</summary>
        protected static void Frame(params Touch[] touches) => Session.Frame(touches);

        /// <summary>From the start page to the index, then the menu of that index button.</summary>
        protected string Open(int menu) => Play("wait 7", $"tap Index_Button_{menu}");

        protected GameObject Obj(string name) => Session.Find(name) ?? throw new ArgumentException($"no object {name}");
        protected T Get<T>(string name) where T : Component => Obj(name).GetComponent<T>();
        protected bool Shown(string name) => Obj(name).activeInHierarchy;
        protected string Text(string name) => Get<TextMesh>(name).text;
        protected trading_standards_Main_Controller Main => Get<trading_standards_Main_Controller>("Main_Controller");
        protected static string[] Names(string prefix, int count) => Enumerable.Range(0, count).Select(i => $"{prefix}_{i}").ToArray();
    }
}
