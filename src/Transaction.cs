/*
 * Runs a move-request entry screen. On load it creates and connects its business-object adapters,
 * exposes the move-request table and a one-row employee table as views, and attaches row rules,
 * context menus and column-change handlers. An employee must be accepted first, through
 * ValidateEmpNo or the employee search; GetNewMoveRequest then clears the data and asks the
 * adapter for a new request row. Edits to key columns on that row go through ColumnChanging, which
 * marks the row modified and has the adapter validate and refresh it. Job, assembly, material,
 * warehouse and bin searches write their picks back to the current row, and Update saves pending
 * changes through ProcessRequest before requesting a fresh row.
 */
namespace Erp.UI.App.MoveMtlRequestEntry
{
	using Erp.Adapters;
	using Ice.Lib.Searches;
	using Ice.Lib.Framework;
	using Ice.Lib.ExtendedProps;
	using Ice.Lib;
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Data;
	using System.Windows.Forms;
	
	/// <summary>
	/// Business Rules/Event Handlers for MoveRequest.
	/// </summary>
	public class Transaction : Ice.Lib.Framework.EpiTransaction
	{
		#region ProgrammaticProperties
		
		/// <summary>
		/// Data Adapter for MoveRequest 
		/// </summary>
		Erp.Adapters.MoveRequestAdapter adapter;
		/// <summary>
		/// Holds employee search results; the first listed employee is checked through the main
		/// adapter's CheckEmployee before it is stored.
		/// </summary>
		Erp.Adapters.EmpBasicAdapter empBasicAdapter;
		/// <summary>
		/// Backs the job search in InvokeSearch; the first row of its list supplies the JobNum
		/// written to the current request.
		/// </summary>
		Erp.Adapters.JobEntryAdapter jobAdapter;
		Erp.Adapters.JobEntryAdapter assmAdapter;
		Erp.Adapters.JobEntryAdapter mtlAdapter;
		/// <summary>
		/// Assembly search, filtered on the jobNumber field, so that field must hold the job before
		/// AssmSearch runs.
		/// </summary>
		Erp.Adapters.JobAsmSearchAdapter jAsmAdapter;
		/// <summary>
		/// Material search, filtered on the JobNum and AssemblySeq of the current request row.
		/// </summary>
		Erp.Adapters.JobMtlSearchAdapter jMtlAdapter;
		/// <summary>
		/// From and To warehouses each get their own adapter, so each context search clears and
		/// reads only its own list.
		/// </summary>
		Erp.Adapters.WarehseAdapter toWhAdapter;
		Erp.Adapters.WarehseAdapter frWhAdapter;
		/// <summary>
		/// Bin searches, filtered on the material part, the matching warehouse and the attribute
		/// set of the current row.
		/// </summary>
		Erp.Adapters.PartBinSearchAdapter toBinAdapter;
		Erp.Adapters.PartBinSearchAdapter fromBinAdapter;
		
		/// <summary>
		/// Wraps the adapter's MoveRequest table once TransactionLoad has run; before that it is an
		/// empty view.
		/// </summary>
		private EpiDataView moveRequestView = new EpiDataView();
		private EpiDataView employeeView = new EpiDataView();
		/// <summary>
		/// Holds one row, seeded in TransactionLoad; many methods index row 0 directly, so that row
		/// must stay in place.
		/// </summary>
		private System.Data.DataTable employeeTable = new System.Data.DataTable();
		public bool upDateFlag;
		public bool allowAssmChange;
		/// <summary>
		/// Read by AssmSearch as the job filter; callers set it before the assembly button is used.
		/// </summary>
		public string jobNumber = "";
		public string assmNumber = "";
		/// <summary>
		/// Filled from the session at the end of TransactionLoad and used as the plant filter in
		/// both warehouse searches.
		/// </summary>
		public string plant = "";
		
		[System.Obsolete("The default c-tor has been obsoleted, please use c-tor overload that includes (object Sender)")]
		public Transaction() : base()
		{}
		
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="Sender">Form making call</param>
		public Transaction(object Sender) : base(Sender)
		{}
		
