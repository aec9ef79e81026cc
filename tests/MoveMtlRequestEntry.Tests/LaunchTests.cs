using System.Windows.Forms;
using Xunit;

namespace MoveMtlRequestEntry.Tests
{
	public class LaunchTests
	{
		[Fact]
		public void LaunchOpensTheFormWithItsCaptions()
		{
			using (Form form = Client.Open())
			{
				Assert.Equal("Move Material Request Entry", form.Text);
				Assert.Equal("Job...", form.Get<Button>("btnFromJob").Text);
				Assert.Equal("From Warehouse:", form.Get<Label>("lblFrWh").Text);
			}
		}
	}
}
