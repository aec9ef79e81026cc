// Stand-in for the Epicor client framework (Ice.Lib.Framework, Ice.Lib, Ice.Lib.Searches, Ice.Lib.ExtendedProps,
// Ice.Core): the transaction with its data views, row rules, status text and context menus, written from what
// Move Material Request Entry calls. A view's bound controls follow its current row: Notify refreshes them and
// applies the row rules, the manual row settings and a column's ExtendedProperties["ReadOnly"].
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinStatusBar;

namespace Ice.Core
{
	/// <summary>The signed-in user's session (sign-in itself is the host's).</summary>
	public class Session
	{
		public string CompanyID { get; set; }
		public string PlantID { get; set; }
		public string EmployeeID { get; set; } = "";
	}
}

namespace Ice.Lib
{
	public static class EpiMessageBox
	{
		public static DialogResult Show(string text)
		{
			return Ice.Lib.Framework.Dialogs.Message(text, "Epicor", DialogResult.OK);
		}
	}

	public static class EpiUIImages
	{
		public static readonly ImageList LargeEnabledImages = new ImageList();
		public static readonly ImageList SmallEnabledImages = new ImageList();

		/// <summary>The client's image library is not part of this stand-in: no image.</summary>
		public static System.Drawing.Image GetImage(string name)
		{
			return null;
		}
	}
}

namespace Ice.Lib.ExtendedProps
{
	public static class ExtendedPropsExtensions
	{
		/// <summary>Links a part number column with the column holding its description.</summary>
		public static void SetPartDescProps(this DataColumn partColumn, DataColumn descColumn)
		{
			partColumn.ExtendedProperties["PartDescColumn"] = descColumn.ColumnName;
		}
	}
}

namespace Ice.Lib.Searches
{
	public enum SearchMode { Default, ShowDialog }
	public enum DataSetMode { ListDataSet, RowsDataSet }
	public enum SelectMode { SingleSelect }

	public class SearchOptions
	{
		Hashtable runtimeParams;

		public SearchOptions(SearchMode mode) { SearchMode = mode; }
		public SearchMode SearchMode { get; private set; }
		public DataSetMode DataSetMode { get; set; }
		public SelectMode SelectMode { get; set; }
		public string PreLoadSearchFilter { get; set; }

		/// <summary>A search run by code, without a dialog: its where clause is the parameter "BaseList".</summary>
		public static SearchOptions CreateRuntimeSearch(Hashtable parms, DataSetMode mode)
		{
			return new SearchOptions(SearchMode.Default) { runtimeParams = parms, DataSetMode = mode };
		}

		public bool IsRuntimeSearch { get { return runtimeParams != null; } }
		public string WhereClause { get { return IsRuntimeSearch ? (string)runtimeParams["BaseList"] : PreLoadSearchFilter; } }
	}
}

namespace Ice.Lib.Framework
{
	public enum SettingStyle { Enabled, Disabled, ReadOnly }
	public enum RuleCondition { Equal }
	public enum TransactionEvent { None, UpdateModifiedRow }

	public delegate object ContextClicked(object Sender, object CurrentValue);

	public class UIException : Exception { }

	public class Win2WebArgs { }

	public interface ILaunch
	{
		string WhoAmI { get; }
	}

	public class LaunchFormOptions
	{
		public object Sender { get; set; }
		public object ValueIn { get; set; }
	}

	public static class EpiString
	{
		static readonly Dictionary<string, string> texts = new Dictionary<string, string>
		{
			{ "retrievingData", "Retrieving data..." },
			{ "savingData", "Saving..." },
			{ "getNew", "Getting a new request..." },
			{ "EventDeregError", "Could not deregister the events of " },
			{ "ready", "Ready" },
		};

		public static string GetString(string key)
		{
			string text;
			return texts.TryGetValue(key, out text) ? text : key;
		}
	}

	public static class ExceptionBox
	{
		public static void Show(Exception ex)
		{
			Dialogs.Message(ex.Message, "Error", DialogResult.OK);
		}
	}

	public class EpiBaseAdapter
	{
		public EpiBaseAdapter(object trans) { Transaction = trans as EpiTransaction; }
		protected EpiTransaction Transaction { get; private set; }
		public string PrimarySearchForm { get; set; }
	}

