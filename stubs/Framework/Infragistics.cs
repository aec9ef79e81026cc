// Stand-in for the Infragistics WinForms controls (Infragistics.Win.*): thin subclasses of
// System.Windows.Forms controls with the members the Move Material Request Entry form calls.
// The toolbars manager shows its menus and tools as menu and tool strips; the status bar shows its panels.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win
{
	public enum DefaultableBoolean { Default, True, False }
	public enum AutoCompleteMode { None, Append }
	public enum UIElementBorderStyle { None, Rounded1 }

	public class Appearance
	{
		public object Image { get; set; }
		public Color ForeColorDisabled { get; set; }
	}
}

namespace Infragistics.Win.UltraWinGrid
{
	public enum UltraComboStyle { DropDown, DropDownList }
	public enum UltraGridAction { EnterEditMode }

	public class UltraGridOverride
	{
		public UIElementBorderStyle BorderStyleCell { get; set; }
		public UIElementBorderStyle BorderStyleRow { get; set; }
	}

	public class UltraGridBand
	{
		public UltraGridBand(string key, int parentIndex) { Override = new UltraGridOverride(); }
		public bool ColHeadersVisible { get; set; }
		public UltraGridOverride Override { get; private set; }
	}

	public class UltraGridLayout
	{
		public readonly List<UltraGridBand> BandsSerializer = new List<UltraGridBand>();
		public UIElementBorderStyle BorderStyle { get; set; }
	}
}

namespace Infragistics.Win.UltraWinStatusBar
{
	public enum PanelSizingMode { Fixed, Spring, Automatic }
	public enum PanelStyle { Text, Date, Time }

	public class UltraStatusPanel
	{
		internal readonly ToolStripStatusLabel Label = new ToolStripStatusLabel();
		public string Key { get; set; }
		public string Text { get { return Label.Text; } set { Label.Text = value; } }
		public PanelSizingMode SizingMode { set { Label.Spring = value == PanelSizingMode.Spring; Label.TextAlign = ContentAlignment.MiddleLeft; } }
		/// <summary>
		/// Setting Style writes the date or the time into the label once, at assignment, and any
		/// style other than Date, Text included, writes the current time; Infragistics' Date and
		/// Time panels keep showing the current value, and a Text panel keeps its own text.
		/// </summary>
		public PanelStyle Style { set { Label.Text = value == PanelStyle.Date ? DateTime.Today.ToShortDateString() : DateTime.Now.ToShortTimeString(); } }
	}

	public class StatusPanelsCollection
	{
		readonly List<UltraStatusPanel> panels = new List<UltraStatusPanel>();
		readonly StatusStrip bar;
		internal StatusPanelsCollection(StatusStrip bar) { this.bar = bar; }
		public UltraStatusPanel this[string key] { get { return panels.Find(p => p.Key == key); } }
		public void AddRange(UltraStatusPanel[] items)
		{
			foreach (UltraStatusPanel panel in items)
			{
				panels.Add(panel);
				bar.Items.Add(panel.Label);
			}
		}
	}

	public class UltraStatusBar : StatusStrip, ISupportInitialize
	{
		public UltraStatusBar() { Panels = new StatusPanelsCollection(this); }
		public StatusPanelsCollection Panels { get; private set; }
		public void BeginInit() { }
		public void EndInit() { }
	}
}

namespace Infragistics.Win.UltraWinToolbars
{
	public enum DropDownArrowStyle { None, Segmented }
	public enum StateButtonMenuDisplayStyle { DisplayToolImage }
	public enum ToolDisplayStyle { Default, TextOnlyAlways }
	public enum DockedPosition { Left, Right, Top, Bottom }

	public class AppearanceHolder
	{
		public Appearance Appearance { get; set; }
	}

	/// <summary>Properties shared by every instance of a tool; the strip items showing the tool follow them.</summary>
	public class SharedProps
	{
		internal readonly List<ToolStripItem> Items = new List<ToolStripItem>();
		string caption = "";
		bool enabled = true, visible = true;

