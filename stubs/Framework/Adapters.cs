// Stand-in for the Epicor ERP server behind Erp.Adapters: a small working replacement over an XML DataSet
// data file (employees, jobs, assemblies, materials, warehouses, bins and the queue of move requests).
// Its path is the setting ErpDataFile (default erpdata.xml beside the program); a missing file is made from
// the seed stubs/erpdata.xml.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Erp.Adapters
{
	static class ErpServer
	{
		internal static string DataFile
		{
			get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["ErpDataFile"] ?? "erpdata.xml"); }
		}

		internal static DataSet Load()
		{
			if (!File.Exists(DataFile))
				using (Stream seed = typeof(ErpServer).Assembly.GetManifestResourceStream("erpdata.xml"))
				using (Stream file = File.Create(DataFile))
					seed.CopyTo(file);
			DataSet data = new DataSet();
			data.ReadXml(DataFile);
			return data;
		}
	}

	/// <summary>A table of search results, read by index.</summary>
	public class ListTable : DataTable
	{
		public int Count { get { return Rows.Count; } }
		public DataRow this[int index] { get { return Rows[index]; } }
	}

	public abstract class ErpAdapter : EpiBaseAdapter
	{
		protected DataSet Db;

		protected ErpAdapter(object trans) : base(trans) { }

		/// <summary>
		/// Loads the whole data file into Db once. Later checks and searches read this copy, so
		/// requests that ProcessRequest writes to the file do not show up in it. Unlike the client
		/// adapter's BOConnect, which returns whether it connected, this one returns nothing.
		/// </summary>
		public void BOConnect()
		{
			Db = ErpServer.Load();
		}

		protected string Plant
		{
			get { Ice.Core.Session session = Transaction.Session as Ice.Core.Session; return session == null ? "" : session.PlantID; }
		}

		protected static string Quote(object value)
		{
			return "'" + value.ToString().Replace("'", "''") + "'";
		}

		protected DataRow Find(string table, string where)
		{
			return Db.Tables[table].Select(where).FirstOrDefault();
		}

		protected static bool Refuse(string reason)
		{
			EpiMessageBox.Show(reason);
			return false;
		}
	}

	public class MoveRequestDataSet : DataSet
	{
		public MoveRequestDataSet()
		{
			DataTable table = Tables.Add("MoveRequest");
			foreach (string column in "EmpID JobNum JobPartNum JobPartDesc AsmPartNum AsmPartDesc MtlPartNum MtlPartDesc UOM ReqDirection FromWhse FromBin ToWhse ToBin RowMod".Split(' '))
				table.Columns.Add(column).DefaultValue = "";
			table.Columns.Add("AssemblySeq", typeof(int)).DefaultValue = 0;
			table.Columns.Add("MtlSeq", typeof(int)).DefaultValue = 0;
			table.Columns.Add("AttributeSetID", typeof(int)).DefaultValue = 0;
			table.Columns.Add("RequestQty", typeof(decimal)).DefaultValue = 0m;
		}

		public DataTable MoveRequest { get { return Tables["MoveRequest"]; } }
	}

	/// <summary>Move requests: the OnChange calls check a value against the data and fill the descriptive columns.</summary>
	public class MoveRequestAdapter : ErpAdapter
	{
		public MoveRequestAdapter(object trans) : base(trans) { }

		public MoveRequestDataSet MoveRequestData { get; } = new MoveRequestDataSet();

		DataRow Request { get { return MoveRequestData.MoveRequest.Rows[0]; } }

		public void ClearData()
		{
			MoveRequestData.Clear();
		}

		/// <summary>
		/// In this stub requestType is ignored, so every call adds the same blank row marked "A".
		/// The server call, by contrast, receives the type.
		/// </summary>
		public void GetNewMoveRequest(string requestType)
		{
			DataRow row = MoveRequestData.MoveRequest.NewRow();
			row["RowMod"] = "A";
			MoveRequestData.MoveRequest.Rows.Add(row);
			row.AcceptChanges();
		}

		public bool CheckEmployee(string empID, ref string empName)
		{
			DataRow emp = Find("EmpBasic", "EmpID = " + Quote(empID));
			if (emp == null)
				return Refuse("Employee " + empID + " is not valid.");
			empName = emp["Name"].ToString();
			return true;
		}

		public bool OnChangeJobNum(string jobNum)
		{
			DataRow job = Find("JobHead", "JobNum = " + Quote(jobNum));
			if (job == null)
				return Refuse("Job " + jobNum + " is not valid.");
			Request["JobPartNum"] = job["PartNum"];
			Request["JobPartDesc"] = job["PartDescription"];
			return true;
		}

		public bool OnChangeAssembly(int assemblySeq)
		{
			DataRow asm = Find("JobAsmbl", "JobNum = " + Quote(Request["JobNum"]) + " AND AssemblySeq = " + Quote(assemblySeq));
			if (asm == null)
				return Refuse("Assembly " + assemblySeq + " is not on job " + Request["JobNum"] + ".");
			Request["AsmPartNum"] = asm["PartNum"];
			Request["AsmPartDesc"] = asm["Description"];
			return true;
		}

		public bool OnChangeMtlSeq(int mtlSeq)
		{
			DataRow mtl = Find("JobMtl", "JobNum = " + Quote(Request["JobNum"]) + " AND AssemblySeq = " + Quote(Request["AssemblySeq"]) + " AND MtlSeq = " + Quote(mtlSeq));
			if (mtl == null)
				return Refuse("Material " + mtlSeq + " is not on assembly " + Request["AssemblySeq"] + " of job " + Request["JobNum"] + ".");
			Request["MtlPartNum"] = mtl["PartNum"];
			Request["MtlPartDesc"] = mtl["Description"];
			Request["UOM"] = mtl["IUM"];
			return true;
		}

		public bool OnChangeReqDirection(string direction)
		{
			return direction == "I" || direction == "O" || Refuse("The direction must be In or Out.");
		}

		public bool OnChangeFromWhse(string warehouse)
		{
			return CheckWarehouse(warehouse);
		}

		public bool OnChangeToWhse(string warehouse)
		{
			return CheckWarehouse(warehouse);
		}

		public bool OnChangeFromBin(string bin)
		{
			return CheckBin(bin, Request["FromWhse"].ToString());
		}

		public bool OnChangeToBin(string bin)
		{
			return CheckBin(bin, Request["ToWhse"].ToString());
		}

		bool CheckWarehouse(string warehouse)
		{
			return warehouse.Length == 0 || Find("Warehse", "WarehouseCode = " + Quote(warehouse) + " AND Plant = " + Quote(Plant)) != null
				|| Refuse("Warehouse " + warehouse + " is not in plant " + Plant + ".");
		}

		bool CheckBin(string bin, string warehouse)
		{
			return bin.Length == 0 || Find("PartBin", "WhseCode = " + Quote(warehouse) + " AND BinNum = " + Quote(bin)) != null
				|| Refuse("Bin " + bin + " is not in warehouse " + warehouse + ".");
		}

		/// <summary>Checks the request and stores it in the queue of the data file, or throws with the reason.</summary>
		public void ProcessRequest()
		{
			DataRow request = Request;
			if (Find("EmpBasic", "EmpID = " + Quote(request["EmpID"])) == null)
				throw new Exception("A valid employee is required.");
			if (request["JobNum"].ToString().Length == 0)
				throw new Exception("A job is required.");
			if (request["MtlPartNum"].ToString().Length == 0)
				throw new Exception("A material is required.");
			if (request.IsNull("RequestQty") || (decimal)request["RequestQty"] <= 0)
				throw new Exception("The quantity must be greater than zero.");
			DataSet data = ErpServer.Load();
			DataTable queue = data.Tables["MoveQueue"] ?? data.Tables.Add("MoveQueue");
			DataRow queued = queue.NewRow();
			foreach (DataColumn column in MoveRequestData.MoveRequest.Columns)
			{
				if (!queue.Columns.Contains(column.ColumnName))
					queue.Columns.Add(column.ColumnName);
				queued[column.ColumnName] = request[column];
			}
			queue.Rows.Add(queued);
			data.WriteXml(ErpServer.DataFile);
		}
	}

	/// <summary>An adapter whose search lists the rows of one table of the data file.</summary>
	public abstract class ErpSearchAdapter : ErpAdapter
	{
		readonly string table;

		protected ErpSearchAdapter(object trans, string table) : base(trans)
		{
			this.table = table;
		}

		/// <summary>The list the search results land in.</summary>
		protected abstract DataTable Result { get; }

		public void ClearData()
		{
			Result.Clear();
		}

		public virtual DialogResult InvokeSearch(SearchOptions opts)
		{
			return Search(opts, opts.WhereClause);
		}

		/// <summary>Finds the rows of a table that meet the where clause: a runtime search returns them all,
		/// otherwise the user picks one. The result lands in the caller's list.</summary>
		protected DialogResult Search(SearchOptions opts, string where)
		{
			DataTable found = Db.Tables[table].Clone();
			foreach (DataRow row in Db.Tables[table].Select(where ?? ""))
				found.ImportRow(row);
			List<DataRow> chosen = new List<DataRow>();
			if (opts.IsRuntimeSearch)
				chosen.AddRange(found.Rows.Cast<DataRow>());
			else
			{
				SearchDialog dialog = new SearchDialog(table + " Search", found);
				if (Dialogs.Show(dialog) == DialogResult.OK && dialog.Chosen != null)
					chosen.Add(dialog.Chosen);
			}
			Result.Clear();
			if (Result.Columns.Count == 0)
				foreach (DataColumn column in found.Columns)
					Result.Columns.Add(column.ColumnName, column.DataType);
			foreach (DataRow row in chosen)
				Result.Rows.Add(row.ItemArray);
			return Result.Rows.Count > 0 ? DialogResult.OK : DialogResult.Cancel;
		}
	}

	public class EmpBasicListTableset
	{
		public readonly ListTable EmpBasicList = new ListTable();
	}

	public class EmpBasicAdapter : ErpSearchAdapter
	{
		public EmpBasicAdapter(object trans) : base(trans, "EmpBasic") { }
		public EmpBasicListTableset EmpBasicList { get; } = new EmpBasicListTableset();
		protected override DataTable Result { get { return EmpBasicList.EmpBasicList; } }
	}

	public class JobEntryListTableset
	{
		public readonly ListTable JobHeadList = new ListTable();
	}

	public class JobEntryAdapter : ErpSearchAdapter
	{
		public JobEntryAdapter(object trans) : base(trans, "JobHead") { }
		public JobEntryListTableset JobEntryList { get; } = new JobEntryListTableset();
		protected override DataTable Result { get { return JobEntryList.JobHeadList; } }
	}

	public class JobAsmSearchListTableset
	{
		public readonly ListTable JobAsmblList = new ListTable();
	}

	public class JobAsmSearchAdapter : ErpSearchAdapter
	{
		public JobAsmSearchAdapter(object trans) : base(trans, "JobAsmbl") { }
		public JobAsmSearchListTableset JobAsmSearchList { get; } = new JobAsmSearchListTableset();
		protected override DataTable Result { get { return JobAsmSearchList.JobAsmblList; } }
	}

	public class JobMtlSearchTableset
	{
		public readonly DataTable JobMtl = new DataTable();
	}

	public class JobMtlSearchAdapter : ErpSearchAdapter
	{
		public JobMtlSearchAdapter(object trans) : base(trans, "JobMtl") { }
		public JobMtlSearchTableset JobMtlSearchData { get; } = new JobMtlSearchTableset();
		protected override DataTable Result { get { return JobMtlSearchData.JobMtl; } }
	}

	public class WarehseListTableset
	{
		public readonly ListTable WarehseList = new ListTable();
	}

	public class WarehseAdapter : ErpSearchAdapter
	{
		public WarehseAdapter(object trans) : base(trans, "Warehse") { }
		public WarehseListTableset WarehseList { get; } = new WarehseListTableset();
		protected override DataTable Result { get { return WarehseList.WarehseList; } }
	}

	public class PartBinSearchTableset
	{
		public readonly DataTable PartBinSearch = new DataTable();
	}

	public class PartBinSearchAdapter : ErpSearchAdapter
	{
		public PartBinSearchAdapter(object trans) : base(trans, "PartBin") { }
		public PartBinSearchTableset PartBinSearchList { get; } = new PartBinSearchTableset();
		protected override DataTable Result { get { return PartBinSearchList.PartBinSearch; } }

		/// <summary>List the bins of the warehouse whatever part they hold; the clause's displayAllBins overrides it.</summary>
		public bool DisplayAllBins { get; set; }

		public override DialogResult InvokeSearch(SearchOptions opts)
		{
			bool allBins = DisplayAllBins;
			List<string> terms = new List<string>();
			foreach (string term in Regex.Split(opts.WhereClause ?? "", @"\s+AND\s+", RegexOptions.IgnoreCase))
			{
				Match parameter = Regex.Match(term, @"^\s*displayAllBins\s*=\s*(\w+)\s*$", RegexOptions.IgnoreCase);
				if (parameter.Success)
					allBins = bool.Parse(parameter.Groups[1].Value);
				else
					terms.Add(term);
			}
			if (allBins)
				terms.RemoveAll(t => Regex.IsMatch(t, @"^\s*(PartNum|AttributeSetID)\s*=", RegexOptions.IgnoreCase));
			return Search(opts, string.Join(" AND ", terms));
		}
	}
}