		/// <summary>
		/// Connect to adapters.
		/// </summary>
		public override void TransactionLoad()
		{
			// Each adapter is created with this transaction as its owner before any of them
			// connects.
			adapter = new Erp.Adapters.MoveRequestAdapter(this);
			empBasicAdapter = new Erp.Adapters.EmpBasicAdapter(this);
			jobAdapter = new Erp.Adapters.JobEntryAdapter(this);
			assmAdapter = new Erp.Adapters.JobEntryAdapter(this);
			mtlAdapter = new Erp.Adapters.JobEntryAdapter(this);
			jAsmAdapter = new Erp.Adapters.JobAsmSearchAdapter(this);
			jMtlAdapter = new Erp.Adapters.JobMtlSearchAdapter(this);
			toBinAdapter = new Erp.Adapters.PartBinSearchAdapter(this);
			fromBinAdapter = new Erp.Adapters.PartBinSearchAdapter(this);
			toWhAdapter = new Erp.Adapters.WarehseAdapter(this);
			frWhAdapter = new Erp.Adapters.WarehseAdapter(this);
			
			// If any BOConnect throws, the error is shown and the method returns, leaving the
			// views, rules, handlers and plant unset.
			try 
			{
				adapter.BOConnect();
				empBasicAdapter.BOConnect();
				jobAdapter.BOConnect();
				assmAdapter.BOConnect();
				mtlAdapter.BOConnect();
				jAsmAdapter.BOConnect();
				jMtlAdapter.BOConnect();
				toBinAdapter.BOConnect();
				fromBinAdapter.BOConnect();
				toWhAdapter.BOConnect();
				frWhAdapter.BOConnect();
			}  
			catch (Exception ex)
			{
				ExceptionBox.Show(ex);
				return;
			}
		   
			// Set up views to mirror tables referenced in code. These are for notification
			// purposes only and the views will not be saved in any update.
			moveRequestView.dataView = new DataView(adapter.MoveRequestData.MoveRequest);
			
			// Add each Data View to the Transaction
			Add("MoveRequest", moveRequestView);
			
			#region Setup Business Rules
			//Setting up employeeView with DataTable with 3 columns and 1 record empty
			employeeTable.Columns.Add("EmpID");
			// EmpID and EmpName are untyped columns (string by default); only SysRowID is typed,
			// as a Guid.
			employeeTable.Columns.Add("EmpName");
			employeeTable.Columns.Add("SysRowID" , typeof(System.Guid));
			employeeView.dataView = new DataView(employeeTable);
			this.Add("Emp", employeeView);
			
			// Seeds the single blank employee row; KeyEmpNo, GetNewMoveRequest, InvokeSearch and
			// others read dataView[0] and need it to exist.
			DataRow dr = employeeView.dataView.Table.NewRow();
			dr["EmpID"] = "";
			dr["EmpName"] = "";
			dr["SysRowID"] = System.Guid.NewGuid();
			employeeView.dataView.Table.Rows.Add( dr );
			
			// ColumnChanging lets the adapter validate a proposed value before it is stored, and
			// an exception thrown there cancels the change; ColumnChanged runs after the value
			// lands.
			this.adapter.MoveRequestData.MoveRequest.ColumnChanging += new DataColumnChangeEventHandler(MoveRequest_ColumnChanging);
			this.adapter.MoveRequestData.MoveRequest.ColumnChanged += new DataColumnChangeEventHandler(MoveRequest_ColumnChanged);
			
			// While JobNum is empty, quantity, UOM, assembly, material, direction, warehouse and
			// bin fields and both search buttons are disabled.
			RowRule jobRule = new RowRule("JobNum", RuleCondition.Equal, "");
			jobRule.AddAction(RuleAction.DisableColumns(this, "MoveRequest", new string[]{"RequestQty", "UOM", "AssemblySeq", "MtlSeq","FromAssmBtn", "FromMtlBtn","ReqDirection","FromWhse","ToWhse","FromBin","ToBin"}));
			moveRequestView.AddRowRule(jobRule);
			
			// A bin is chosen inside a warehouse, so each bin control stays disabled while its
			// warehouse column is empty.
			RowRule toWhRule = new RowRule("ToWhse", RuleCondition.Equal, "");
			toWhRule.AddAction(RuleAction.AddControlSettings(this, "MoveRequest.ToBin", SettingStyle.Disabled));
			moveRequestView.AddRowRule(toWhRule);
			
			RowRule fromWhRule = new RowRule("FromWhse", RuleCondition.Equal, "");
			fromWhRule.AddAction(RuleAction.AddControlSettings(this, "MoveRequest.FromBin", SettingStyle.Disabled));
			moveRequestView.AddRowRule(fromWhRule);
			
			// EmpName is only filled from the name CheckEmployee returns, so it is made read-only
			// for editing.
			employeeTable.Columns["EmpName"].ExtendedProperties["ReadOnly"] = true;
			#endregion
			
			#region Wiring up PartFormating events
			//Wiring up PartFormating events
			adapter.MoveRequestData.MoveRequest.Columns["JobPartNum"].SetPartDescProps(adapter.MoveRequestData.MoveRequest.Columns["JobPartDesc"]);
			adapter.MoveRequestData.MoveRequest.Columns["AsmPartNum"].SetPartDescProps(adapter.MoveRequestData.MoveRequest.Columns["AsmPartDesc"]);
			adapter.MoveRequestData.MoveRequest.Columns["MtlPartNum"].SetPartDescProps(adapter.MoveRequestData.MoveRequest.Columns["MtlPartDesc"]);
			#endregion
			
			this.ViewChangeAsRowChange = false;
			this.AutomateAttachments = false;
			
			#region Register Context Menus
			// Warehouse and bin fields get a search entry; the two bin fields also get an entry
			// that opens the warehouse bin form.
			this.RegisterContextHandler("MoveRequest.FromBin",   "", new ContextClicked(this.fromBinContextSearch  ),"BaseSearch");
			this.RegisterContextHandler("MoveRequest.ToBin",     "", new ContextClicked(this.toBinContextSearch), "BaseSearch");
			this.RegisterContextHandler("MoveRequest.FromWhse",  "", new ContextClicked(this.frWhContextSearch ),"BaseSearch");
			this.RegisterContextHandler("MoveRequest.ToWhse",    "", new ContextClicked(this.toWhContextSearch), "BaseSearch");
			this.RegisterContextHandler("MoveRequest.FromBin",   "", new ContextClicked(this.frBinContextEntry  ),"BaseForm");
			this.RegisterContextHandler("MoveRequest.ToBin",     "", new ContextClicked(this.toBinContextEntry), "BaseForm");
			#endregion
			
			// The plant is read only when the session is the concrete session type; otherwise it
			// keeps its initial value.
			if (this.Session is Ice.Core.Session)
				plant = ((Ice.Core.Session)this.Session).PlantID;
		}
		
