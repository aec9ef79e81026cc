// Stand-in for the Epicor client's base form, launch and dialogs (Ice.Lib.Framework), and for the client forms
// that this form opens (Warehouse Bin Entry, Erp.UI.App.TransactionLogEntry), which show as plain windows.
// Dialogs show for real; a test answers them through the one seam Dialogs.Answer, set by its own call.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
	public static class Dialogs
	{
		/// <summary>Test seam: when set, it answers each dialog in place of the user.</summary>
		public static Func<Form, DialogResult> Answer;

		internal static DialogResult Show(Form dialog)
		{
			using (dialog)
				return Answer != null ? Answer(dialog) : dialog.ShowDialog();
		}

		internal static DialogResult Message(string text, string caption, params DialogResult[] buttons)
		{
			return Show(new MessageDialog(text, caption, buttons));
		}
	}

	public class MessageDialog : Form
	{
		public MessageDialog(string text, string caption, DialogResult[] buttons)
		{
			Text = caption;
			Message = text;
			ClientSize = new Size(400, 120);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			Controls.Add(new Label { Text = text, Location = new Point(12, 12), Size = new Size(376, 64) });
			int x = ClientSize.Width - 88 * buttons.Length;
			foreach (DialogResult result in buttons)
			{
				Controls.Add(new Button { Text = result.ToString(), DialogResult = result, Location = new Point(x, 86), Size = new Size(80, 25) });
				x += 88;
			}
			AcceptButton = (Button)Controls[1];
		}

		public string Message { get; private set; }
	}

	/// <summary>The search picker: lists the rows found; OK (or a double click) chooses the current one.</summary>
	public class SearchDialog : Form
	{
		public SearchDialog(string title, DataTable rows)
		{
			Rows = rows;
			Text = title;
			ClientSize = new Size(520, 300);
			StartPosition = FormStartPosition.CenterScreen;
			DataGridView grid = new DataGridView { Dock = DockStyle.Fill, DataSource = rows, ReadOnly = true, AllowUserToAddRows = false,
				SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
			grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) DialogResult = DialogResult.OK; };
			FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
			Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
			buttons.Controls.AddRange(new Control[] { cancel, ok });
			Controls.Add(grid);
			Controls.Add(buttons);
			AcceptButton = ok;
			CancelButton = cancel;
			FormClosing += (s, e) =>
			{
				if (DialogResult == DialogResult.OK && Chosen == null && grid.CurrentRow != null)
					Chosen = ((DataRowView)grid.CurrentRow.DataBoundItem).Row;
			};
		}

		public DataTable Rows { get; private set; }
		public DataRow Chosen { get; set; }
	}

	public static class ProcessCaller
	{
		/// <summary>Opens another client form; here a plain window naming it and the value handed in.</summary>
		public static void LaunchForm(object sender, string formName, LaunchFormOptions options, bool modal)
		{
			Form window = new Form { Text = formName, Name = formName, ClientSize = new Size(360, 80) };
			window.Controls.Add(new Label { Dock = DockStyle.Fill, Text = formName + Environment.NewLine + "Value: " + options.ValueIn });
			window.Show();
		}
	}

	/// <summary>Starts a form: makes its transaction and form with the session and the launch options.</summary>
	public abstract class EpiBaseLaunch
	{
		protected EpiTransaction lTrans;
		protected EpiBaseForm lForm;

		public object Session { get; private set; }

		protected abstract void InitializeLaunch();

		public EpiBaseForm Start(object session, LaunchFormOptions options)
		{
			Session = session;
			InitializeLaunch();
			lForm.LaunchFormOpts = options;
			return lForm;
		}
	}

	/// <summary>The client's base form: loads the transaction, binds the controls and routes the standard tools.</summary>
	public class EpiBaseForm : Form
	{
		readonly EpiTransaction oTrans;

		public EpiBaseForm() { }

		public EpiBaseForm(EpiTransaction trans)
		{
			oTrans = trans;
		}

		public string SearchName { get; set; }
		public bool AllowSendTools { get; set; }
		public string EpiGuid { get; set; }
		public object Session { get { return oTrans.Session; } }
		public LaunchFormOptions LaunchFormOpts { get; internal set; }

		/// <summary>Takes over the form's toolbars: adds the standard tools the base form owns and routes the tool clicks.</summary>
		protected void SetupToolbarImages(UltraToolbarsManager manager)
		{
			UltraToolbar standard = manager.Toolbars.Find(t => t.Key == "Standard Tools");
			foreach (string[] tool in new[] { new[] { "RefreshTool", "&Refresh" }, new[] { "ClearTool", "C&lear" } })
			{
				ButtonTool button = new ButtonTool(tool[0]);
				button.SharedProps.Caption = tool[1];
				manager.Tools.Add(button);
				standard.NonInheritedTools.Add(button);
			}
			manager.ToolClick += (s, e) => ClickTool(e.Tool.Key);
			manager.ShowToolbars();
		}

		void ClickTool(string key)
		{
			switch (key)
			{
				case "NewTool": OnClickNew(); break;
				case "SaveTool": OnClickSave(); break;
				case "DeleteTool": OnClickDelete(); break;
				case "UndoTool": OnClickUndo(); break;
				case "ClearTool": OnClickClear(); break;
				case "PrimarySearchTool": OnClickSearch(new SearchOptions(SearchMode.ShowDialog)); break;
				case "ExitTool": Close(); break;
				default: OnClickMiscTool(key); break;
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			oTrans.TransactionLoad();
			Bind(this);
			SetDisplay();
			oTrans.NotifyAll();
			OnFormLoaded();
		}

		void Bind(Control parent)
		{
			foreach (Control control in parent.Controls)
			{
				IEpiBound bound = control as IEpiBound;
				if (bound != null && !string.IsNullOrEmpty(bound.EpiBinding))
					oTrans.Bind(control, bound.EpiBinding);
				Bind(control);
			}
		}

		protected virtual void SetDisplay() { }
		protected virtual void OnFormLoaded() { }
		protected virtual void OnClickNew() { }
		protected virtual void OnClickSave() { }
		protected virtual void OnClickDelete() { }
		protected virtual void OnClickUndo() { }
		protected virtual void OnClickClear() { }
		protected virtual void OnClickSearch(SearchOptions opts) { }
		protected virtual void OnClickMiscTool(string ToolKey) { }
	}
}

namespace Erp.UI.App.TransactionLogEntry
{
	public enum Mode { SearchIndicatorMachine }

	public static class TransactionLogArgs
	{
		/// <summary>Opens the Transaction Log form in the given mode.</summary>
		public static void Start(object sender, Mode mode, bool modal, string valueIn)
		{
			Ice.Lib.Framework.ProcessCaller.LaunchForm(sender, "Erp.UI.TransactionLogEntry", new Ice.Lib.Framework.LaunchFormOptions { ValueIn = mode }, modal);
		}
	}
}
