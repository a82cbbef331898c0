// Stand-in for the host's user interface (not the host itself): what the host would show its user is recorded
// here, and answers to prompts and dialogs come from what the user (the start, or a test) queued.
using System.Collections.Generic;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static partial class HostUser
    {
        /// <summary>Answers to the next prompts or dialog fields, in order.</summary>
        public static readonly Queue<object> Answers = new Queue<object>();
        /// <summary>What the host showed outside forms: navigated URLs, files sent to the user, prompts.</summary>
        public static readonly List<string> Shown = new List<string>();
        /// <summary>Where files sent to the user land.</summary>
        public static string OutputFolder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "host-output");
        /// <summary>Where attachment files and blobs are stored.</summary>
        public static string StorageFolder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "host-storage");

        static HostUser() { XppRuntime.Resetting += () => { lock (Answers) Answers.Clear(); lock (Shown) Shown.Clear(); }; }

        /// <summary>The user's answer to a prompt: the next queued answer, else the prompt's default.</summary>
        public static object Answer(string prompt, object defaultAnswer)
        {
            Show("prompt: " + prompt);
            lock (Answers) return Answers.Count > 0 ? Answers.Dequeue() : defaultAnswer;
        }

        public static void Show(string text) { lock (Shown) Shown.Add(text); }
    }
}