		/// <summary>
		/// Sets up the employee row rules.
		/// </summary>
		public void RowRules()
		{
			#region Add RowRules
			
			#region Employee Rule
			// A condition of true equal to true matches every row, so these rules make the EmpID
			// and EmpName controls read-only unconditionally; the Initialize notify applies them
			// at once.
			RowRule EmpRule = new RowRule(true, RuleCondition.Equal, true);
			EmpRule.AddAction(RuleAction.AddControlSettings(this, "Emp.EmpID", SettingStyle.ReadOnly));
			employeeView.AddRowRule(EmpRule);
			
			RowRule EmpNameRule = new RowRule(true, RuleCondition.Equal, true);
			EmpNameRule.AddAction(RuleAction.AddControlSettings(this, "Emp.EmpName", SettingStyle.ReadOnly));
			employeeView.AddRowRule(EmpNameRule);
			
			employeeView.Notify(new EpiNotifyArgs (this, employeeView.Row, EpiTransaction.NotifyType.Initialize));
			
			#endregion
			
			
			#endregion				
		}
		
		/// <summary>
		/// Ends the edit of a row.
		/// </summary>
		/// <param name="dr"></param>
		/// 
		private void EndEdit( DataRowView dr )
		{
			// Commits the pending edit so later reads, notifications and the save see the new
			// value.
			dr.EndEdit();
		}
		
		/// <summary>
		/// Toolbar tools collection.
		/// </summary>
		private Infragistics.Win.UltraWinToolbars.RootToolsCollection tc;
		public Infragistics.Win.UltraWinToolbars.RootToolsCollection TC
		{
			get{ return tc;}
			set{ tc = value;}
		}
		
		
		/// <summary>
		/// Returns the Business Object View.
		/// View must be defined in the MoveRequest.
		/// </summary>
		public EpiDataView MoveRequestView
		{
			get{ return moveRequestView;}
		}
		
		/// <summary>
		/// Used to ensure the that we only notify once during all our Data manipulations.
		/// </summary>
		/// <returns></returns>
		private EpiTransaction.StatusDisposer PushRetrieving()
		{
			// Returned as a disposable so a using block pops the status text when it ends,
			// including when an adapter call throws.
			return PushDisposableStatusText(EpiString.GetString("retrievingData"), true);
		}
		
		#endregion
		
		#region Properties
		/// <summary>
		/// Returns the Current JobNum as a string.
		/// </summary>
		public string KeyField
		{
			get
			{
				// With no rows the key is an empty string instead of an index into a missing row.
				if (moveRequestView.dataView.Table.Rows.Count > 0)
					return this.moveRequestView.dataView[moveRequestView.Row]["JobNum"].ToString();
				return "";
			}
		}
		public string KeyEmpNo
		{
			get
			{
				// Reads the single employee row; the count check only matters before
				// TransactionLoad has seeded it.
				if (employeeView.dataView.Table.Rows.Count > 0)
					return this.employeeView.dataView[0]["EmpID"].ToString();
				return "";
			}
		}
		#endregion
		
		#region Events
		/// <summary>
		/// Raised by Undo after the data sets are cleared and before a new request is fetched.
		/// </summary>
		public delegate void ClearRequestDataHandler();
		public event ClearRequestDataHandler ClearRequestData;
		protected virtual void OnClearRequestData()
		{
			if (ClearRequestData != null)
			{
				ClearRequestData();
			}
		}
		
		/// <summary>
		/// Raised after the adapter has returned a new request row and all views were notified.
		/// </summary>
		public delegate void NewRequestDataHandler();
		public event NewRequestDataHandler NewRequestData;
		protected virtual void OnNewRequestData()
		{
			if (NewRequestData != null)
			{
				NewRequestData();
			}
		}
		
		/// <summary>
		/// Raised from ColumnChanged once a new JobNum value has been stored.
		/// </summary>
		public delegate void JobNumChangedDataHandler();
		public event JobNumChangedDataHandler JobNumChangedData;
		protected virtual void OnJobNumChangedData()
		{
			if (JobNumChangedData != null)
			{
				JobNumChangedData();
			}
		}
		#endregion
		
		/// <summary>
		/// Function to get a new move request
		/// </summary>
		/// <returns></returns>
		public bool GetNewMoveRequest()
		{
			bool isOk = true;
			
			// With no employee chosen, returns true without fetching, so a request is only created
			// for a known employee.
			if(employeeView.dataView[0]["EmpID"].ToString() == string.Empty)
				return true;
			// Pending changes are saved or discarded first; a refused save stops here with false.
			// When Update does save, it calls this method itself after clearing the data, and that
			// inner call finds no changes in Update and returns true at once, which ends the
			// recursion.
			if(!Update())
				return false;
			
			PushStatusText(EpiString.GetString("getNew"),true);
			try
			{
				// Clearing first leaves only the new row, so its index in the Add notification is
				// Count - 1.
				adapter.MoveRequestData.Clear();
				adapter.GetNewMoveRequest("MM");
				moveRequestView.Notify(new EpiNotifyArgs (this, moveRequestView.dataView.Count -1, EpiTransaction.NotifyType.Add));
				NotifyAll();
				OnNewRequestData();
			} 
			catch (Exception ex)
			{  
				ExceptionBox.Show(ex);
				isOk = false;
			}
			// Pops the status pushed above on both the success and failure paths.
			PopStatus();
			return isOk;
		}

