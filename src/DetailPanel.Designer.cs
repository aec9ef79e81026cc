using Ice.Lib.Framework;
using System;

namespace Erp.UI.App.MoveMtlRequestEntry
{
    public class DetailPanel : EpiBasePanel
    {
        public EpiButton btnKeyField;

        public EpiTextBox txtKeyField;

        private EpiGroupBox empGrp;

        private EpiTextBox txtEmpName;

        public Controls.Combos.WhseBinCombo cmbToBin;

        internal Controls.Combos.WhseBinCombo cmbFrBin;

        public Controls.Combos.WarehseCombo cmbToWh;

        internal Controls.Combos.WarehseCombo cmbFrWh;

        private EpiGroupBox QtyWhseGrp;

        public EpiNumericEditor numReqQty;

        private EpiGroupBox jobGrp;

        internal Controls.Combos.JobMtlSearchCombo cmbMtl;

        internal Controls.Combos.JobAsmSearchCombo cmbAssm;

        public EpiButton btnFromMtl;

        public EpiButton btnFromAssm;

        public EpiButton btnFromJob;

        private EpiTextBox txtFromMtlDesc;

        private EpiTextBox txtFromMtlPart;

        private EpiTextBox txtFromAssmDesc;

        private EpiTextBox txtFromAssmPart;

        private EpiTextBox txtFromJobDesc;

        private EpiTextBox txtFromJobPart;

        public EpiTextBox txtFromJob;

        private EpiGroupBox DirGrp;

        private EpiRadioButton radIn;

        private EpiRadioButton radOut;

        private EpiLabel lblOut;

        private EpiLabel lblIn;

        public EpiButton btnOK;

        public EpiButton btnCancel;

        private EpiLabel lblReqQty;

        private EpiLabel lblToBin;

        private EpiLabel lblToWh;

        private EpiLabel lblFrBin;

        private EpiLabel lblFrWh;

        public Controls.Combos.UOMCombo cbouom;

        private System.ComponentModel.IContainer components = null;

