using System;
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

		public static MoveMtlRequestForm Open(string employee = "", bool mes = false)
		{
			File.Delete(DataFile);
			Dialogs.Answer = null;
			Ice.Core.Session session = new Ice.Core.Session { CompanyID = "EPIC06", PlantID = "MfgSys", EmployeeID = employee };
			MoveMtlRequestForm form = (MoveMtlRequestForm)new Ice.Lib.App.Launch().Start(session, new LaunchFormOptions { Sender = mes ? new MesMenu() : null });
			form.Show();
			return form;
		}

		public static string DataFile { get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "erpdata.xml"); } }

		public static T Get<T>(this Form form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true).Single();
		}

		/// <summary>Types into a field and leaves it.</summary>
		public static void Type(this Form form, string name, string text)
		{
			TextBox box = form.Get<TextBox>(name);
			form.ActiveControl = box;
			box.Text = text;
			form.ActiveControl = form.Get<Control>("btnOK");
		}
	}
}
