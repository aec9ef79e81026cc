namespace Erp.UI.App.MoveMtlRequestEntry
{
    /// <summary>
    /// Main dock panel of Move Material Request Entry: holds the detail panel.
    /// </summary>
    public class MainPanel : Ice.Lib.Framework.EpiBasePanel
    {
        public DetailPanel detailPanel1;

        public MainPanel()
        {
            // The form attaches its event handlers to controls inside this panel, so the panel
            // must exist after construction.
            this.detailPanel1 = new DetailPanel();
            this.detailPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailPanel1.Name = "detailPanel1";
            this.Controls.Add(this.detailPanel1);
        }
    }
}