		/// <summary>
		/// Validates the employee number
		/// </summary>
		/// <param name="tb"></param>
		/// <returns></returns>
		/// 
		public bool ValidateEmpNo(EpiTextBox tb)
		{
			bool isOK = true;
			
			// The text matches the stored employee, so there is nothing to validate.
			if(KeyEmpNo == tb.Text)
				return isOK;
			// While the current request row is in Added state, as after GetNewMoveRequest, returns
			// true without checking or storing the typed ID.
			if(isNewRow())
				return isOK;
				
			// Captures the typed ID before Update, since Update may fetch a new request and
			// renotify views, which can change the text box.
			string empID = tb.Text;
			
			if(!Update())
			{
				// The save was refused, so the box reverts to the stored employee ID.
				tb.Text = KeyEmpNo;
				return false;
			}
			
			tb.Text = empID;
			
			// Checked again because a successful Update fetches a new Added row; in that case the
			// typed ID is left in the box and true is returned.
			if(!isNewRow())
			{
				string empName = "";
				// CheckEmployee reports whether the ID is valid and fills empName by reference.
				if (!adapter.CheckEmployee(empID, ref empName))
				{
					isOK = false;
					tb.Text = KeyEmpNo;
					// Invalid ID: the box reverts and pending request changes are rejected.
					undoChanges();
				}
				else
				{
					// Stores the ID and name in the single employee row, refreshes it, then starts
					// a new request for that employee.
					employeeView.dataView[0]["EmpID"] = empID;
					employeeView.dataView[0]["EmpName"] = empName;
					employeeView.Notify(new EpiNotifyArgs(this,0,EpiTransaction.NotifyType.Initialize));
					GetNewMoveRequest();
				}
			}
			return isOK;
		}

		private void undoChanges()
		{
			// RejectChanges removes rows that were Added, so the last view's row index can end up
			// past the end; it is stepped back once. Example: one added row at index 0, after
			// rejecting Count is 0 and Row 0 > -1, so Row becomes -1.
			adapter.MoveRequestData.RejectChanges();
			if(LastView.Row > LastView.dataView.Count-1 )
				LastView.Row--;
			LastView.Notify(new EpiNotifyArgs(this,LastView.Row,LastView.Column));
		}

		/// <summary>
		/// function to clear the data and call GetNewMoveRequest
		/// </summary>
		/// <returns></returns>
		public bool Undo()
		{
			// Order matters: clear the data, let listeners reset their controls, then fetch a new
			// row (skipped if no employee is set).
			ClearDataSets();
			OnClearRequestData();
			GetNewMoveRequest();
			return true;
		}

		/// <summary>
		/// Clears the employee data.
		/// </summary>
		public void ClearEmpData()
		{
			employeeView.dataView[0]["EmpID"] = string.Empty;
			employeeView.dataView[0]["EmpName"] = string.Empty;
			employeeView.Notify(new EpiNotifyArgs(this,0,EpiTransaction.NotifyType.Initialize));						
		}

		private bool isNewRow()
		{
			// An empty table or view counts as not new; otherwise the current row's Added state
			// decides.
			if(moveRequestView.dataView.Table.Rows.Count <= 0)
				return false;
			if(moveRequestView.dataView.Count <= 0)
				return false;
			return moveRequestView.dataView[moveRequestView.Row].Row.RowState == System.Data.DataRowState.Added;
		}
		
		/// <summary>
		/// Locates the index of the Record that we want
		/// </summary>
		/// <param name="ID"></param>
		/// <returns></returns>
		public int   FindID(string ID)
		{
			int retVal = -1; 
			int i = 0;
			// Walks table rows in table order, not view order, comparing JobNum after ToUpper on
			// both sides; returns the first matching index or -1. Example: "ab1" matches a row
			// holding "AB1".
			foreach (DataRow dr in moveRequestView.dataView.Table.Rows)
			{
				if (dr["JobNum"].ToString().ToUpper() == ID.ToUpper())
				{  
					retVal = i;  
					break;
				}
				++i;
			}  
			return retVal;
		}

		/// <summary>
		/// Doubles single quotes so a value can be placed inside a quoted filter literal.
		/// </summary>
		private static string EscapeFilterValue(string value)
		{
			// Null passes through unchanged; O'Neil becomes O''Neil so the quote cannot end the
			// literal early.
			return value == null ? value : value.Replace("'", "''");
		}
		
		#region Search Methods
		/// <summary>
		/// Searches for JobHead
		/// </summary>
		/// <param name="opts"> If SearchOptions is set to null, this method creates the default SearchOptions
		/// needed to open this particular dialog.  If you create the SearchOptions in your code you can control DataSetMode,
		/// SearchMode, SelectMode (i.e. the CommonSettings properties).</param> 
		public void InvokeSearch(SearchOptions opts)
		{
			// The job search needs an employee first; opts must not be null, since its SelectMode
			// is set to single select so afterJobListSearch reads only row 0.
			if(employeeView.dataView[0]["EmpID"].ToString() == string.Empty)
				return;
			PushStatusText(Ice.Lib.Framework.EpiString.GetString("retrievingData"),true);
			opts.SelectMode = SelectMode.SingleSelect;
			if (jobAdapter.InvokeSearch(opts) == DialogResult.OK)
				afterJobListSearch();
			PopStatus();
		}
		public bool InvokeEmpSearch(string empID)
		{
			
			Hashtable parms = new Hashtable();
			// Builds a runtime search whose base list is filtered to the given employee ID,
			// escaped for the quoted literal.
			parms.Add("BaseList", "EmpID = '" + EscapeFilterValue(empID) + "'");
			
			SearchOptions opts = SearchOptions.CreateRuntimeSearch(parms, DataSetMode.ListDataSet);
			opts.DataSetMode = DataSetMode.ListDataSet;
			return InvokeEmpSearch(opts);
		}
		
		public bool InvokeEmpSearch(SearchOptions opts)
		{
			bool isOk = true;
			// Clears the move-request data before searching; afterEmpBasicSearch then fetches a
			// new request if the found employee is valid.
			adapter.ClearData();
				
			empBasicAdapter.InvokeSearch(opts);
			
			isOk = afterEmpBasicSearch();
			return isOk;
		}


