// Stand-in for the ERP framework's message boxes, exception box, localized strings and images:
// plain WinForms message boxes; strings come from the screen module's own Strings.resx.
using System;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

namespace Ice.Lib
{
	public static class EpiMessageBox
	{
		public static DialogResult Show(string text) { return Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.None); }
		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return Show(text, caption, buttons, MessageBoxIcon.None); }

		public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			object answer;
			// Text that StandInDialogs has an answer for shows no box: the call returns that
			// answer, or OK when the answer is not a DialogResult.
			if (StandInDialogs.TryAnswer(text, out answer)) return answer is DialogResult ? (DialogResult)answer : DialogResult.OK;
			return MessageBox.Show(text, caption, buttons, icon);
		}

		public static DialogResult ShowLocale(string key) { return Show(Framework.EpiString.GetString(key)); }
		public static DialogResult ShowLocale(string key, object[] args) { return Show(string.Format(Framework.EpiString.GetString(key), args)); }

		public static DialogResult ShowLocale(string key, string titleKey, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			return Show(Framework.EpiString.GetString(key), Framework.EpiString.GetString(titleKey), buttons, icon);
		}
	}

	public static class ExceptionBox
	{
		public static void Show(Exception ex) {  EpiMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }
	}

	/// <summary>Blank placeholder art: the host's icon library is not available.</summary>
	public static class EpiUIImages
	{
		public static ImageList LargeEnabledImages { get { return Blank(32); } }
		public static ImageList SmallEnabledImages { get { return Blank(16); } }
		/// <summary>
		/// Any name gives 0, the one blank image in each list.
		/// </summary>
		public static int IndexOf(string name) { return 0; }
		public static Image GetImage(string name) { return new Bitmap(16, 16); }

		static ImageList Blank(int size)
		{
			ImageList list = new ImageList { ImageSize = new Size(size, size) };
			list.Images.Add(new Bitmap(size, size));
			return list;
		}
	}
}

namespace Ice.Lib.Framework
{
	public static class EpiString
	{
		static ResourceManager strings;

		/// <summary>The text of key in the module's Strings resource; the key itself when it has none.</summary>
		public static string GetString(string key)
		{
			if (strings == null)
			{
				foreach (System.Reflection.Assembly a in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic))
				{
					string name = a.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith("Strings.resources"));
					if (name != null) strings = new ResourceManager(name.Substring(0, name.Length - ".resources".Length), a);
				}
			}
			return (strings == null ? null : strings.GetString(key)) ?? key;
		}

		public static DialogInfo GetDialogInfo(string key)
		{
			return new DialogInfo { Message = GetString(key), Title = GetString(key + "_title"), Buttons = MessageBoxButtons.OK, Icon = MessageBoxIcon.Information };
		}

		public class DialogInfo
		{
			public string Message;
			public string Title;
			public MessageBoxButtons Buttons;
			public MessageBoxIcon Icon;
		}
	}
}
