using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Erp.UI.App.MoveMtlRequestEntry;
using Ice.Lib.Framework;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MoveMtlRequestEntry.Tests
{
	/// <summary>Opens the form as the client does and works it as a user would.</summary>
	static class Client
	{
		class MesMenu : ILaunch
		{
			public string WhoAmI { get { return "Erp.Menu.Mes"; } }
		}

		/// <summary>The launch of the menu item, showing the transaction it made.</summary>
		class Launch : Ice.Lib.App.Launch
		{
			/// <summary>
			/// Exposes the launch's lTrans. The cast assumes the launched form's transaction is a
			/// Transaction.
			/// </summary>
			public Transaction Trans { get { return (Transaction)lTrans; } }
		}

		/// <summary>The transaction of the form opened last.</summary>
		public static Transaction Trans;

		/// <summary>The current request row of the form opened last.</summary>
		public static DataRowView Request { get { return Trans.MoveRequestView.dataView[Trans.MoveRequestView.Row]; } }

		public static MoveMtlRequestForm Open(string employee = "", bool mes = false)
		{
			// Deleting the data file first means Queue sees only what this test saved. File.Delete
			// does not throw when the file is missing.
			File.Delete(DataFile);
			// Clears Said and sets the default answers: messages get OK and searches are
			// cancelled, so a search the test did not Pick chooses nothing.
			Answer(DialogResult.OK);
			// Company and plant are fixed. The tests expect plant MfgSys in the warehouse filter
			// and in the warehouse messages.
			Ice.Core.Session session = new Ice.Core.Session { CompanyID = "EPIC06", PlantID = "MfgSys", EmployeeID = employee };
			Launch launch = new Launch();
			MoveMtlRequestForm form = (MoveMtlRequestForm)launch.Start(session, new LaunchFormOptions { Sender = mes ? new MesMenu() : null });
			Trans = launch.Trans;
			form.Show();
			return form;
		}

		/// <summary>The messages shown since the last Open or Answer.</summary>
		public static List<string> Said;

		/// <summary>The rows the last answered search listed.</summary>
		public static DataTable Offered;

		/// <summary>Answers each message with the answer given, and cancels each search.</summary>
		public static void Answer(DialogResult answer)
		{
			Said = new List<string>();
			Dialogs.Answer = dialog =>
			{
				MessageDialog message = dialog as MessageDialog;
				if (message == null)
					return DialogResult.Cancel;
				Said.Add(message.Message);
				return answer;
			};
		}

		/// <summary>Answers the searches with the row that meets the clause.</summary>
		public static void Pick(string where)
		{
			Answer(DialogResult.OK);
			// Keeps the message handler that Answer just set, so messages are still answered OK
			// while searches get the pick.
			Func<Form, DialogResult> messages = Dialogs.Answer;
			Dialogs.Answer = dialog =>
			{
				SearchDialog search = dialog as SearchDialog;
				if (search == null)
					return messages(dialog);
				Offered = search.Rows;
				// The first row that meets the clause is chosen. A clause that meets no row
				// throws, so the test fails.
				search.Chosen = search.Rows.Select(where)[0];
				return DialogResult.OK;
			};
		}

		public static string DataFile { get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "erpdata.xml"); } }

		/// <summary>The requests queued in the data file.</summary>
		public static DataRow[] Queue()
		{
			DataSet data = new DataSet();
			data.ReadXml(DataFile);
			// A data file without a MoveQueue table counts as an empty queue.
			return data.Tables.Contains("MoveQueue") ? data.Tables["MoveQueue"].Select() : new DataRow[0];
		}

		public static T Get<T>(this Form form, string name) where T : Control
		{
			// The search covers nested controls. Single throws unless exactly one control has the
			// name.
			return (T)form.Controls.Find(name, true).Single();
		}

		public static ToolStripItem Tool(this Form form, string key)
		{
			// Items flattens drop-down menus, so tools under a menu, such as Log, are found too.
			return Items(form.Controls.Find("_SonomaForm_Toolbars_Dock_Area_Top", true).Single().Controls.OfType<ToolStrip>()
				.SelectMany(strip => strip.Items.Cast<ToolStripItem>())).First(item => item.Name == key);
		}

		static IEnumerable<ToolStripItem> Items(IEnumerable<ToolStripItem> items)
		{
			return items.SelectMany(item => new[] { item }.Concat(item is ToolStripDropDownItem
				? Items(((ToolStripDropDownItem)item).DropDownItems.Cast<ToolStripItem>()) : new ToolStripItem[0]));
		}

		/// <summary>Clicks an entry of a field's right-click menu.</summary>
		public static void RightClick(this Form form, string name, string entry)
		{
			form.Get<Control>(name).ContextMenu.MenuItems.Cast<MenuItem>().Single(m => m.Text == entry).PerformClick();
		}

		/// <summary>Types into a field and leaves it.</summary>
		public static void Type(this Form form, string name, string text)
		{
			TextBox box = form.Get<TextBox>(name);
			// Focus goes into the box and then out to btnOK, so the box's Leave and Validating
			// handlers run as after real typing.
			form.ActiveControl = box;
			box.Text = text;
			form.ActiveControl = form.Get<Control>("btnOK");
		}
	}
}