		/// <summary>
		/// Sets the employee row properties manually.
		/// </summary>
		public void SetManualRowProps()
		{

			// Overrides the row rules on the current employee row, enabling EmpID and disabling
			// the search button; the Initialize notify applies the change.
			employeeView.SetCurrentRowPropertyManually("EmpID", SettingStyle.Enabled);
		
			employeeView.SetCurrentRowPropertyManually("EmpSearch", SettingStyle.Disabled);	

			employeeView.Notify(new EpiNotifyArgs (this, 0, EpiTransaction.NotifyType.Initialize));
		}
		
		private void AssmSearch()
		{
			SearchOptions opts = new SearchOptions(SearchMode.Default);
			opts.DataSetMode = DataSetMode.ListDataSet;
			opts.SelectMode = SelectMode.SingleSelect;
			// Single-select list search filtered on the jobNumber field; OK copies the first row's
			// AssemblySeq into the request.
			opts.PreLoadSearchFilter = "JobNum = '"+EscapeFilterValue(jobNumber)+"'";
			
			if(jAsmAdapter.InvokeSearch(opts) == DialogResult.OK)
				AfterAssySeqSearch();
		}

		private bool AfterAssySeqSearch()
		{
			bool isOk = false;
			if(jAsmAdapter.JobAsmSearchList.JobAsmblList.Count > 0)
			{
				isOk = true;
				DataRow dr = jAsmAdapter.JobAsmSearchList.JobAsmblList[0];
				DataRowView mr = moveRequestView.dataView[moveRequestView.Row];
				// Assigning AssemblySeq fires ColumnChanging, which calls OnChangeAssembly; a
				// rejection throws a UIException out of this assignment.
				mr["AssemblySeq"] = dr["AssemblySeq"];
				EndEdit( mr );
				moveRequestView.Notify(new EpiNotifyArgs (this, 0, EpiTransaction.NotifyType.Initialize));
			}
			return isOk;
		}
		
		/// <summary>
		/// MtlSearch
		/// </summary>
		/// <returns></returns>
		private bool MtlSearch()
		{
			int mtlSeq = 0;
			// Runs the material search and discards the selected sequence.
			return this.MtlSearch(out mtlSeq);
		}
		
		/// <summary>
		/// MtlSearch
		/// </summary>
		/// <returns></returns>
		private bool MtlSearch(out int mtlSeq)
		{
			mtlSeq = 0;
			// With no current row, returns true without searching.
			if (!moveRequestViewHR())
				return true;
			
			string jobnum = this.moveRequestView.dataView[moveRequestView.Row]["JobNum"].ToString();
			string assmSeq = this.moveRequestView.dataView[moveRequestView.Row]["AssemblySeq"].ToString();
			SearchOptions opts = new SearchOptions(SearchMode.Default);
			opts.DataSetMode = DataSetMode.RowsDataSet;
			opts.SelectMode = SelectMode.SingleSelect;
			// AssemblySeq is placed in the filter as a quoted text literal, like JobNum.
			opts.PreLoadSearchFilter = "JobNum = '"+EscapeFilterValue(jobnum)+"' AND AssemblySeq = '"+EscapeFilterValue(assmSeq)+"'";
			
			// A cancelled dialog short-circuits, so nothing is copied and false is returned.
			bool isOk = (jMtlAdapter.InvokeSearch(opts) == DialogResult.OK);
			return (isOk && this.AfterMtlSeqSearch(out mtlSeq));
		}
		private bool moveRequestViewHR()
		{
			// True only when the view has rows and a row is selected (Row is not -1).
			return (this.moveRequestView.dataView.Count >0 && moveRequestView.Row > -1);
		}
		private bool AfterMtlSeqSearch(out int mtlSeq)
		{
			mtlSeq = 0;
			bool isOk = false;
			if(jMtlAdapter.JobMtlSearchData.JobMtl.Rows.Count > 0)
			{
				isOk = true;
				DataRow dr = jMtlAdapter.JobMtlSearchData.JobMtl.Rows[0];
				DataRowView mr = moveRequestView.dataView[moveRequestView.Row];
				// Assigning MtlSeq triggers ColumnChanging and OnChangeMtlSeq; the value is then
				// parsed back from the row, so mtlSeq reflects what was stored.
				mr["MtlSeq"] = dr["MtlSeq"];
				EndEdit( mr );
				moveRequestView.Notify(new EpiNotifyArgs (this, 0, EpiTransaction.NotifyType.Initialize));
				mtlSeq = Int32.Parse(mr["MtlSeq"].ToString());
			}
			return isOk;
		}
		#endregion

		/// <summary>
		/// Opens a warehouse search for the plant and returns the selected From warehouse.
		/// </summary>
		/// <param name="Sender"></param>
		/// <param name="CurrentValue"></param>
		/// <returns></returns>
		private object frWhContextSearch(object Sender, object CurrentValue)
		{
			// Starts from the current FromWhse, so a cancelled search returns the existing value;
			// ClearData makes row 0 the new pick on OK.
			string oldWhCode = this.moveRequestView.dataView[moveRequestView.Row]["FromWhse"].ToString();
			using (PushDisposableStatusText(Ice.Lib.Framework.EpiString.GetString("retrievingData"),true)) 
			{
				frWhAdapter.ClearData();
				SearchOptions opts = new SearchOptions(Ice.Lib.Searches.SearchMode.Default);
				opts.DataSetMode = DataSetMode.ListDataSet;
				opts.SelectMode = SelectMode.SingleSelect;
				opts.PreLoadSearchFilter = "Plant = '" + EscapeFilterValue(plant) + "'";
				if (frWhAdapter.InvokeSearch(opts) == System.Windows.Forms.DialogResult.OK)
				{
					oldWhCode = frWhAdapter.WarehseList.WarehseList[0]["WarehouseCode"].ToString();
				}
			}
			return oldWhCode;
		}
		
