// Stand-in for the host's dialog plumbing: every stand-in dialog (message box, search, prompt,
// serial selection, report, log) records what it shows here and takes its answer from Answers
// when a test has queued one; with nothing queued it shows the real window.
using System.Collections.Generic;

namespace Ice.Lib
{
	public static class StandInDialogs
	{
		/// <summary>Answers queued by a test, taken in order by the next dialogs shown.</summary>
		public static readonly Queue<object> Answers = new Queue<object>();
		/// <summary>The text of every dialog shown, in order.</summary>
		public static readonly List<string> Shown = new List<string>();

		public static bool TryAnswer(string text, out object answer)
		{
			Shown.Add(text);
			answer = null;
			if (Answers.Count == 0) return false;
			answer = Answers.Dequeue();
			return true;
		}
	}
}
