using System;
using System.IO;
using System.Linq;
using Play;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The game as play/ starts it, with its PlayerPrefs in a file of its own, driven by typed
    /// commands.
    /// </summary>
    public class Play : IDisposable
    {
        public readonly string prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid().ToString("N") + ".txt");
        readonly StringWriter output = new StringWriter();
        public Game game;

        public Play()
        {
            PlayerPrefs.path = prefs;
            Restart();
        }

        /// <summary>A new launch on the same PlayerPrefs file; what the splash and menu printed.</summary>
        public string Restart()
        {
            output.GetStringBuilder().Clear();
            game = new Game(output);
            game.Start();
            return Take();
        }

        public T Get<T>() where T : MonoBehaviour => game.scene.Get<T>();
        public GameObject Object(string name) => game.scene.Object(name);

        /// <summary>Runs the commands and answers what they printed.</summary>
        public string Run(params string[] commands)
        {
            foreach (var command in commands)
                game.Run(command);
            return Take();
        }

        /// <summary>From the menu to Nisse at home in a new game.</summary>
        public string NewGame() => Run("button New", "wait 200");

        /// <summary>Clicks away any text, clicks an object and picks a button of its menu, then lets Nisse walk.</summary>
        public string Do(string button, string item) => Run("click", "click " + item, "button " + button, "wait 150");

        /// <summary>Interacts with each item in turn.</summary>
        public string Interact(params string[] items) => string.Concat(items.Select(item => Do("Interact", item)));

        /// <summary>Clicks empty space n times: a dialog's next lines.</summary>
        public string Clicks(int n) => Run(Enumerable.Repeat("click", n).ToArray());

        /// <summary>The speech lines in what was printed, in order.</summary>
        public static string[] Said(string printed) => printed.Split('\n')
            .Where(line => line.StartsWith("dialogtext1080: ") && line.Length > "dialogtext1080: ".Length)
            .Select(line => line.Substring("dialogtext1080: ".Length).TrimEnd('\r')).ToArray();

        string Take()
        {
            var text = output.ToString();
            output.GetStringBuilder().Clear();
            return text;
        }

        public void Dispose()
        {
            File.Delete(prefs);
        }
    }
}
