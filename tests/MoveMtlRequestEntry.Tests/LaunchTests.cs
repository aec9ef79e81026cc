/*
 * Checks the opened form's captions and that the new, delete and refresh tools are disabled. The
 * to-warehouse combo is filtered to the session's plant, MfgSys, which Client.Open sets.
 */
using System.Windows.Forms;
using Xunit;

namespace MoveMtlRequestEntry.Tests
{
	public class LaunchTests
	{
		[Fact]
		public void LaunchOpensTheFormWithItsCaptionsAndDisplay()
		{
			using (Form form = Client.Open())
			{
				Assert.Equal("Move Material Request Entry", form.Text);
				Assert.Equal("Job...", form.Get<Button>("btnFromJob").Text);
				Assert.Equal("From Warehouse:", form.Get<Label>("lblFrWh").Text);
				Assert.Equal("&Save", form.Tool("SaveTool").Text);
				Assert.False(form.Tool("NewTool").Enabled || form.Tool("DeleteTool").Enabled || form.Tool("RefreshTool").Enabled);
				Assert.Equal("Plant = 'MfgSys'", form.Get<Ice.Lib.Framework.EpiUltraCombo>("cmbToWh").SearchFilter);
			}
		}
	}
}
