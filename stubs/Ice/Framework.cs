// Stand-in for the host's launcher and base form: the launcher builds the transaction and form,
// loads the transaction and opens the form; the base form binds its controls to the transaction
// when it loads and turns the standard tools into its virtual calls.
using System;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
	public class Win2WebArgs { }

	public class EpiRetrievalSequencer
	{
		/// <summary>
		/// The transaction is not kept, and the sequencer has no members here.
		/// </summary>
		public EpiRetrievalSequencer(EpiTransaction trans) { }
	}

	public abstract class EpiBaseLaunch
	{
		protected EpiTransaction lTrans;
		protected EpiBaseForm lForm;

		protected abstract void InitializeLaunch();

		/// <summary>Builds the screen as the host does: transaction, form, TransactionLoad, LaunchForm.</summary>
		public EpiBaseForm Open(LaunchFormOptions options)
		{
			InitializeLaunch();
			lTrans.TransactionLoad();
			lForm.LaunchForm(options);
			return lForm;
		}

		/// <summary>Opens the screen and runs it as the program's main window.</summary>
		public static void Run(EpiBaseLaunch launch, LaunchFormOptions options)
		{
			Application.EnableVisualStyles();
			Application.ThreadException += (s, e) => ExceptionBox.Show(e.Exception);
			Application.Run(launch.Open(options));
		}
	}

	public class EpiBaseForm : Form
	{
		readonly EpiTransaction trans;
		UltraToolbarsManager toolbars;

		public EpiBaseForm() { }
		public EpiBaseForm(EpiTransaction trans) { this.trans = trans; }

		public string EpiGuid { get; set; }
		public string SearchName { get; set; }
		public bool AllowSendTools { get; set; }
		public bool AutoSubscribe { get; set; }
		public object ReturnObject { get; set; }
		public LaunchFormOptions LaunchFormOpts { get; private set; }
		public object Session { get { return trans == null ? null : trans.Session; } }

		protected internal virtual void LaunchForm(object options) { LaunchFormOpts = options as LaunchFormOptions; }

		/// <summary>Hooks the standard tools and adds the ones the host always has.</summary>
		protected void SetupToolbarImages(UltraToolbarsManager manager)
		{
			toolbars = manager;
			if (!manager.Tools.Exists("RefreshTool")) manager.Tools.Add(new ButtonTool("RefreshTool"));
			if (manager.Tools.Exists("ActionsMenu") && ((PopupMenuTool)manager.Tools["ActionsMenu"]).Tools.Count > 0)
				manager.Tools["ActionsMenu"].SharedProps.Visible = true;
			manager.ToolClick += (s, e) =>
			{
				switch (e.Tool.Key)
				{
					case "NewTool": OnClickNew(); break;
					case "SaveTool": OnClickSave(); break;
					case "DeleteTool": OnClickDelete(); break;
					case "UndoTool": OnClickUndo(); break;
					case "PrimarySearchTool": OnClickSearch(new SearchOptions(SearchMode.ShowDialog)); break;
					case "ExitTool": Close(); break;
					case "CutTool": if (FocusedText() != null) FocusedText().Cut(); break;
					case "CopyTool": if (FocusedText() != null) FocusedText().Copy(); break;
					case "PasteTool": if (FocusedText() != null) FocusedText().Paste(); break;
				}
			};
		}

		TextBoxBase FocusedText()
		{
			Control c = ActiveControl;
			while (c is ContainerControl && ((ContainerControl)c).ActiveControl != null) c = ((ContainerControl)c).ActiveControl;
			return c as TextBoxBase;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (trans != null) trans.BindControls(this);
			Infragistics.Win.UltraWinStatusBar.UltraStatusBar status = Controls.OfType<Infragistics.Win.UltraWinStatusBar.UltraStatusBar>().FirstOrDefault();
			Ice.Core.Session session = Session as Ice.Core.Session;
			if (status != null && session != null) status.Panels["sbpCompany"].Text = session.CompanyID;
			OnFormLoad();
			SetDisplay();
			OnFormLoaded();
			if (trans != null) trans.NotifyAll();
		}

		protected virtual void OnFormLoad() { }
		protected virtual void SetDisplay() { }
		protected virtual void OnFormLoaded() { }
		protected virtual void OnClickNew() { }
		protected virtual void OnClickSave() { }
		protected virtual void OnClickDelete() { }
		protected virtual void OnClickUndo() { }
		protected virtual void OnClickClear() { }
		protected virtual void OnClickSearch(SearchOptions opts) { }
	}

	/// <summary>Starts the other screens this one calls, by name.</summary>
	public static class ProcessCaller
	{
		public static void LaunchForm(object sender, string name, LaunchFormOptions options)
		{
			Type type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name)).First(t => t != null);
			// options.IsModal is not consulted: the screen always opens with ShowDialog, unless
			// StandInDialogs answers for its text, so the caller waits until it closes.
			using (Form form = (Form)Activator.CreateInstance(type, options))
			{
				object answer;
				if (!StandInDialogs.TryAnswer(Describe(form), out answer)) form.ShowDialog();
			}
		}

		/// <summary>The part description viewer: shows the part's description.</summary>
		public static void LaunchPartDesc(object sender, string part, string desc, string column, EpiDataView view, bool readOnly, ref string result)
		{
			using (Form form = new Form { Text = "Part Description: " + part, Width = 420, Height = 260, StartPosition = FormStartPosition.CenterParent })
			{
				form.Controls.Add(new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = readOnly, Text = desc });
				object answer;
				// column and view are not used and result is never assigned, so text edited in the
				// box is not handed back to the caller.
				if (!StandInDialogs.TryAnswer(Describe(form), out answer)) form.ShowDialog();
			}
		}

		static string Describe(Control c)
		{
			return string.Join("\n", new[] { c.Text }.Concat(c.Controls.Cast<Control>().Select(Describe)).Where(t => t != ""));
		}
	}
}
