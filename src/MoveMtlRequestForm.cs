/*
 * A Windows Forms screen for entering move material requests that hands nearly all data work to a
 * Transaction object. The constructor builds the designer layout, casts the transaction it is
 * given, and passes the status panel and toolbar tool collection to it. It then subscribes to
 * panel buttons, key-field validation and the transaction's own events, and Dispose removes those
 * subscriptions. The toolbar overrides (new, save, undo, clear, search) call into the transaction.
 * When the session carries an employee ID, the primary search tool is disabled and an employee
 * search runs on load. Closing with a job number entered saves first, and the close is cancelled
 * if the save fails.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Ice.Core;
using Ice.Lib;
using Ice.Lib.ExtendedProps;
using System.Collections.Generic;
using System;

namespace Erp.UI.App.MoveMtlRequestEntry
{
    /// <summary>
    /// Move Material Request Entry
    /// </summary>
    public class MoveMtlRequestForm : Ice.Lib.Framework.EpiBaseForm
    {
        ImageList largeImages = Ice.Lib.EpiUIImages.LargeEnabledImages;
        ImageList smallImages = Ice.Lib.EpiUIImages.SmallEnabledImages; 

        #region Controls
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar baseStatusBar;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager baseToolbarsManager;
        Ice.Lib.Framework.EpiUltraComboPlus navControl;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SonomaFormUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SonomaFormUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SonomaFormUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SonomaFormUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _SonomaFormAutoHideControl;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        /// <summary>
        /// Hosts detailPanel1, whose controls the constructor subscribes to and whose text fields
        /// drive closing, clearing and job-number handling.
        /// </summary>
        private MainPanel mainDock1;
        /// <summary>
        /// The transaction passed to the second constructor; every toolbar action and event handler
        /// below reaches data through it.
        /// </summary>
        private Transaction trans;
        #endregion
        #region Constructors
        /// <summary>
        /// Builds only the designer layout: trans, SearchName, toolbar hookups and event
        /// subscriptions are set only by the other constructor.
        /// </summary>
        public MoveMtlRequestForm(Ice.Lib.Framework.Win2WebArgs args)
        {
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        public MoveMtlRequestForm(Ice.Lib.Framework.EpiTransaction iTrans)
            : base(iTrans)
        {
            #region Generated UI

            // Required for Windows Form Designer support
            //
            InitializeComponent();
            #endregion

            #region Initialize Controls

            // A direct cast, so an iTrans that is not a Transaction throws InvalidCastException
            // here before any events are wired.
            this.trans = (Transaction)iTrans;
            
            //Define the Primary DataView Adapter for this form
            if (this.trans.PrimaryAdapter != null)
            {
                this.SearchName = this.trans.PrimaryAdapter.PrimarySearchForm;
            }

            // The key must match the panel key created in InitializeComponent, or the indexer
            // finds no panel to hand to the transaction.
            this.trans.StatusPanel = this.baseStatusBar.Panels["sbpStatus"];
            // trans.TC and baseToolbarsManager.Tools are the same collection from here on, so
            // SetDisplay can disable tools through either.
            this.trans.TC = this.baseToolbarsManager.Tools;
            this.SetupToolbarImages(this.baseToolbarsManager);
            // Delete stays off because OnClickDelete performs no action.
            this.baseToolbarsManager.Tools["DeleteTool"].SharedProps.Enabled = false;

            #endregion
            // Subscribing must follow InitializeComponent, because mainDock1 and its panel are
            // created there.
            this.mainDock1.detailPanel1.txtKeyField.Validating += new System.ComponentModel.CancelEventHandler(this.txtKeyField_Validating);
            this.mainDock1.detailPanel1.btnFromJob.Click += new System.EventHandler(this.btnFromJob_Click);
            this.trans.NewRequestData += new Transaction.NewRequestDataHandler(this.trans_NewRequestData);
            this.trans.ClearRequestData += new Transaction.ClearRequestDataHandler(this.trans_ClearRequestData);
            this.trans.JobNumChangedData += new Transaction.JobNumChangedDataHandler(this.trans_JobNumChangedData);
            this.mainDock1.detailPanel1.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.mainDock1.detailPanel1.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);

            this.AllowSendTools = false;

        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Removing with a fresh delegate works because delegates compare equal when
                    // target and method match.
                    this.mainDock1.detailPanel1.btnCancel.Click -= new System.EventHandler(this.btnCancel_Click);
                    this.mainDock1.detailPanel1.btnOK.Click -= new System.EventHandler(this.btnOK_Click);
                    this.trans.JobNumChangedData -= new Transaction.JobNumChangedDataHandler(this.trans_JobNumChangedData);
                    this.trans.ClearRequestData -= new Transaction.ClearRequestDataHandler(this.trans_ClearRequestData);
                    this.trans.NewRequestData -= new Transaction.NewRequestDataHandler(this.trans_NewRequestData);
                    this.mainDock1.detailPanel1.btnFromJob.Click -= new System.EventHandler(this.btnFromJob_Click);
                    this.mainDock1.detailPanel1.txtKeyField.Validating -= new System.ComponentModel.CancelEventHandler(this.txtKeyField_Validating);
                }
                catch
                {
                    // If any removal throws, the remaining removals are skipped; a message built
                    // from a resource string plus the form name is shown, and components are still
                    // disposed.
                    Ice.Lib.EpiMessageBox.Show(Ice.Lib.Framework.EpiString.GetString("EventDeregError") + this.Name);
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Ice.Lib.Framework.EpiStyleSettings epiStyleSettings1 = new Ice.Lib.Framework.EpiStyleSettings();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Erp.UI.App.MoveMtlRequestEntry.MoveMtlRequestForm));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool17 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool18 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Navigation Toolbar");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrimarySearchTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool19 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool20 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool21 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool56 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool57 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool58 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool59 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool60 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool22 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.StateButtonTool CustomizeTool = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool61 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool62 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool63 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool64 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool65 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ButtonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.StateButtonTool StateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool66 = new Infragistics.Win.UltraWinToolbars.ButtonTool("logoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool67 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool68 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool69 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool70 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool71 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool23 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool24 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool25 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool26 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool72 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Log");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool27 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool73 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool74 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Log");
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane3 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("cc984b7f-ebca-4d1c-8392-5800e251b6ef"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("e4ebfa66-163b-4a13-837e-f25825006da4"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("cc984b7f-ebca-4d1c-8392-5800e251b6ef"), -1);
            this.navControl = new Ice.Lib.Framework.EpiUltraComboPlus();
            this.mainDock1 = new Erp.UI.App.MoveMtlRequestEntry.MainPanel();
            this.baseStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.baseToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._SonomaForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SonomaForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SonomaForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SonomaForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._SonomaFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow3.SuspendLayout();
            this.SuspendLayout();
            // 
            // navControl
            // 
            this.navControl.ChangesRows = true;
            this.navControl.EpiBinding = "MoveRequest.PartDesc";
            this.navControl.EpiGuid = "cb27bd11-f6d2-44a0-8686-16db4b4cd048";
            epiStyleSettings1.ApplyToChildren = true;
            epiStyleSettings1.StyleSetCategory = "EpiUltraComboPlus";
            this.navControl.EpiStyleSettings = epiStyleSettings1;
            this.navControl.Location = new System.Drawing.Point(176, 480);
            this.navControl.Name = "navControl";
            this.navControl.Size = new System.Drawing.Size(280, 24);
            this.navControl.TabIndex = 36;
            this.navControl.TabStop = false;
            this.navControl.Visible = false;
            // 
            // mainDock1
            // 
            this.mainDock1.AutoScroll = true;
            this.mainDock1.EpiGuid = "5cb3c8e4-2e99-4514-871f-88db3ba5f333";
            this.mainDock1.EpiSelectedSheet = "detail";
            this.mainDock1.Location = new System.Drawing.Point(0, 18);
            this.mainDock1.Name = "mainDock1";
            this.mainDock1.Size = new System.Drawing.Size(672, 516);
            this.mainDock1.TabIndex = 37;
            // 
            // baseStatusBar
            // 
            this.baseStatusBar.Location = new System.Drawing.Point(0, 430);
            this.baseStatusBar.Name = "baseStatusBar";
            ultraStatusPanel1.Key = "sbpStatus";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            resources.ApplyResources(ultraStatusPanel1, "ultraStatusPanel1");
            ultraStatusPanel2.Key = "sbpCompany";
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            resources.ApplyResources(ultraStatusPanel2, "ultraStatusPanel2");
            ultraStatusPanel3.Key = "sbpDate";
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
            resources.ApplyResources(ultraStatusPanel3, "ultraStatusPanel3");
            ultraStatusPanel4.Key = "sbpTime";
            ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
            resources.ApplyResources(ultraStatusPanel4, "ultraStatusPanel4");
            this.baseStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
            this.baseStatusBar.Size = new System.Drawing.Size(672, 24);
            this.baseStatusBar.TabIndex = 0;
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.DesignerFlags = 1;
            this.baseToolbarsManager.DockWithinContainer = this;
            this.baseToolbarsManager.DockWithinContainerBaseType = typeof(Ice.Lib.Framework.EpiBaseForm);
            this.baseToolbarsManager.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool10,
            popupMenuTool11,
            popupMenuTool12,
            popupMenuTool13,
            popupMenuTool14,
            popupMenuTool15,
            popupMenuTool16});
            resources.ApplyResources(ultraToolbar1, "ultraToolbar1");
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 1;
            ultraToolbar2.FloatingSize = new System.Drawing.Size(210, 22);
            ButtonTool24.InstanceProps.IsFirstInGroup = true;
            ButtonTool26.InstanceProps.IsFirstInGroup = true;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool21,
            popupMenuTool17,
            ButtonTool22,
            popupMenuTool18,
            ButtonTool23,
            ButtonTool24,
            ButtonTool25,
            ButtonTool26,
            ButtonTool27,
            ButtonTool28,
            ButtonTool29});
            resources.ApplyResources(ultraToolbar2, "ultraToolbar2");
            ultraToolbar3.DockedColumn = 1;
            ultraToolbar3.DockedRow = 1;
            ultraToolbar3.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PrimarySearchTool});
            resources.ApplyResources(ultraToolbar3, "ultraToolbar3");
            this.baseToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2,
            ultraToolbar3});
            popupMenuTool19.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(popupMenuTool19.SharedPropsInternal, "popupMenuTool10.SharedPropsInternal");
            popupMenuTool19.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool50,
            buttonTool51,
            ButtonTool30,
            ButtonTool31,
            ButtonTool32,
            ButtonTool33});
            popupMenuTool19.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool20.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(popupMenuTool20.SharedPropsInternal, "popupMenuTool11.SharedPropsInternal");
            popupMenuTool20.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool34,
            ButtonTool35,
            ButtonTool36});
            popupMenuTool20.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool21.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(popupMenuTool21.SharedPropsInternal, "popupMenuTool12.SharedPropsInternal");
            popupMenuTool21.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ButtonTool37});
            popupMenuTool21.ForceApplyResources = "SharedPropsInternal";
            appearance1.Image = 0;
            buttonTool52.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
            appearance2.Image = 0;
            buttonTool52.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            resources.ApplyResources(buttonTool52.SharedPropsInternal, "buttonTool21.SharedPropsInternal");
            buttonTool52.ForceApplyResources = "SharedPropsInternal";
            appearance3.Image = 2;
            buttonTool53.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = 2;
            buttonTool53.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            resources.ApplyResources(buttonTool53.SharedPropsInternal, "buttonTool22.SharedPropsInternal");
            buttonTool53.ForceApplyResources = "SharedPropsInternal";
            appearance5.Image = 3;
            buttonTool54.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
            appearance6.Image = 3;
            buttonTool54.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            resources.ApplyResources(buttonTool54.SharedPropsInternal, "buttonTool23.SharedPropsInternal");
            buttonTool54.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlDel;
            buttonTool54.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(ButtonTool38.SharedPropsInternal, "buttonTool24.SharedPropsInternal");
            ButtonTool38.ForceApplyResources = "SharedPropsInternal";
            appearance7.Image = 4;
            buttonTool55.SharedPropsInternal.AppearancesLarge.Appearance = appearance7;
            appearance8.Image = 4;
            buttonTool55.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            resources.ApplyResources(buttonTool55.SharedPropsInternal, "buttonTool25.SharedPropsInternal");
            buttonTool55.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            buttonTool55.ForceApplyResources = "SharedPropsInternal";
            appearance9.Image = 5;
            buttonTool56.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
            appearance10.Image = 5;
            buttonTool56.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            resources.ApplyResources(buttonTool56.SharedPropsInternal, "buttonTool26.SharedPropsInternal");
            buttonTool56.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            buttonTool56.ForceApplyResources = "SharedPropsInternal";
            appearance11.Image = 6;
            buttonTool57.SharedPropsInternal.AppearancesLarge.Appearance = appearance11;
            appearance12.Image = 6;
            buttonTool57.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            resources.ApplyResources(buttonTool57.SharedPropsInternal, "buttonTool27.SharedPropsInternal");
            buttonTool57.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            buttonTool57.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool58.SharedPropsInternal, "buttonTool28.SharedPropsInternal");
            buttonTool58.ForceApplyResources = "SharedPropsInternal";
            appearance13.Image = 8;
            buttonTool59.SharedPropsInternal.AppearancesLarge.Appearance = appearance13;
            appearance14.Image = 8;
            buttonTool59.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            resources.ApplyResources(buttonTool59.SharedPropsInternal, "buttonTool29.SharedPropsInternal");
            buttonTool59.ForceApplyResources = "SharedPropsInternal";
            appearance15.Image = 7;
            buttonTool60.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
            appearance16.Image = 7;
            buttonTool60.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            resources.ApplyResources(buttonTool60.SharedPropsInternal, "buttonTool30.SharedPropsInternal");
            buttonTool60.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP;
            buttonTool60.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool22.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(popupMenuTool22.SharedPropsInternal, "popupMenuTool13.SharedPropsInternal");
            CustomizeTool.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            popupMenuTool22.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            CustomizeTool,
            buttonTool61,
            buttonTool62,
            buttonTool63,
            buttonTool64,
            buttonTool65});
            popupMenuTool22.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(ButtonTool39.SharedPropsInternal, "buttonTool36.SharedPropsInternal");
            ButtonTool39.ForceApplyResources = "SharedPropsInternal";
            StateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayToolImage;
            resources.ApplyResources(StateButtonTool2.SharedPropsInternal, "stateButtonTool2.SharedPropsInternal");
            StateButtonTool2.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool66.SharedPropsInternal, "buttonTool37.SharedPropsInternal");
            buttonTool66.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool67.SharedPropsInternal, "buttonTool38.SharedPropsInternal");
            buttonTool67.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool68.SharedPropsInternal, "buttonTool39.SharedPropsInternal");
            buttonTool68.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool69.SharedPropsInternal, "buttonTool40.SharedPropsInternal");
            buttonTool69.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool70.SharedPropsInternal, "buttonTool41.SharedPropsInternal");
            buttonTool70.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool70.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool71.SharedPropsInternal, "buttonTool42.SharedPropsInternal");
            buttonTool71.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool23.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            controlContainerTool1.ControlName = "navControl";
            resources.ApplyResources(controlContainerTool1.SharedPropsInternal, "controlContainerTool1.SharedPropsInternal");
            controlContainerTool1.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool24.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(popupMenuTool24.SharedPropsInternal, "popupMenuTool15.SharedPropsInternal");
            popupMenuTool24.SharedPropsInternal.Visible = false;
            popupMenuTool24.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool25.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(popupMenuTool25.SharedPropsInternal, "popupMenuTool16.SharedPropsInternal");
            popupMenuTool25.SharedPropsInternal.Visible = false;
            popupMenuTool25.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool26.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            resources.ApplyResources(popupMenuTool26.SharedPropsInternal, "popupMenuTool17.SharedPropsInternal");
            popupMenuTool26.SharedPropsInternal.Visible = false;
            popupMenuTool26.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool72});
            popupMenuTool26.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool27.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            popupMenuTool27.SharedPropsInternal.Visible = false;
            resources.ApplyResources(buttonTool73.SharedPropsInternal, "buttonTool44.SharedPropsInternal");
            buttonTool73.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool74.SharedPropsInternal, "buttonTool45.SharedPropsInternal");
            buttonTool74.ForceApplyResources = "SharedPropsInternal";
            this.baseToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool19,
            popupMenuTool20,
            popupMenuTool21,
            buttonTool52,
            buttonTool53,
            buttonTool54,
            ButtonTool38,
            buttonTool55,
            buttonTool56,
            buttonTool57,
            buttonTool58,
            buttonTool59,
            buttonTool60,
            popupMenuTool22,
            ButtonTool39,
            StateButtonTool2,
            buttonTool66,
            buttonTool67,
            buttonTool68,
            buttonTool69,
            buttonTool70,
            buttonTool71,
            popupMenuTool23,
            controlContainerTool1,
            popupMenuTool24,
            popupMenuTool25,
            popupMenuTool26,
            popupMenuTool27,
            buttonTool73,
            buttonTool74});
            this._SonomaForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SonomaForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._SonomaForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._SonomaForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SonomaForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 50);
            this._SonomaForm_Toolbars_Dock_Area_Left.Name = "_SonomaForm_Toolbars_Dock_Area_Left";
            this._SonomaForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 380);
            this._SonomaForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.baseToolbarsManager;
            this._SonomaForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SonomaForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._SonomaForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._SonomaForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SonomaForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(672, 50);
            this._SonomaForm_Toolbars_Dock_Area_Right.Name = "_SonomaForm_Toolbars_Dock_Area_Right";
            this._SonomaForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 380);
            this._SonomaForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.baseToolbarsManager;
            this._SonomaForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SonomaForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._SonomaForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._SonomaForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SonomaForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._SonomaForm_Toolbars_Dock_Area_Top.Name = "_SonomaForm_Toolbars_Dock_Area_Top";
            this._SonomaForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(672, 50);
            this._SonomaForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.baseToolbarsManager;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 430);
            this._SonomaForm_Toolbars_Dock_Area_Bottom.Name = "_SonomaForm_Toolbars_Dock_Area_Bottom";
            this._SonomaForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(672, 0);
            this._SonomaForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.baseToolbarsManager;
            // 
            // baseDockManager
            // 
            dockAreaPane3.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.mainDock1;
            dockableControlPane1.Key = "mainDoc";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(392, 160, 576, 360);
            dockableControlPane1.Size = new System.Drawing.Size(672, 534);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockAreaPane3.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane3.Size = new System.Drawing.Size(672, 534);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane3});
            this.baseDockManager.HostControl = this;
            this.baseDockManager.ShowCloseButton = false;
            this._SonomaFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._SonomaFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this._SonomaFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 50);
            this._SonomaFormUnpinnedTabAreaLeft.Name = "_SonomaFormUnpinnedTabAreaLeft";
            this._SonomaFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 380);
            this._SonomaFormUnpinnedTabAreaLeft.TabIndex = 6;
            this._SonomaFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._SonomaFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this._SonomaFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(672, 50);
            this._SonomaFormUnpinnedTabAreaRight.Name = "_SonomaFormUnpinnedTabAreaRight";
            this._SonomaFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 380);
            this._SonomaFormUnpinnedTabAreaRight.TabIndex = 7;
            this._SonomaFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._SonomaFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this._SonomaFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 50);
            this._SonomaFormUnpinnedTabAreaTop.Name = "_SonomaFormUnpinnedTabAreaTop";
            this._SonomaFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(672, 0);
            this._SonomaFormUnpinnedTabAreaTop.TabIndex = 8;
            this._SonomaFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._SonomaFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this._SonomaFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 430);
            this._SonomaFormUnpinnedTabAreaBottom.Name = "_SonomaFormUnpinnedTabAreaBottom";
            this._SonomaFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(672, 0);
            this._SonomaFormUnpinnedTabAreaBottom.TabIndex = 9;
            this._SonomaFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this._SonomaFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._SonomaFormAutoHideControl.Name = "_SonomaFormAutoHideControl";
            this._SonomaFormAutoHideControl.Owner = this.baseDockManager;
            this._SonomaFormAutoHideControl.TabIndex = 10;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow3);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 50);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(672, 539);
            this.windowDockingArea1.TabIndex = 31;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.mainDock1);
            this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.baseDockManager;
            this.dockableWindow3.Size = new System.Drawing.Size(672, 534);
            this.dockableWindow3.TabIndex = 41;
            // 
            // MoveMtlRequestForm
            // 
            this.ClientSize = new System.Drawing.Size(672, 454);
            this.Controls.Add(this._SonomaFormAutoHideControl);
            this.Controls.Add(this.navControl);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaTop);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaBottom);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaLeft);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaRight);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.baseStatusBar);
            this.EpiGuid = "2dcd1674-5e34-4d98-b493-c75747027376";
            this.Name = "MoveMtlRequestForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #region Form initializations with Visibility
        [System.STAThread]
        static void Main()
        {
        }

        protected override void SetDisplay()
        {
            // Base setup runs first, so the tool changes below are applied on top of the base
            // defaults.
            base.SetDisplay();
            SetupCombos();
            Ice.Core.Session sess = this.Session as Ice.Core.Session;
            // If the user is an employee, restrict them to the Emp Data Search
            if (sess != null && sess.EmployeeID.Length > 0)
            {
                // Any non-empty EmployeeID, for example "E01" with a length of 3, disables the
                // primary search tool.
                this.baseToolbarsManager.Tools["PrimarySearchTool"].SharedProps.Enabled = false;
            }
            // Show external logs image on Log controls
            System.Drawing.Image LogImage = Ice.Lib.EpiUIImages.GetImage("ExternalProcess");
            // One Appearance object is shared by both the small and large Log images.
            Infragistics.Win.Appearance appe = new Infragistics.Win.Appearance();
            appe.Image = LogImage;
            this.baseToolbarsManager.Tools["Log"].SharedProps.AppearancesSmall.Appearance = appe;
            this.baseToolbarsManager.Tools["Log"].SharedProps.AppearancesLarge.Appearance = appe;

            // Disable ToolBar
            this.trans.TC["RefreshTool"].SharedProps.Enabled = false;
            // Re-disables Delete after base.SetDisplay in case the base logic enabled it again.
            this.trans.TC["DeleteTool"].SharedProps.Enabled = false;
            this.trans.TC["NewTool"].SharedProps.Enabled = false;
        }

        protected override void OnFormLoaded()
        {
            // For employee sessions, the employee search must run before SetManualRowProps so the
            // row properties apply to the loaded data.
            base.OnFormLoaded();
            Ice.Core.Session sess = this.Session as Ice.Core.Session;
            if (sess != null && sess.EmployeeID.Length > 0)
            {
                trans.InvokeEmpSearch(sess.EmployeeID);
                trans.SetManualRowProps();
            }
            // RowRules runs only when the form was launched by a sender whose WhoAmI is
            // "Erp.Menu.Mes".
            if ((this.LaunchFormOpts != null) && (this.LaunchFormOpts.Sender != null) && 
                (this.LaunchFormOpts.Sender as Ice.Lib.Framework.ILaunch).WhoAmI == "Erp.Menu.Mes")
            {
                trans.RowRules();
            }
        }
        #endregion

        #region Base Toolbar Actions
        protected override void OnClickNew()
        {
            try
            {
                // Any exception is caught and discarded, so a failed new request shows no message
                // from this method.
                this.trans.GetNewMoveRequest();
            }
            catch
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Overrides the Undo functionality
        /// </summary>
        protected override void OnClickUndo()
        {
                       
            // Undo runs without a try/catch, unlike new and save.
            this.trans.Undo();
                       
        }

       
        protected override void OnClickSave()
        {
            try
            {
                // The bool result of Update is ignored and exceptions are swallowed; OnClosing is
                // the only caller shown here that acts on the result.
                this.trans.Update();
            }
            catch
            {
                // Do nothing
            }
        }
        protected override void OnClickDelete()
        {
            // Do nothing
        }
        protected override void OnClickSearch(Ice.Lib.Searches.SearchOptions opts)
        {   //Base Toolbar Search Tool was clicked.
            //This could occur from the base menu or the toolbar button
            opts.DataSetMode = Ice.Lib.Searches.DataSetMode.RowsDataSet;

            this.trans.InvokeSearch(opts);
        }
        protected override  void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // A non-empty job field counts as pending work; an empty one lets the form close
            // without saving.
            if (this.mainDock1.detailPanel1.txtFromJob.Text != string.Empty)
            {
                trans.SetCurrentEvent(TransactionEvent.UpdateModifiedRow);
                // If Update returns false, base.OnClosing is skipped and the close is cancelled,
                // so the user stays on the form with the edits.
                if (trans.Update())
                {
                    base.OnClosing(e);
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else
            {
                base.OnClosing(e);
            }
        }

        protected override void OnClickClear()
        {
            Ice.Core.Session sess = this.Session as Ice.Core.Session;
            // Employee data is cleared only for sessions without an employee ID, so an
            // employee-bound session keeps its employee. If the session is null, this branch is
            // skipped and only Undo runs.
            if (sess != null && sess.EmployeeID.Length < 1)
            {
                trans.ClearEmpData();
                mainDock1.detailPanel1.txtKeyField.Focus();
            }
            // Undo runs in every case, after any employee clear.
            trans.Undo();
        }


        #endregion

        #region helper methods
        /// <summary>
        /// Setup combos with appropriate filters/search columns.
        /// </summary>
        private void SetupCombos()
        {
            string plantID = "";
            Ice.Core.Session sess = this.Session as Ice.Core.Session;
            if (sess != null)
            {
                // Single quotes are doubled for the filter literal: a plant "A'B" gives "Plant =
                // 'A''B'". With no session, the filter is "Plant = ''".
                plantID = (sess.PlantID ?? string.Empty).Replace("'", "''");
            }

            this.mainDock1.detailPanel1.cmbToWh.SearchFilter = "Plant = '" + plantID + "'";
            this.mainDock1.detailPanel1.cmbFrWh.SearchFilter = "Plant = '" + plantID + "'";

            // Both bin combos are limited to standard bins, regardless of plant.
            this.mainDock1.detailPanel1.cmbFrBin.SearchFilter = "BinType = 'Std'";
            this.mainDock1.detailPanel1.cmbToBin.SearchFilter = "BinType = 'Std'";
        }


        protected override void OnClickMiscTool(string ToolKey)
        {
            if (ToolKey == "Log")
            {
                Erp.UI.App.TransactionLogEntry.TransactionLogArgs.Start(this, Erp.UI.App.TransactionLogEntry.Mode.SearchIndicatorMachine, true, "");
            }
            // The base handler still runs for every key, including "Log".
            base.OnClickMiscTool(ToolKey);
        }


        #endregion helper methods
        #region Event Handlers

        private void txtKeyField_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sender is Ice.Lib.Framework.EpiTextBox)
            {
                Ice.Lib.Framework.EpiTextBox txtKeyField = (Ice.Lib.Framework.EpiTextBox)sender;
                // Returning false cancels validation, which keeps focus in the key field. Senders
                // that are not EpiTextBox always pass.
                e.Cancel = !trans.ValidateEmpNo(txtKeyField);
            }
        }

        private void trans_NewRequestData()
        {
            // Raised by the transaction when a new request is ready, so the user can start typing
            // at the job field.
            mainDock1.detailPanel1.txtFromJob.Focus();
        }

        private void trans_ClearRequestData()
        {
            // The job is cleared first, so the next OnClosing sees an empty job field and closes
            // without saving.
            mainDock1.detailPanel1.txtFromJob.Text = "";
            if (mainDock1.detailPanel1.txtKeyField.Text == string.Empty)
            {
                mainDock1.detailPanel1.txtKeyField.Focus();
            }
            else
            {
                mainDock1.detailPanel1.txtFromJob.Focus();
            }
        }
        private void trans_JobNumChangedData()
        {
            string JobNum = mainDock1.detailPanel1.txtFromJob.Text;
            // An empty job is ignored, so trans.jobNumber keeps its previous value.
            if (JobNum != "")
            {
                mainDock1.detailPanel1.cmbAssm.Focus();
                trans.jobNumber = JobNum;
            }
        }

        private void setDetailGridFocus(string fieldName, Ice.Lib.Framework.EpiUltraGrid grid)
        {
            grid.Focus();
            // Targets the last row, so the grid must have at least one row and fieldName must be a
            // column key.
            grid.Rows[grid.Rows.Count-1].Cells[fieldName].Activate();
            grid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode, false, false);
        }
        private void btnFromJob_Click(object sender, EventArgs e)
        {
            // Uses a modal dialog search in row-dataset mode, like the toolbar search.
            Ice.Lib.Searches.SearchOptions opts = new Ice.Lib.Searches.SearchOptions(Ice.Lib.Searches.SearchMode.ShowDialog);
            opts.DataSetMode = Ice.Lib.Searches.DataSetMode.RowsDataSet;

            this.trans.InvokeSearch(opts);
        }
       
        private void btnOK_Click(object sender, EventArgs e)
        {
             // Goes through the same swallow-all save path as the toolbar Save.
             this.OnClickSave();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Goes through the same clear logic as the toolbar Clear, including the final Undo.
            OnClickClear();
        }

        #endregion

    }
}