        public DetailPanel()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            this.btnKeyField = new Ice.Lib.Framework.EpiButton();
            this.txtKeyField = new Ice.Lib.Framework.EpiTextBox();
            this.empGrp = new Ice.Lib.Framework.EpiGroupBox();
            this.txtEmpName = new Ice.Lib.Framework.EpiTextBox();
            this.cmbToBin = new Erp.UI.Controls.Combos.WhseBinCombo();
            this.cmbFrBin = new Erp.UI.Controls.Combos.WhseBinCombo();
            this.cmbToWh = new Erp.UI.Controls.Combos.WarehseCombo();
            this.cmbFrWh = new Erp.UI.Controls.Combos.WarehseCombo();
            this.QtyWhseGrp = new Ice.Lib.Framework.EpiGroupBox();
            this.cbouom = new Erp.UI.Controls.Combos.UOMCombo();
            this.numReqQty = new Ice.Lib.Framework.EpiNumericEditor();
            this.lblReqQty = new Ice.Lib.Framework.EpiLabel();
            this.lblToBin = new Ice.Lib.Framework.EpiLabel();
            this.lblToWh = new Ice.Lib.Framework.EpiLabel();
            this.lblFrBin = new Ice.Lib.Framework.EpiLabel();
            this.lblFrWh = new Ice.Lib.Framework.EpiLabel();
            this.DirGrp = new Ice.Lib.Framework.EpiGroupBox();
            this.radOut = new Ice.Lib.Framework.EpiRadioButton();
            this.lblOut = new Ice.Lib.Framework.EpiLabel();
            this.lblIn = new Ice.Lib.Framework.EpiLabel();
            this.radIn = new Ice.Lib.Framework.EpiRadioButton();
            this.jobGrp = new Ice.Lib.Framework.EpiGroupBox();
            this.cmbMtl = new Erp.UI.Controls.Combos.JobMtlSearchCombo();
            this.cmbAssm = new Erp.UI.Controls.Combos.JobAsmSearchCombo();
            this.btnFromMtl = new Ice.Lib.Framework.EpiButton();
            this.btnFromAssm = new Ice.Lib.Framework.EpiButton();
            this.btnFromJob = new Ice.Lib.Framework.EpiButton();
            this.txtFromMtlDesc = new Ice.Lib.Framework.EpiTextBox();
            this.txtFromMtlPart = new Ice.Lib.Framework.EpiTextBox();
            this.txtFromAssmDesc = new Ice.Lib.Framework.EpiTextBox();
            this.txtFromAssmPart = new Ice.Lib.Framework.EpiTextBox();
            this.txtFromJobDesc = new Ice.Lib.Framework.EpiTextBox();
            this.txtFromJobPart = new Ice.Lib.Framework.EpiTextBox();
            this.txtFromJob = new Ice.Lib.Framework.EpiTextBox();
            this.btnOK = new Ice.Lib.Framework.EpiButton();
            this.btnCancel = new Ice.Lib.Framework.EpiButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyField)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empGrp)).BeginInit();
            this.empGrp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbToBin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrBin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbToWh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrWh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QtyWhseGrp)).BeginInit();
            this.QtyWhseGrp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbouom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReqQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DirGrp)).BeginInit();
            this.DirGrp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jobGrp)).BeginInit();
            this.jobGrp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAssm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromMtlDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromMtlPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAssmDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAssmPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromJobDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromJobPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromJob)).BeginInit();
            this.SuspendLayout();
            // 
            // btnKeyField
            // 
            this.btnKeyField.DBColumn = "EmpSearch";
            this.btnKeyField.EpiBinding = "Emp.EmpSearch";
            this.btnKeyField.EpiGuid = "9d23bb59-ae37-4fca-9a3a-bd97b548cc98";
            this.btnKeyField.EpiKeyField = true;
            this.btnKeyField.Location = new System.Drawing.Point(6, 15);
            this.btnKeyField.Name = "btnKeyField";
            this.btnKeyField.Size = new System.Drawing.Size(106, 22);
            this.btnKeyField.TabIndex = 0;
            this.btnKeyField.TabStop = false;
            resources.ApplyResources(this.btnKeyField, "btnKeyField");
            this.btnKeyField.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // txtKeyField
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.txtKeyField.Appearance = appearance1;
            this.txtKeyField.AutoSize = false;
            this.txtKeyField.DBColumn = "EmpID";
            this.txtKeyField.EpiBinding = "Emp.EmpID";
            this.txtKeyField.EpiGuid = "46567b2e-6bc0-4967-be35-a0ec6843838f";
            this.txtKeyField.EpiKeyField = true;
            this.txtKeyField.EpiLabel = "btnKeyField";
            this.txtKeyField.Location = new System.Drawing.Point(119, 16);
            this.txtKeyField.Name = "txtKeyField";
            this.txtKeyField.Size = new System.Drawing.Size(136, 20);
            this.txtKeyField.TabIndex = 1;
            // 
            // empGrp
            // 
            this.empGrp.Controls.Add(this.txtEmpName);
            this.empGrp.Controls.Add(this.btnKeyField);
            this.empGrp.Controls.Add(this.txtKeyField);
            this.empGrp.EpiGuid = "810241f6-e91e-4112-be62-f77982737f3c";
            this.empGrp.Location = new System.Drawing.Point(8, 8);
            this.empGrp.Name = "empGrp";
            this.empGrp.Size = new System.Drawing.Size(640, 48);
            this.empGrp.TabIndex = 50;
            // 
            // txtEmpName
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.txtEmpName.Appearance = appearance2;
            this.txtEmpName.AutoSize = false;
            this.txtEmpName.DBColumn = "EmpName";
            this.txtEmpName.EpiBinding = "Emp.EmpName";
            this.txtEmpName.EpiGuid = "286ba097-cf10-4eed-a5f8-dd342754462a";
            this.txtEmpName.Location = new System.Drawing.Point(263, 16);
            this.txtEmpName.Name = "txtEmpName";
            this.txtEmpName.Size = new System.Drawing.Size(358, 20);
            this.txtEmpName.TabIndex = 2;
            // 
            // cmbToBin
            // 
            this.cmbToBin.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbToBin.DBColumn = "ToBin";
            this.cmbToBin.DescColumnName = "ToBinDesc";
            this.cmbToBin.EpiAltSearchMethod = null;
            this.cmbToBin.EpiBinding = "MoveRequest.ToBin";
            this.cmbToBin.EpiFiltersParams = new string[] {
        "ReplenishableColumn=",
        "WarehouseCodeColumn=?[ToWhse]",
        "ZoneIDColumn="};
            this.cmbToBin.EpiGuid = "d434eec3-dac9-4a65-abb4-1febaab2881a";
            this.cmbToBin.EpiHiddenColumnsAppend = new string[] {
        "BinType"};
            this.cmbToBin.EpiLabel = "lblToBin";
            this.cmbToBin.Location = new System.Drawing.Point(476, 104);
            this.cmbToBin.Name = "cmbToBin";
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbToBin.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbToBin.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbToBin.Size = new System.Drawing.Size(144, 22);
            this.cmbToBin.TabIndex = 10;
            // 
            // cmbFrBin
            // 
            this.cmbFrBin.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbFrBin.DBColumn = "FromBin";
            this.cmbFrBin.DescColumnName = "FromBinDesc";
            this.cmbFrBin.EpiAltSearchMethod = null;
            this.cmbFrBin.EpiBinding = "MoveRequest.FromBin";
            this.cmbFrBin.EpiFiltersParams = new string[] {
        "ReplenishableColumn=",
        "WarehouseCodeColumn=?[FromWhse]",
        "ZoneIDColumn="};
            this.cmbFrBin.EpiGuid = "a4204b87-f7d3-414a-b774-620886e4cae1";
            this.cmbFrBin.EpiHiddenColumnsAppend = new string[] {
        "BinType"};
            this.cmbFrBin.EpiLabel = "lblFrBin";
            this.cmbFrBin.Location = new System.Drawing.Point(476, 80);
            this.cmbFrBin.Name = "cmbFrBin";
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridBand2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbFrBin.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cmbFrBin.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbFrBin.Size = new System.Drawing.Size(144, 22);
            this.cmbFrBin.TabIndex = 6;
            // 
            // cmbToWh
            // 
            this.cmbToWh.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbToWh.DBColumn = "ToWhse";
            this.cmbToWh.DescColumnName = "ToWhseDesc";
            this.cmbToWh.EpiAltSearchMethod = null;
            this.cmbToWh.EpiBinding = "MoveRequest.ToWhse";
            this.cmbToWh.EpiGuid = "ec0adecb-de94-46cc-82b4-0829e1397e21";
            this.cmbToWh.EpiHiddenColumnsAppend = new string[] {
        "Plant"};
            this.cmbToWh.EpiLabel = "lblToWh";
            this.cmbToWh.Location = new System.Drawing.Point(156, 104);
            this.cmbToWh.Name = "cmbToWh";
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridBand3.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand3.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbToWh.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.cmbToWh.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbToWh.Size = new System.Drawing.Size(210, 22);
            this.cmbToWh.TabIndex = 8;
            // 
            // cmbFrWh
            // 
            this.cmbFrWh.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbFrWh.DBColumn = "FromWhse";
            this.cmbFrWh.DescColumnName = "FromWhseDesc";
            this.cmbFrWh.EpiAltSearchMethod = null;
            this.cmbFrWh.EpiBinding = "MoveRequest.FromWhse";
            this.cmbFrWh.EpiGuid = "d2f0fc0a-8347-4a7d-9231-2f9da479143e";
            this.cmbFrWh.EpiHiddenColumnsAppend = new string[] {
        "Plant"};
            this.cmbFrWh.EpiLabel = "lblFrWh";
            this.cmbFrWh.Location = new System.Drawing.Point(156, 80);
            this.cmbFrWh.Name = "cmbFrWh";
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridBand4.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand4.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbFrWh.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.cmbFrWh.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbFrWh.Size = new System.Drawing.Size(210, 22);
            this.cmbFrWh.TabIndex = 4;
            // 
            // QtyWhseGrp
            // 
            this.QtyWhseGrp.Controls.Add(this.cbouom);
            this.QtyWhseGrp.Controls.Add(this.numReqQty);
            this.QtyWhseGrp.Controls.Add(this.lblReqQty);
            this.QtyWhseGrp.Controls.Add(this.lblToBin);
            this.QtyWhseGrp.Controls.Add(this.lblToWh);
            this.QtyWhseGrp.Controls.Add(this.lblFrBin);
            this.QtyWhseGrp.Controls.Add(this.lblFrWh);
            this.QtyWhseGrp.Controls.Add(this.cmbToBin);
            this.QtyWhseGrp.Controls.Add(this.cmbFrBin);
            this.QtyWhseGrp.Controls.Add(this.cmbToWh);
            this.QtyWhseGrp.Controls.Add(this.cmbFrWh);
            this.QtyWhseGrp.Controls.Add(this.DirGrp);
            this.QtyWhseGrp.EpiGuid = "a3728611-4dce-4175-bef5-0188b39e9c16";
            this.QtyWhseGrp.Location = new System.Drawing.Point(8, 160);
            this.QtyWhseGrp.Name = "QtyWhseGrp";
            this.QtyWhseGrp.Size = new System.Drawing.Size(640, 136);
            this.QtyWhseGrp.TabIndex = 53;
            // 
            // cbouom
            // 
            this.cbouom.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cbouom.DBColumn = "UOM";
            this.cbouom.DescColumnName = "UOM";
            this.cbouom.EpiAltSearchMethod = null;
            this.cbouom.EpiBinding = "MoveRequest.UOM";
            this.cbouom.EpiFiltersParams = new string[] {
        "TargetUOMCodeColName=?[UOM]",
        "UOMClassID=",
        "PartNumColName=?[MtlPartNum]",
        "RetrieveAll=",
        "UOMClassIDColName=",
        "StockOnly=true"};
            this.cbouom.EpiGuid = "2653a55e-c7c9-45d5-96e0-8dfdf6a87a88";
            this.cbouom.Location = new System.Drawing.Point(281, 56);
            this.cbouom.Name = "cbouom";
            ultraGridBand5.ColHeadersVisible = false;
            ultraGridBand5.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand5.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cbouom.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.cbouom.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cbouom.Size = new System.Drawing.Size(85, 22);
            this.cbouom.TabIndex = 12;
            // 
            // numReqQty
            // 
            this.numReqQty.AlwaysInEditMode = true;
            appearance3.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.numReqQty.Appearance = appearance3;
            this.numReqQty.DBColumn = "RequestQty";
            this.numReqQty.EpiBinding = "MoveRequest.RequestQty";
            this.numReqQty.EpiGuid = "616eed75-2549-4239-8a4b-3a82008a328d";
            this.numReqQty.EpiLabel = "lblReqQty";
            this.numReqQty.Location = new System.Drawing.Point(156, 56);
            this.numReqQty.MaskInput = "-nnnnnnnnnnnnnnn";
            this.numReqQty.Name = "numReqQty";
            this.numReqQty.Nullable = true;
            this.numReqQty.PromptChar = ' ';
            this.numReqQty.Size = new System.Drawing.Size(119, 21);
            this.numReqQty.TabIndex = 2;
            // 
            // lblReqQty
            // 
            resources.ApplyResources(appearance4, "appearance3");
            this.lblReqQty.Appearance = appearance4;
            this.lblReqQty.EpiGuid = "6d3994f5-1996-446b-b3ba-2addf471f3c2";
            this.lblReqQty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblReqQty.Location = new System.Drawing.Point(28, 56);
            this.lblReqQty.Name = "lblReqQty";
            this.lblReqQty.Size = new System.Drawing.Size(120, 20);
            this.lblReqQty.TabIndex = 1;
            resources.ApplyResources(this.lblReqQty, "lblReqQty");
            // 
            // lblToBin
            // 
            resources.ApplyResources(appearance5, "appearance19");
            this.lblToBin.Appearance = appearance5;
            this.lblToBin.EpiGuid = "2dcca5c8-4b68-4bb3-8958-24fb75a762c3";
            this.lblToBin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblToBin.Location = new System.Drawing.Point(372, 104);
            this.lblToBin.Name = "lblToBin";
            this.lblToBin.Size = new System.Drawing.Size(96, 20);
            this.lblToBin.TabIndex = 9;
            resources.ApplyResources(this.lblToBin, "lblToBin");
            // 
            // lblToWh
            // 
            resources.ApplyResources(appearance6, "appearance20");
            this.lblToWh.Appearance = appearance6;
            this.lblToWh.EpiGuid = "45364156-904a-499c-86b6-c4eb3abc77a5";
            this.lblToWh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblToWh.Location = new System.Drawing.Point(28, 104);
            this.lblToWh.Name = "lblToWh";
            this.lblToWh.Size = new System.Drawing.Size(120, 20);
            this.lblToWh.TabIndex = 7;
            resources.ApplyResources(this.lblToWh, "lblToWh");
            // 
            // lblFrBin
            // 
            resources.ApplyResources(appearance7, "appearance21");
            this.lblFrBin.Appearance = appearance7;
            this.lblFrBin.EpiGuid = "4ce6d028-d6e0-4ab9-a2e9-0cf41b15dc43";
            this.lblFrBin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblFrBin.Location = new System.Drawing.Point(372, 80);
            this.lblFrBin.Name = "lblFrBin";
            this.lblFrBin.Size = new System.Drawing.Size(96, 20);
            this.lblFrBin.TabIndex = 5;
            resources.ApplyResources(this.lblFrBin, "lblFrBin");
            // 
            // lblFrWh
            // 
            resources.ApplyResources(appearance8, "appearance22");
            this.lblFrWh.Appearance = appearance8;
            this.lblFrWh.EpiGuid = "04eeff74-9d84-4f88-a0d6-7d824fd0d6bf";
            this.lblFrWh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblFrWh.Location = new System.Drawing.Point(10, 80);
            this.lblFrWh.Name = "lblFrWh";
            this.lblFrWh.Size = new System.Drawing.Size(138, 20);
            this.lblFrWh.TabIndex = 3;
            resources.ApplyResources(this.lblFrWh, "lblFrWh");
            // 
            // DirGrp
            // 
            this.DirGrp.Controls.Add(this.radOut);
            this.DirGrp.Controls.Add(this.lblOut);
            this.DirGrp.Controls.Add(this.lblIn);
            this.DirGrp.Controls.Add(this.radIn);
            this.DirGrp.EpiGuid = "28332577-9205-496b-88eb-b065d87b974e";
            this.DirGrp.Location = new System.Drawing.Point(8, 8);
            this.DirGrp.Name = "DirGrp";
            this.DirGrp.Size = new System.Drawing.Size(128, 40);
            this.DirGrp.TabIndex = 0;
            resources.ApplyResources(this.DirGrp, "DirGrp");
            // 
            // radOut
            // 
            this.radOut.DBColumn = "ReqDirection";
            this.radOut.EpiBinding = "MoveRequest.ReqDirection";
            this.radOut.EpiGuid = "1f0b398e-83c3-45cf-b09e-7c22bf4a0c05";
            this.radOut.EpiLabel = "lblOut";
            this.radOut.EpiRadioText = "O";
            this.radOut.Location = new System.Drawing.Point(48, 16);
            this.radOut.Name = "radOut";
            this.radOut.Size = new System.Drawing.Size(20, 20);
            this.radOut.TabIndex = 1;
            resources.ApplyResources(this.radOut, "radOut");
            this.radOut.UseAppStyling = false;
            // 
            // lblOut
            // 
            resources.ApplyResources(appearance9, "appearance23");
            this.lblOut.Appearance = appearance9;
            this.lblOut.EpiGuid = "e31e549a-4cdb-4dcb-92bb-1ead58c399e2";
            this.lblOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblOut.Location = new System.Drawing.Point(8, 13);
            this.lblOut.Name = "lblOut";
            this.lblOut.Size = new System.Drawing.Size(40, 20);
            this.lblOut.TabIndex = 0;
            resources.ApplyResources(this.lblOut, "lblOut");
            // 
            // lblIn
            // 
            resources.ApplyResources(appearance10, "appearance24");
            this.lblIn.Appearance = appearance10;
            this.lblIn.EpiGuid = "e45197ec-ce24-4250-b9c5-0d93e099d826";
            this.lblIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblIn.Location = new System.Drawing.Point(72, 13);
            this.lblIn.Name = "lblIn";
            this.lblIn.Size = new System.Drawing.Size(32, 20);
            this.lblIn.TabIndex = 2;
            resources.ApplyResources(this.lblIn, "lblIn");
            // 
            // radIn
            // 
            this.radIn.DBColumn = "ReqDirection";
            this.radIn.EpiBinding = "MoveRequest.ReqDirection";
            this.radIn.EpiGuid = "2660c313-780c-4a29-82b4-b80a26b5c5b2";
            this.radIn.EpiLabel = "lblIn";
            this.radIn.EpiRadioText = "I";
            this.radIn.Location = new System.Drawing.Point(104, 16);
            this.radIn.Name = "radIn";
            this.radIn.Size = new System.Drawing.Size(20, 20);
            this.radIn.TabIndex = 3;
            resources.ApplyResources(this.radIn, "radIn");
            this.radIn.UseAppStyling = false;
            // 
            // jobGrp
            // 
            this.jobGrp.Controls.Add(this.cmbMtl);
            this.jobGrp.Controls.Add(this.cmbAssm);
            this.jobGrp.Controls.Add(this.btnFromMtl);
            this.jobGrp.Controls.Add(this.btnFromAssm);
            this.jobGrp.Controls.Add(this.btnFromJob);
            this.jobGrp.Controls.Add(this.txtFromMtlDesc);
            this.jobGrp.Controls.Add(this.txtFromMtlPart);
            this.jobGrp.Controls.Add(this.txtFromAssmDesc);
            this.jobGrp.Controls.Add(this.txtFromAssmPart);
            this.jobGrp.Controls.Add(this.txtFromJobDesc);
            this.jobGrp.Controls.Add(this.txtFromJobPart);
            this.jobGrp.Controls.Add(this.txtFromJob);
            this.jobGrp.EpiGuid = "d7b0615a-6faa-4fec-9634-802f22ec631b";
            this.jobGrp.Location = new System.Drawing.Point(8, 64);
            this.jobGrp.Name = "jobGrp";
            this.jobGrp.Size = new System.Drawing.Size(640, 96);
            this.jobGrp.TabIndex = 51;
            // 
            // cmbMtl
            // 
            this.cmbMtl.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbMtl.DBColumn = "MtlSeq";
            this.cmbMtl.DescColumnName = "MtlSeq";
            this.cmbMtl.EpiAltSearchMethod = null;
            this.cmbMtl.EpiBinding = "MoveRequest.MtlSeq";
            this.cmbMtl.EpiFiltersParams = new string[] {
        "JobNumColumn=?[JobNum]",
        "AsmSeqColumn=?[AssemblySeq]"};
            this.cmbMtl.EpiGuid = "e6bace4b-c39a-4522-b114-f74305788f39";
            this.cmbMtl.EpiLabel = "btnFromMtl";
            this.cmbMtl.Location = new System.Drawing.Point(117, 64);
            this.cmbMtl.Name = "cmbMtl";
            ultraGridBand6.ColHeadersVisible = false;
            ultraGridBand6.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand6.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbMtl.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.cmbMtl.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbMtl.Size = new System.Drawing.Size(120, 22);
            this.cmbMtl.TabIndex = 9;
            // 
            // cmbAssm
            // 
            this.cmbAssm.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbAssm.DBColumn = "AssemblySeq";
            this.cmbAssm.DescColumnName = "AssemblySeq";
            this.cmbAssm.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cmbAssm.EpiAltSearchMethod = null;
            this.cmbAssm.EpiBinding = "MoveRequest.AssemblySeq";
            this.cmbAssm.EpiFiltersParams = new string[] {
        "JobNumColumn=?[JobNum]"};
            this.cmbAssm.EpiGuid = "a92c423d-e527-47d7-843a-6ee8f99f18f2";
            this.cmbAssm.EpiLabel = "btnFromAssm";
            this.cmbAssm.Location = new System.Drawing.Point(118, 40);
            this.cmbAssm.Name = "cmbAssm";
            ultraGridBand7.ColHeadersVisible = false;
            ultraGridBand7.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand7.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbAssm.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.cmbAssm.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbAssm.Size = new System.Drawing.Size(120, 22);
            this.cmbAssm.TabIndex = 5;
            // 
            // btnFromMtl
            // 
            this.btnFromMtl.DBColumn = "FromMtlBtn";
            this.btnFromMtl.EpiBinding = "MoveRequest.FromMtlBtn";
            this.btnFromMtl.EpiGuid = "1df1c911-7702-4e04-92fb-703a4b53d555";
            this.btnFromMtl.Location = new System.Drawing.Point(10, 63);
            this.btnFromMtl.Name = "btnFromMtl";
            this.btnFromMtl.Size = new System.Drawing.Size(100, 22);
            this.btnFromMtl.TabIndex = 8;
            resources.ApplyResources(this.btnFromMtl, "btnFromMtl");
            this.btnFromMtl.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnFromAssm
            // 
            this.btnFromAssm.DBColumn = "FromAssmBtn";
            this.btnFromAssm.EpiBinding = "MoveRequest.FromAssmBtn";
            this.btnFromAssm.EpiGuid = "42b0450c-d823-4444-8988-32845990d5a5";
            this.btnFromAssm.Location = new System.Drawing.Point(10, 39);
            this.btnFromAssm.Name = "btnFromAssm";
            this.btnFromAssm.Size = new System.Drawing.Size(100, 22);
            this.btnFromAssm.TabIndex = 4;
            resources.ApplyResources(this.btnFromAssm, "btnFromAssm");
            this.btnFromAssm.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnFromJob
            // 
            this.btnFromJob.DBColumn = "JobNumSearch";
            this.btnFromJob.EpiBinding = "MoveRequest.JobNumSearch";
            this.btnFromJob.EpiGuid = "3215ecfc-d549-4e61-a4b8-ff248547652e";
            this.btnFromJob.Location = new System.Drawing.Point(10, 15);
            this.btnFromJob.Name = "btnFromJob";
            this.btnFromJob.Size = new System.Drawing.Size(100, 22);
            this.btnFromJob.TabIndex = 0;
            resources.ApplyResources(this.btnFromJob, "btnFromJob");
            this.btnFromJob.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // txtFromMtlDesc
            // 
            resources.ApplyResources(appearance11, "appearance11");
            this.txtFromMtlDesc.Appearance = appearance11;
            this.txtFromMtlDesc.AutoSize = false;
            this.txtFromMtlDesc.DBColumn = "MtlPartDesc";
            this.txtFromMtlDesc.EpiBinding = "MoveRequest.MtlPartDesc";
            this.txtFromMtlDesc.EpiGuid = "da499495-544e-4fc9-afff-f3e1a63ab314";
            this.txtFromMtlDesc.Location = new System.Drawing.Point(396, 64);
            this.txtFromMtlDesc.Multiline = true;
            this.txtFromMtlDesc.Name = "txtFromMtlDesc";
            this.txtFromMtlDesc.Size = new System.Drawing.Size(224, 20);
            this.txtFromMtlDesc.TabIndex = 11;
            this.txtFromMtlDesc.TabStop = false;
            // 
            // txtFromMtlPart
            // 
            resources.ApplyResources(appearance12, "appearance12");
            this.txtFromMtlPart.Appearance = appearance12;
            this.txtFromMtlPart.AutoSize = false;
            this.txtFromMtlPart.DBColumn = "MtlPartNum";
            this.txtFromMtlPart.EpiBinding = "MoveRequest.MtlPartNum";
            this.txtFromMtlPart.EpiGuid = "ea5f11c7-113a-4d89-94bb-74337355e367";
            this.txtFromMtlPart.Location = new System.Drawing.Point(245, 64);
            this.txtFromMtlPart.Name = "txtFromMtlPart";
            this.txtFromMtlPart.Size = new System.Drawing.Size(144, 20);
            this.txtFromMtlPart.TabIndex = 10;
            this.txtFromMtlPart.TabStop = false;
            // 
            // txtFromAssmDesc
            // 
            resources.ApplyResources(appearance13, "appearance13");
            this.txtFromAssmDesc.Appearance = appearance13;
            this.txtFromAssmDesc.AutoSize = false;
            this.txtFromAssmDesc.DBColumn = "AsmPartDesc";
            this.txtFromAssmDesc.EpiBinding = "MoveRequest.AsmPartDesc";
            this.txtFromAssmDesc.EpiGuid = "21ff6821-836c-4ba0-a4d3-6161e4408bea";
            this.txtFromAssmDesc.Location = new System.Drawing.Point(397, 40);
            this.txtFromAssmDesc.Multiline = true;
            this.txtFromAssmDesc.Name = "txtFromAssmDesc";
            this.txtFromAssmDesc.Size = new System.Drawing.Size(224, 20);
            this.txtFromAssmDesc.TabIndex = 7;
            this.txtFromAssmDesc.TabStop = false;
            // 
            // txtFromAssmPart
            // 
            resources.ApplyResources(appearance14, "appearance14");
            this.txtFromAssmPart.Appearance = appearance14;
            this.txtFromAssmPart.AutoSize = false;
            this.txtFromAssmPart.DBColumn = "AsmPartNum";
            this.txtFromAssmPart.EpiBinding = "MoveRequest.AsmPartNum";
            this.txtFromAssmPart.EpiGuid = "31f0d282-c1a4-4911-ba32-469f42e0689b";
            this.txtFromAssmPart.Location = new System.Drawing.Point(245, 40);
            this.txtFromAssmPart.Name = "txtFromAssmPart";
            this.txtFromAssmPart.Size = new System.Drawing.Size(144, 20);
            this.txtFromAssmPart.TabIndex = 6;
            this.txtFromAssmPart.TabStop = false;
            // 
            // txtFromJobDesc
            // 
            resources.ApplyResources(appearance15, "appearance15");
            this.txtFromJobDesc.Appearance = appearance15;
            this.txtFromJobDesc.AutoSize = false;
            this.txtFromJobDesc.DBColumn = "JobPartDesc";
            this.txtFromJobDesc.EpiBinding = "MoveRequest.JobPartDesc";
            this.txtFromJobDesc.EpiGuid = "ae085aad-12f7-47d1-ae7e-e055ce7cfdeb";
            this.txtFromJobDesc.Location = new System.Drawing.Point(396, 16);
            this.txtFromJobDesc.Multiline = true;
            this.txtFromJobDesc.Name = "txtFromJobDesc";
            this.txtFromJobDesc.Size = new System.Drawing.Size(224, 20);
            this.txtFromJobDesc.TabIndex = 3;
            this.txtFromJobDesc.TabStop = false;
            // 
            // txtFromJobPart
            // 
            resources.ApplyResources(appearance16, "appearance16");
            this.txtFromJobPart.Appearance = appearance16;
            this.txtFromJobPart.AutoSize = false;
            this.txtFromJobPart.DBColumn = "JobPartNum";
            this.txtFromJobPart.EpiBinding = "MoveRequest.JobPartNum";
            this.txtFromJobPart.EpiGuid = "fa6c6386-13ca-4ff9-aca3-745e61fb56b9";
            this.txtFromJobPart.Location = new System.Drawing.Point(245, 16);
            this.txtFromJobPart.Name = "txtFromJobPart";
            this.txtFromJobPart.Size = new System.Drawing.Size(144, 20);
            this.txtFromJobPart.TabIndex = 2;
            this.txtFromJobPart.TabStop = false;
            // 
            // txtFromJob
            // 
            resources.ApplyResources(appearance17, "appearance17");
            this.txtFromJob.Appearance = appearance17;
            this.txtFromJob.AutoSize = false;
            this.txtFromJob.ClearValue = false;
            this.txtFromJob.DBColumn = "JobNum";
            this.txtFromJob.EpiBinding = "MoveRequest.JobNum";
            this.txtFromJob.EpiGuid = "715c0316-205a-415d-b3f7-1e6753f22b83";
            this.txtFromJob.EpiLabel = "btnFromJob";
            this.txtFromJob.Location = new System.Drawing.Point(117, 16);
            this.txtFromJob.Name = "txtFromJob";
            this.txtFromJob.Size = new System.Drawing.Size(120, 20);
            this.txtFromJob.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.EpiGuid = "f7fb83a7-ff6e-43bb-9a1f-54ab5328c542";
            this.btnOK.Location = new System.Drawing.Point(18, 311);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 22);
            this.btnOK.TabIndex = 54;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnCancel
            // 
            this.btnCancel.EpiGuid = "903a9a46-212e-4887-9f80-6822b3186c95";
            this.btnCancel.Location = new System.Drawing.Point(152, 311);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 22);
            this.btnCancel.TabIndex = 55;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // DetailPanel
            // 
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.jobGrp);
            this.Controls.Add(this.QtyWhseGrp);
            this.Controls.Add(this.empGrp);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(664, 360);
            this.Controls.SetChildIndex(this.empGrp, 0);
            this.Controls.SetChildIndex(this.QtyWhseGrp, 0);
            this.Controls.SetChildIndex(this.jobGrp, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyField)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empGrp)).EndInit();
            this.empGrp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbToBin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrBin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbToWh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFrWh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QtyWhseGrp)).EndInit();
            this.QtyWhseGrp.ResumeLayout(false);
            this.QtyWhseGrp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbouom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numReqQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DirGrp)).EndInit();
            this.DirGrp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.jobGrp)).EndInit();
            this.jobGrp.ResumeLayout(false);
            this.jobGrp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAssm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromMtlDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromMtlPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAssmDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromAssmPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromJobDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromJobPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromJob)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