		/// <summary>
		/// Opens a warehouse search for the plant and returns the selected To warehouse.
		/// </summary>
		/// <param name="Sender"></param>
		/// <param name="CurrentValue"></param>
		/// <returns></returns>
		private object toWhContextSearch(object Sender, object CurrentValue)
		{
			// Same as the From search but for ToWhse: a cancel returns the existing code, OK
			// returns the picked warehouse.
			string oldWhCode = this.moveRequestView.dataView[moveRequestView.Row]["ToWhse"].ToString();
			using (PushDisposableStatusText(Ice.Lib.Framework.EpiString.GetString("retrievingData"),true)) 
			{
				toWhAdapter.ClearData();
				SearchOptions opts = new SearchOptions(Ice.Lib.Searches.SearchMode.Default);
				opts.DataSetMode = DataSetMode.ListDataSet;
				opts.SelectMode = SelectMode.SingleSelect;
				opts.PreLoadSearchFilter = "Plant = '" + EscapeFilterValue(plant) + "'";
				if (toWhAdapter.InvokeSearch(opts) == System.Windows.Forms.DialogResult.OK)
				{
					oldWhCode = toWhAdapter.WarehseList.WarehseList[0]["WarehouseCode"].ToString();
				}
			}
			return oldWhCode;
		}
		
		#region Save
		public bool Update()
		{
			// Nothing pending counts as success, with no prompt.
			if(!adapter.MoveRequestData.HasChanges()) return true;
			
			if(!ConfirmUpdate(false))
				return false;
			
			// The user declined to save: changes are discarded and true is returned so the caller
			// can go on.
			if (DialogReject)
			{
				undoChanges();
				return true;
			}
			
			PushStatusText(Ice.Lib.Framework.EpiString.GetString("savingData"), true);
			try 
			{
				// Only row 0 is sent; its RowMod is forced to "U" and the employee ID is copied
				// from the employee row.
				DataRowView mr = moveRequestView.dataView[0];
				mr["RowMod"] = "U";
				mr["EmpId"] = employeeView.dataView[0]["EmpID"];
				
				EndEdit( mr );

				try
				{
					// On success the data is cleared, views notified and a new request fetched.
					// Errors here are shown and return false; errors while setting fields are
					// shown and rethrown. The finally block pops the status on every path.
					adapter.ProcessRequest();
					adapter.ClearData();
					NotifyAll(true);
					GetNewMoveRequest();
				} 
				catch (Exception ex)
				{
					ExceptionBox.Show(ex);
					return false;
				}
				
				return true;
								
			} 
			catch (Exception ex) 
			{
				ExceptionBox.Show(ex);
				throw;
			} 
			finally 
			{
				PopStatus();
			}
		}
		
		#endregion

		/// <summary>
		/// Delete; does nothing.
		/// </summary>
		public void Delete()
		{
		}
		
		#region "Column Changing Events"
		private void MoveRequest_ColumnChanging(object sender, DataColumnChangeEventArgs e)
		{
			// Each listed column marks the row modified, then asks the matching adapter OnChange
			// method about the proposed value. A false result throws a UIException, which cancels
			// the change because it is raised during ColumnChanging. AssemblySeq and MtlSeq are
			// parsed as Int32, so non-numeric input throws before the adapter is called.
			switch (e.Column.ColumnName) 
			{
				case "AssemblySeq":
					setRowMod(e.Row);
					using (PushRetrieving()) 
					{
						if (!this.adapter.OnChangeAssembly(Int32.Parse(e.ProposedValue.ToString()))) throw new Ice.Lib.Framework.UIException();
						moveRequestView.EpiDataChanged();
						moveRequestView.Notify(new EpiNotifyArgs (this, moveRequestView.Row, EpiTransaction.NotifyType.Initialize));
					}
					break;
				case "JobNum":
					// When codeChangeData is true, a JobNum change is stored without
					// OnChangeJobNum or a refresh.
					if(!this.codeChangeData)
					{
						setRowMod(e.Row);
						using(PushRetrieving()) 
						{
							if (!this.adapter.OnChangeJobNum(e.ProposedValue.ToString())) throw new Ice.Lib.Framework.UIException();
							moveRequestView.EpiDataChanged();
							moveRequestView.Notify(new EpiNotifyArgs (this, moveRequestView.Row, EpiTransaction.NotifyType.Initialize));
						}
					}
					break;
				case "FromBin":
					setRowMod(e.Row);
					using (PushRetrieving()) 
					{
						if (!this.adapter.OnChangeFromBin(e.ProposedValue.ToString())) throw new Ice.Lib.Framework.UIException();
						moveRequestView.EpiDataChanged();
						moveRequestView.Notify(new EpiNotifyArgs (this, moveRequestView.Row, EpiTransaction.NotifyType.Initialize));
					}
					break;
				case "FromWhse":
					setRowMod(e.Row);
					using (PushRetrieving()) 
					{
						if (!this.adapter.OnChangeFromWhse(e.ProposedValue.ToString())) throw new Ice.Lib.Framework.UIException();
						moveRequestView.EpiDataChanged();
						moveRequestView.Notify(new EpiNotifyArgs (this, moveRequestView.Row, EpiTransaction.NotifyType.Initialize));
					}
					break;
				case "ToBin":
					setRowMod(e.Row);
					using (PushRetrieving()) 
					{
						if (!this.adapter.OnChangeToBin(e.ProposedValue.ToString())) throw new Ice.Lib.Framework.UIException();
						moveRequestView.EpiDataChanged();
						moveRequestView.Notify(new EpiNotifyArgs (this, moveRequestView.Row, EpiTransaction.NotifyType.Initialize));
					}
					break;
				case "ToWhse":
					setRowMod(e.Row);
					using (PushRetrieving()) 
					{
						if (!this.adapter.OnChangeToWhse(e.ProposedValue.ToString())) throw new Ice.Lib.Framework.UIException();
						moveRequestView.EpiDataChanged();
						moveRequestView.Notify(new EpiNotifyArgs (this, moveRequestView.Row, EpiTransaction.NotifyType.Initialize));
					}
					break;
				case "MtlSeq":
					setRowMod(e.Row);
					using (PushRetrieving()) 
					{
						if (!this.adapter.OnChangeMtlSeq(Int32.Parse(e.ProposedValue.ToString()))) throw new Ice.Lib.Framework.UIException();
						moveRequestView.EpiDataChanged();
						moveRequestView.Notify(new EpiNotifyArgs (this, moveRequestView.Row, EpiTransaction.NotifyType.Initialize));
					}
					break;
				case "ReqDirection":
					setRowMod(e.Row);
					using (PushRetrieving()) 
					{
						if (!this.adapter.OnChangeReqDirection(e.ProposedValue.ToString())) throw new Ice.Lib.Framework.UIException();
						moveRequestView.EpiDataChanged();
						moveRequestView.Notify(new EpiNotifyArgs (this, moveRequestView.Row, EpiTransaction.NotifyType.Initialize));
					}
					break;
				default:
					break;
			}
		}
		