		public string Caption { get { return caption; } set { caption = value; Items.ForEach(i => i.Text = value); } }
		public bool Enabled { get { return enabled; } set { enabled = value; Items.ForEach(i => i.Enabled = value); } }
		public bool Visible { get { return visible; } set { visible = value; Items.ForEach(i => i.Available = value); } }
		/// <summary>
		/// Shortcut is only stored: ShowToolbars never gives the strip items a shortcut key, so the
		/// keys do not click the tool as they do with Infragistics.
		/// </summary>
		public Shortcut Shortcut { get; set; }
		public ToolDisplayStyle DisplayStyle { get; set; }
		public AppearanceHolder AppearancesSmall { get; } = new AppearanceHolder();
		public AppearanceHolder AppearancesLarge { get; } = new AppearanceHolder();
	}

	public class InstanceProps
	{
		public bool IsFirstInGroup { get; set; }
	}

	public abstract class ToolBase
	{
		protected ToolBase(string key) { Key = key; SharedProps = new SharedProps(); InstanceProps = new InstanceProps(); }
		public string Key { get; private set; }
		public SharedProps SharedProps { get; private set; }
		public SharedProps SharedPropsInternal { get { return SharedProps; } }
		public InstanceProps InstanceProps { get; private set; }
		public string ForceApplyResources { get; set; }
	}

	public class ButtonTool : ToolBase
	{
		public ButtonTool(string key) : base(key) { }
	}

	public class StateButtonTool : ButtonTool
	{
		/// <summary>
		/// The optionSetKey is ignored and ShowToolbars shows this tool as a plain button or menu
		/// item with no checked state, unlike Infragistics' StateButtonTool, which toggles between
		/// checked and unchecked.
		/// </summary>
		public StateButtonTool(string key, string optionSetKey) : base(key) { }
		public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
	}

	public class ControlContainerTool : ToolBase
	{
		public ControlContainerTool(string key) : base(key) { }
		/// <summary>
		/// ControlName is not used: ShowToolbars turns this tool into a plain button or menu item,
		/// whereas Infragistics' ControlContainerTool hosts the named control in the toolbar.
		/// </summary>
		public string ControlName { get; set; }
	}

	public class PopupMenuTool : ToolBase
	{
		public PopupMenuTool(string key) : base(key) { Tools = new ToolsCollection(); }
		public ToolsCollection Tools { get; private set; }
		public DropDownArrowStyle DropDownArrowStyle { get; set; }
	}

	public class ToolsCollection : List<ToolBase>
	{
		public ToolBase this[string key] { get { return Find(t => t.Key == key); } }
	}

	public class RootToolsCollection : ToolsCollection { }

	public class UltraToolbar
	{
		public UltraToolbar(string key) { Key = key; NonInheritedTools = new ToolsCollection(); }
		public string Key { get; private set; }
		public string Text { get; set; }
		public int DockedColumn { get; set; }
		public int DockedRow { get; set; }
		public Size FloatingSize { get; set; }
		public ToolsCollection NonInheritedTools { get; private set; }
	}

	public class ToolClickEventArgs : EventArgs
	{
		public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
		public ToolBase Tool { get; private set; }
	}

	public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

	public class UltraToolbarsManager : Component, ISupportInitialize
	{
		public UltraToolbarsManager(IContainer container) { container.Add(this); }
		public RootToolsCollection Tools { get; } = new RootToolsCollection();
		public List<UltraToolbar> Toolbars { get; } = new List<UltraToolbar>();
		public int DesignerFlags { get; set; }
		public ContainerControl DockWithinContainer { get; set; }
		public Type DockWithinContainerBaseType { get; set; }
		public int ShowFullMenusDelay { get; set; }
		public event ToolClickEventHandler ToolClick;
		public void BeginInit() { }
		public void EndInit() { }

		/// <summary>Lays the toolbars out as strips in the top dock area, the main menu as a menu strip.</summary>
		internal void ShowToolbars()
		{
			Control area = DockWithinContainer.Controls.OfType<UltraToolbarsDockArea>()
				.First(d => d.ToolbarsManager == this && d.DockedPosition == DockedPosition.Top);
			area.Controls.Clear();
			int height = 0;
			foreach (UltraToolbar toolbar in Toolbars.OrderByDescending(t => t.DockedRow * 100 + t.DockedColumn))
			{
				bool menu = toolbar.NonInheritedTools.All(tool => tool is PopupMenuTool);
				ToolStrip strip = menu ? new MenuStrip() : new ToolStrip();
				strip.Text = toolbar.Text;
				foreach (ToolBase tool in toolbar.NonInheritedTools)
					strip.Items.Add(CreateItem(tool, menu));
				strip.Dock = DockStyle.Top;
				area.Controls.Add(strip);
				height += strip.PreferredSize.Height;
			}
			area.Height = height;
		}

