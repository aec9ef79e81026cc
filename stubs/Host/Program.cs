// Stand-in for the Epicor client: opens the Move Material Request Entry menu item as the client does.
// The session (company, plant, optional employee ID) and the launching menu come from App.config or the
// arguments: --company C --plant P --employee E --mes
using System;
using System.Configuration;
using System.Windows.Forms;
using Ice.Lib.Framework;

namespace MoveMtlRequestHost
{
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			Ice.Core.Session session = new Ice.Core.Session
			{
				CompanyID = Setting(args, "company"),
				PlantID = Setting(args, "plant"),
				EmployeeID = Setting(args, "employee"),
			};
			bool mes = Array.IndexOf(args, "--mes") >= 0 || Setting(args, "mes") == "true";
			LaunchFormOptions options = new LaunchFormOptions { Sender = mes ? new MesMenu() : null };
			Application.Run(new Ice.Lib.App.Launch().Start(session, options));
		}

		static string Setting(string[] args, string name)
		{
			int at = Array.IndexOf(args, "--" + name);
			return at >= 0 && at + 1 < args.Length ? args[at + 1] : ConfigurationManager.AppSettings[name] ?? "";
		}
	}

	/// <summary>The shop floor (MES) menu, as the launching sender.</summary>
	class MesMenu : ILaunch
	{
		public string WhoAmI { get { return "Erp.Menu.Mes"; } }
	}
}