	public class EpiNotifyArgs : EventArgs
	{
		/// <summary>
		/// Only the row is kept, and the sender, notify type and column are dropped. The client's
		/// EpiNotifyArgs also carries them.
		/// </summary>
		public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType type) { Row = row; }
		public EpiNotifyArgs(object sender, int row, int column) { Row = row; }
		public int Row { get; private set; }
	}

	public class RuleAction
	{
		internal string[] Bindings;
		internal SettingStyle Style;

		public static RuleAction DisableColumns(EpiTransaction trans, string view, string[] columns)
		{
			return new RuleAction { Bindings = columns.Select(c => view + "." + c).ToArray(), Style = SettingStyle.Disabled };
		}

		public static RuleAction AddControlSettings(EpiTransaction trans, string binding, SettingStyle style)
		{
			return new RuleAction { Bindings = new[] { binding }, Style = style };
		}
	}

	/// <summary>Actions that hold while a column of the current row (or a constant) meets the condition.</summary>
	public class RowRule
	{
		readonly object column, value;
		internal readonly List<RuleAction> Actions = new List<RuleAction>();

		public RowRule(object column, RuleCondition condition, object value)
		{
			this.column = column;
			this.value = value;
		}

		public void AddAction(RuleAction action)
		{
			Actions.Add(action);
		}

		/// <summary>
		/// In this stub the condition given to the constructor is dropped, and every rule tests
		/// whether the two string forms are equal. The client's RowRule evaluates the given
		/// condition. For example, a rule on column "ReqDirection" with value "I" holds on a row
		/// whose ReqDirection is "I", and a constant column such as true holds when value is true.
		/// </summary>
		internal bool Holds(DataRow row)
		{
			object left = column is string ? row[(string)column] : column;
			return left.ToString() == value.ToString();
		}
	}

	/// <summary>A view of a transaction's table; its bound controls show its current row.</summary>
	public class EpiDataView
	{
		DataView view;
		bool refreshing;
		readonly List<RowRule> rules = new List<RowRule>();
		readonly Dictionary<string, SettingStyle> manual = new Dictionary<string, SettingStyle>();
		readonly List<KeyValuePair<string, Control>> controls = new List<KeyValuePair<string, Control>>();
		internal EpiTransaction Trans;
		internal string ViewName;

		public DataView dataView
		{
			get { return view; }
			set { view = value; view.Table.ColumnChanged += (s, e) => Refresh(); }
		}

		public int Row { get; set; }

		public int Column { get; set; }

		DataRow CurrentRow { get { return view != null && Row >= 0 && Row < view.Count ? view[Row].Row : null; } }

		public void AddRowRule(RowRule rule)
		{
			rules.Add(rule);
		}

		public void SetCurrentRowPropertyManually(string column, SettingStyle style)
		{
			manual[column] = style;
		}

		public void EpiDataChanged()
		{
			Trans.LastView = this;
		}

		public void Notify(EpiNotifyArgs args)
		{
			Row = args.Row;
			Trans.LastView = this;
			Refresh();
		}

		internal void Bind(Control control, string column)
		{
			controls.Add(new KeyValuePair<string, Control>(column, control));
			EpiRadioButton radio = control as EpiRadioButton;
			if (control is TextBoxBase)
				control.Validated += (s, e) => Write(column, control.Text.Length == 0 ? (object)DBNull.Value : control.Text);
			else if (radio != null)
				radio.CheckedChanged += (s, e) => { if (radio.Checked) Write(column, radio.EpiRadioText); };
			else
				control.Click += (s, e) => Trans.ButtonClicked(ViewName + "." + column);
			MenuItem[] items = Trans.ContextHandlers.Where(h => h.Item1 == ViewName + "." + column).Select(h => new MenuItem(
				h.Item2 == "BaseSearch" ? "Search" : "Open", (s, e) => Write(column, h.Item3(control, CurrentRow == null ? null : CurrentRow[column])))).ToArray();
			if (items.Length > 0)
				control.ContextMenu = new ContextMenu(items);
		}

		/// <summary>Writes a control's value to the current row (its ColumnChanged refreshes the view); a refused
		/// change puts the row's value back.</summary>
		void Write(string column, object value)
		{
			DataRow row = CurrentRow;
			if (refreshing || row == null || !view.Table.Columns.Contains(column) || Format(row[column]) == Format(value))
				return;
			try
			{
				row[column] = value;
			}
			catch (UIException)
			{
				Refresh();
			}
			catch (Exception ex)
			{
				ExceptionBox.Show(ex);
				Refresh();
			}
		}

		static string Format(object value)
		{
			return value == null ? "" : value.ToString();
		}

		internal void Refresh()
		{
			DataRow row = CurrentRow;
			refreshing = true;
			try
			{
				foreach (KeyValuePair<string, Control> bound in controls)
				{
					string column = bound.Key;
					bool hasColumn = view != null && view.Table.Columns.Contains(column);
					bool enabled = row != null;
					bool readOnly = hasColumn && true.Equals(view.Table.Columns[column].ExtendedProperties["ReadOnly"]);
					if (row != null)
					{
						foreach (RuleAction action in rules.Where(r => r.Holds(row)).SelectMany(r => r.Actions))
							if (action.Bindings.Contains(ViewName + "." + column))
								Apply(action.Style, ref enabled, ref readOnly);
						SettingStyle style;
						if (manual.TryGetValue(column, out style))
							Apply(style, ref enabled, ref readOnly);
					}
					string value = row != null && hasColumn ? Format(row[column]) : "";
					TextBoxBase text = bound.Value as TextBoxBase;
					EpiRadioButton radio = bound.Value as EpiRadioButton;
					if (text != null)
					{
						text.ReadOnly = readOnly;
						text.Text = value;
					}
					else if (radio != null)
						radio.Checked = value == radio.EpiRadioText;
					bound.Value.Enabled = enabled && (text != null || !readOnly);
				}
			}
			finally
			{
				refreshing = false;
			}
		}

		static void Apply(SettingStyle style, ref bool enabled, ref bool readOnly)
		{
			if (style == SettingStyle.Disabled)
				enabled = false;
			else if (style == SettingStyle.ReadOnly)
				readOnly = true;
			else
				enabled = true;
		}
	}

	/// <summary>The business rules of a form: its views, status text, context menus and the save confirmation.</summary>
	public class EpiTransaction
	{
		public enum NotifyType { Initialize, Add }

		public class StatusDisposer : IDisposable
		{
			readonly EpiTransaction trans;
			internal StatusDisposer(EpiTransaction trans) { this.trans = trans; }
			public void Dispose() { trans.PopStatus(); }
		}

		readonly Dictionary<string, EpiDataView> views = new Dictionary<string, EpiDataView>();
		readonly Stack<string> status = new Stack<string>();
		internal readonly List<Tuple<string, string, ContextClicked>> ContextHandlers = new List<Tuple<string, string, ContextClicked>>();
		TransactionEvent currentEvent;

		public EpiTransaction() { }

		public EpiTransaction(object Sender)
		{
			EpiBaseLaunch launch = Sender as EpiBaseLaunch;
			if (launch != null)
				Session = launch.Session;
		}

		public object Session { get; set; }
		public string Name { get; set; }
		public bool ViewChangeAsRowChange { get; set; }
		public bool AutomateAttachments { get; set; }
		public EpiBaseAdapter PrimaryAdapter { get; set; }
		public UltraStatusPanel StatusPanel { get; set; }
		public EpiDataView LastView { get; internal set; }
		public bool DialogReject { get; private set; }

		public virtual void TransactionLoad() { }

		public void Add(string name, EpiDataView view)
		{
			view.Trans = this;
			view.ViewName = name;
			views[name] = view;
			LastView = view;
		}

		internal void Bind(Control control, string binding)
		{
			string[] parts = binding.Split('.');
			EpiDataView view;
			if (parts.Length == 2 && views.TryGetValue(parts[0], out view))
				view.Bind(control, parts[1]);
		}

		public void NotifyAll()
		{
			foreach (EpiDataView view in views.Values)
				view.Refresh();
		}

		public void NotifyAll(bool refresh)
		{
			NotifyAll();
		}

		public void RegisterContextHandler(string binding, string name, ContextClicked handler, string kind)
		{
			ContextHandlers.Add(Tuple.Create(binding, kind, handler));
		}

		internal void ButtonClicked(string binding)
		{
			OnButtonClick(binding);
		}

		protected virtual void OnButtonClick(string EpiBinding) { }

		public void SetCurrentEvent(TransactionEvent transactionEvent)
		{
			currentEvent = transactionEvent;
		}

		/// <summary>Asks whether to save when the current event is UpdateModifiedRow: No sets DialogReject, Cancel returns false.</summary>
		public bool ConfirmUpdate(bool isDelete)
		{
			DialogReject = false;
			if (currentEvent != TransactionEvent.UpdateModifiedRow)
				return true;
			currentEvent = TransactionEvent.None;
			DialogResult answer = Dialogs.Message("Do you want to save your changes?", "Save changes",
				DialogResult.Yes, DialogResult.No, DialogResult.Cancel);
			DialogReject = answer == DialogResult.No;
			return answer != DialogResult.Cancel;
		}

		/// <summary>
		/// In this stub showWaitCursor is ignored and only the text is pushed. The client also
		/// shows the wait cursor when the flag is true.
		/// </summary>
		public void PushStatusText(string text, bool showWaitCursor)
		{
			status.Push(text);
			ShowStatus();
		}

		public StatusDisposer PushDisposableStatusText(string text, bool showWaitCursor)
		{
			PushStatusText(text, showWaitCursor);
			return new StatusDisposer(this);
		}

		public void PopStatus()
		{
			if (status.Count > 0)
				status.Pop();
			ShowStatus();
		}

		void ShowStatus()
		{
			if (StatusPanel != null)
				StatusPanel.Text = status.Count > 0 ? status.Peek() : EpiString.GetString("ready");
		}

		public virtual void Dispose(bool disposing) { }
	}
}