		ToolStripItem CreateItem(ToolBase instance, bool inMenu)
		{
			ToolBase tool = Tools[instance.Key] ?? instance;
			PopupMenuTool popup = tool as PopupMenuTool;
			ToolStripItem item;
			if (popup != null)
			{
				ToolStripDropDownItem dropDown = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
				foreach (ToolBase child in popup.Tools)
					dropDown.DropDownItems.Add(CreateItem(child, true));
				item = dropDown;
			}
			else
			{
				item = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
				item.Click += (s, e) => { if (ToolClick != null) ToolClick(this, new ToolClickEventArgs(tool)); };
			}
			item.Name = tool.Key;
			item.Text = tool.SharedProps.Caption;
			item.Enabled = tool.SharedProps.Enabled;
			tool.SharedProps.Items.Add(item);
			// A menu is shown when it holds a visible tool.
			item.Available = popup == null ? tool.SharedProps.Visible : popup.Tools.Any(t => (Tools[t.Key] ?? t).SharedProps.Visible);
			return item;
		}
	}

	public class UltraToolbarsDockArea : Panel
	{
		DockedPosition position;
		public DockedPosition DockedPosition
		{
			get { return position; }
			set { position = value; Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom : value == DockedPosition.Left ? DockStyle.Left : DockStyle.Right; }
		}
		public UltraToolbarsManager ToolbarsManager { get; set; }
	}
}

namespace Infragistics.Win.UltraWinDock
{
	public enum ChildPaneStyle { TabGroup }
	public enum DockedLocation { DockedTop }

	public abstract class DockablePaneBase
	{
		public string Key { get; set; }
		public string Text { get; set; }
		public Size Size { get; set; }
	}

	public class DockableControlPane : DockablePaneBase
	{
		public DockableControlPane(Guid id, Guid parentId, int index, Guid floatingParentId, int floatingIndex) { }
		public Control Control { get; set; }
		public Rectangle OriginalControlBounds { get; set; }
	}

	public class DockAreaPane : DockablePaneBase
	{
		public DockAreaPane(DockedLocation location, Guid id) { }
		public ChildPaneStyle ChildPaneStyle { get; set; }
		public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();
	}

	public class UltraDockManager : Component, ISupportInitialize
	{
		public UltraDockManager(IContainer container) { container.Add(this); }
		public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();
		public Control HostControl { get; set; }
		/// <summary>
		/// ShowCloseButton is only stored and DockableWindow draws no close button, while in
		/// Infragistics it shows or hides the close button of the docked panes.
		/// </summary>
		public bool ShowCloseButton { get; set; }
		public void BeginInit() { }

		/// <summary>Gives each docked window the title of the pane it holds; the docking areas fill the room
		/// that the toolbars and the status bar leave.</summary>
		public void EndInit()
		{
			foreach (WindowDockingArea area in HostControl.Controls.OfType<WindowDockingArea>())
				area.Dock = DockStyle.Fill;
			foreach (DockableControlPane pane in DockAreas.SelectMany(a => a.Panes).OfType<DockableControlPane>())
				if (pane.Control != null && pane.Control.Parent is DockableWindow)
					pane.Control.Parent.Text = pane.Text;
		}
	}

	public class UnpinnedTabArea : Control
	{
		public UltraDockManager Owner { get; set; }
	}

	public class AutoHideControl : Control
	{
		public UltraDockManager Owner { get; set; }
	}

	public class WindowDockingArea : Panel
	{
		public UltraDockManager Owner { get; set; }
	}

	/// <summary>A docked window: its pane's title in a caption bar above the docked control.</summary>
	public class DockableWindow : Panel
	{
		public UltraDockManager Owner { get; set; }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, 0, 0, Width, 18);
			TextRenderer.DrawText(e.Graphics, Text, Font, new Point(4, 2), SystemColors.ActiveCaptionText);
		}
	}
}