		private void MoveRequest_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			// Commits the row edit, then raises JobNumChangedData only for JobNum.
			e.Row.EndEdit();
			string col = e.Column.ToString();
			
			switch (col) 
			{
				case "JobNum":
					OnJobNumChangedData();
					break;
				default:
					break;
			}
		}
		#endregion


		/// <summary>
		/// Routes the button clicks to the matching search.
		/// </summary>
		/// <param name="EpiBinding"></param>
		protected override void OnButtonClick(string EpiBinding)
		{
			// Routes bound button clicks: material and assembly searches for the request row, and
			// the employee search.
			switch(EpiBinding)
			{
				case "MoveRequest.FromMtlBtn":
					this.MtlSearch();
					break;
				case "MoveRequest.FromAssmBtn":
					this.AssmSearch();
					break;
				case "Emp.EmpSearch":
					// The employee button runs an unfiltered single-select list search;
					// afterEmpBasicSearch checks and stores the first result.
					empBasicAdapter.InvokeSearch(createDefaultSOpts());
					afterEmpBasicSearch();
					break;
				default:
					break;
			}

		}

		public override void Dispose(bool disposing)
		{
			// Handlers are detached only when disposing; a failure shows a message with the
			// transaction name, and base disposal still runs.
			if(disposing)
			{
				try
				{
					this.adapter.MoveRequestData.MoveRequest.ColumnChanged -= new DataColumnChangeEventHandler(MoveRequest_ColumnChanged);
					this.adapter.MoveRequestData.MoveRequest.ColumnChanging -= new DataColumnChangeEventHandler(MoveRequest_ColumnChanging);
				}
				catch
				{
					EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Clears data and notifies all.
		/// </summary>
		public void ClearDataSets()
		{
			// Clears the adapter data and notifies every view so bound controls empty out.
			adapter.ClearData();
			NotifyAll(true);
		}
		
		/// <summary>
		/// Sets the data to the job returned by the adapter.
		/// </summary>
		/// <returns></returns>
		private bool afterJobListSearch()
		{
			bool result = false;
			
			// The job is validated with OnChangeJobNum before being written; writing JobNum then
			// fires ColumnChanging, which calls OnChangeJobNum again unless codeChangeData is set.
			// Returns true only when the job was accepted.
			if(jobAdapter.JobEntryList.JobHeadList.Count > 0)
			{
				DataRowView mr = moveRequestView.dataView[moveRequestView.Row];
				string jobNum = jobAdapter.JobEntryList.JobHeadList[0]["JobNum"].ToString();
				if (adapter.OnChangeJobNum(jobNum))
				{
					mr["JobNum"] = jobNum;
					result = true;
				}
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// After we preform the search we do a check on if the adaptor has any rows if it does it fills it in otherwise we by pass it. 
		/// </summary>
		/// <returns></returns>
		private bool afterEmpBasicSearch()
		{
			
			bool result = false;
			
			// Takes the first listed employee, checks it with CheckEmployee, stores ID and name
			// and fetches a new request; any exception is shown and yields false.
			if(empBasicAdapter.EmpBasicList.EmpBasicList.Count > 0)
			{
				try
				{
					string empID = empBasicAdapter.EmpBasicList.EmpBasicList[0]["EmpID"].ToString();
					string empName = "";
					if (adapter.CheckEmployee(empID, ref empName))
					{
						employeeView.dataView[0]["EmpID"] = empID;
						employeeView.dataView[0]["EmpName"] = empName;
						employeeView.Notify(new EpiNotifyArgs(this,0,EpiTransaction.NotifyType.Initialize));
						GetNewMoveRequest();
						result = true;
					}
				
				}catch (Exception ex)
				{  
					result=false;
					ExceptionBox.Show(ex);
				}
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// Creates the default Search Options.
		/// </summary>
		/// <returns></returns>
		private SearchOptions createDefaultSOpts()
		{
			// Single select and list data set, with no filter; used by the employee search button.
			SearchOptions sOpts = new SearchOptions(SearchMode.Default);
			
			sOpts.SelectMode = SelectMode.SingleSelect;
			sOpts.DataSetMode = DataSetMode.ListDataSet;
			
			return sOpts;
		}

		/// <summary>
		/// Sets the row value to U
		/// </summary>
		/// <param name="dr"></param>
		void setRowMod(DataRow dr)
		{
			// "A" and "U" are kept, anything else becomes "U". Example: "" becomes "U", while "A"
			// stays so a new row is still treated as added.
			if(dr["RowMod"].ToString() != "A" && dr["RowMod"].ToString() != "U")
			dr["RowMod"] = "U";
		}

		/// <summary>
		/// Defaults to false, so JobNum changes are validated through the adapter unless it is set.
		/// </summary>
		bool   codeChangeData ;
		
		private object toBinContextSearch(object Sender, object CurrentValue)
		{
			// Starts from the current ToBin, so a cancel returns the existing bin; the filter uses
			// the material part, ToWhse and the attribute set ID, which is placed unquoted as a
			// number.
			string binNum = this.moveRequestView.dataView[moveRequestView.Row]["ToBin"].ToString();
			string warehouseCode = this.moveRequestView.dataView[moveRequestView.Row]["ToWhse"].ToString();
			using (PushDisposableStatusText(Ice.Lib.Framework.EpiString.GetString("retrievingData"),true)) 
			{
				toBinAdapter.ClearData();
				toBinAdapter.DisplayAllBins = false;
				SearchOptions opts = new SearchOptions(Ice.Lib.Searches.SearchMode.Default);
				opts.DataSetMode = DataSetMode.ListDataSet;
				opts.SelectMode = SelectMode.SingleSelect;
				opts.PreLoadSearchFilter = string.Format(
				"PartNum='{0}' AND WhseCode = '{1}' AND AttributeSetID = {2} AND BinType = 'Std' AND displayAllBins = true",
                EscapeFilterValue(this.moveRequestView.dataView[moveRequestView.Row]["MtlPartNum"].ToString()), 
                EscapeFilterValue(warehouseCode),
                this.moveRequestView.dataView[moveRequestView.Row]["AttributeSetID"].ToString()
				);

				if (toBinAdapter.InvokeSearch(opts) == System.Windows.Forms.DialogResult.OK)
				{
					binNum = toBinAdapter.PartBinSearchList.PartBinSearch.Rows[0]["BinNum"].ToString();
				}
			}
			return binNum;
		}
		
		private object fromBinContextSearch(object Sender, object CurrentValue)
		{
			// Same as the To bin search but keyed on FromWhse, returning FromBin unless a bin is
			// picked.
			string binNum = this.moveRequestView.dataView[moveRequestView.Row]["FromBin"].ToString();
			string warehouseCode = this.moveRequestView.dataView[moveRequestView.Row]["FromWhse"].ToString();
			using (PushDisposableStatusText(Ice.Lib.Framework.EpiString.GetString("retrievingData"),true)) 
			{
				fromBinAdapter.ClearData();
				fromBinAdapter.DisplayAllBins = false;
				SearchOptions opts = new SearchOptions(Ice.Lib.Searches.SearchMode.Default);
				opts.DataSetMode = DataSetMode.ListDataSet;
				opts.SelectMode = SelectMode.SingleSelect;
				opts.PreLoadSearchFilter = string.Format(
					"PartNum='{0}' AND WhseCode = '{1}' AND AttributeSetID = {2} AND BinType = 'Std' AND displayAllBins = true",
	                EscapeFilterValue(this.moveRequestView.dataView[moveRequestView.Row]["MtlPartNum"].ToString()), 
	                EscapeFilterValue(warehouseCode),
	                this.moveRequestView.dataView[moveRequestView.Row]["AttributeSetID"].ToString()
				);
				
				if (fromBinAdapter.InvokeSearch(opts) == System.Windows.Forms.DialogResult.OK)
				{
					binNum = fromBinAdapter.PartBinSearchList.PartBinSearch.Rows[0]["BinNum"].ToString();
				}
			}
			return binNum;
		}
		
		private object toBinContextEntry(object Sender, object CurrentValue)
		{
			// Opens the warehouse bin form with ToWhse as its input value and returns the current
			// ToBin unchanged.
			string binNum = this.moveRequestView.dataView[moveRequestView.Row]["ToBin"].ToString();
			string warehouseCode = this.moveRequestView.dataView[moveRequestView.Row]["ToWhse"].ToString();
			Ice.Lib.Framework.LaunchFormOptions options = new LaunchFormOptions();
			options.ValueIn = warehouseCode;
			Ice.Lib.Framework.ProcessCaller.LaunchForm(this, "Erp.UI.WhseBinEntry", options, true);
			return binNum;
		}
		
		private object frBinContextEntry(object Sender, object CurrentValue)
		{
			// Opens the warehouse bin form with FromWhse as its input value and returns the
			// current FromBin unchanged.
			string binNum = this.moveRequestView.dataView[moveRequestView.Row]["FromBin"].ToString();
			string warehouseCode = this.moveRequestView.dataView[moveRequestView.Row]["FromWhse"].ToString();
			Ice.Lib.Framework.LaunchFormOptions options = new LaunchFormOptions();
			options.ValueIn = warehouseCode;
			Ice.Lib.Framework.ProcessCaller.LaunchForm(this, "Erp.UI.WhseBinEntry", options, true);
			return binNum;
		}

	}
}
