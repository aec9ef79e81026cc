/*
 * Checks the entry of a request's fields. A job fills its part and description and unlocks the
 * assembly fields. Assemblies and materials are limited to the chosen job and assembly, and
 * direction, quantity and unit reach the current request row. Warehouses are checked against the
 * plant and bins against their warehouse. OpenWithJob opens with session employee 101, so the job
 * field is already enabled. Assertions read the controls for what the user sees and Client.Request
 * for the underlying row.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MoveMtlRequestEntry.Tests
{
	public class RequestEntryTests
	{
		static Form OpenWithJob(string job)
		{
			Form form = Client.Open(employee: "101");
			form.Type("txtFromJob", job);
			return form;
		}

		[Fact]
		public void TypingAJobFillsItsPartAndEnablesTheJobFields()
		{
			using (Form form = Client.Open(employee: "101"))
			{
				// The assembly field and its button stay disabled until a job is accepted.
				Assert.False(form.Get<TextBox>("cmbAssm").Enabled);
				Assert.False(form.Get<Button>("btnFromAssm").Enabled);
				form.Type("txtFromJob", "J1000");
				Assert.Equal("BIKE-100", form.Get<TextBox>("txtFromJobPart").Text);
				Assert.Equal("Road bike", form.Get<TextBox>("txtFromJobDesc").Text);
				Assert.True(form.Get<TextBox>("cmbAssm").Enabled);
				Assert.True(form.Get<Button>("btnFromAssm").Enabled);
				// The transaction also keeps the accepted job in jobNumber, apart from the request
				// row.
				Assert.Equal("J1000", Client.Trans.jobNumber);
			}
		}

		[Fact]
		public void AnUnknownJobIsRefused()
		{
			using (Form form = OpenWithJob("J9"))
			{
				// A refused job blanks the field, unlike a refused employee, which restores the
				// last good ID, and the assembly field stays locked.
				Assert.Equal(new[] { "Job J9 is not valid." }, Client.Said);
				Assert.Equal("", form.Get<TextBox>("txtFromJob").Text);
				Assert.False(form.Get<TextBox>("cmbAssm").Enabled);
			}
		}

		[Fact]
		public void TheJobButtonAndTheSearchToolSetTheChosenJob()
		{
			using (Form form = Client.Open(employee: "101"))
			{
				// The job button and the toolbar search both take the picked row; the second pick
				// replaces J2000 with J1000 in the same request.
				Client.Pick("JobNum = 'J2000'");
				form.Get<Button>("btnFromJob").PerformClick();
				Assert.Equal("J2000", form.Get<TextBox>("txtFromJob").Text);
				Assert.Equal("CART-200", form.Get<TextBox>("txtFromJobPart").Text);
				Client.Pick("JobNum = 'J1000'");
				form.Tool("PrimarySearchTool").PerformClick();
				Assert.Equal("J1000", Client.Request["JobNum"]);
				Assert.Equal("Road bike", form.Get<TextBox>("txtFromJobDesc").Text);
			}
		}

		[Fact]
		public void AnAssemblyIsPickedFromTheJobsAssembliesOrTyped()
		{
			using (Form form = OpenWithJob("J1000"))
			{
				Client.Pick("AssemblySeq = '1'");
				form.Get<Button>("btnFromAssm").PerformClick();
				// The assembly search lists only rows of job J1000, two here.
				Assert.Equal(new[] { "J1000", "J1000" }, Client.Offered.Rows.Cast<System.Data.DataRow>().Select(r => r["JobNum"]));
				Assert.Equal("FRAME-10", form.Get<TextBox>("txtFromAssmPart").Text);
				// Sequence 0 shows the job's own part description. Sequence 7 is then refused, and
				// the row keeps the last valid value, 0.
				form.Type("cmbAssm", "0");
				Assert.Equal("Road bike", form.Get<TextBox>("txtFromAssmDesc").Text);
				form.Type("cmbAssm", "7");
				Assert.Equal("Assembly 7 is not on job J1000.", Client.Said.Single());
				Assert.Equal(0, Client.Request["AssemblySeq"]);
			}
		}

		[Fact]
		public void AMaterialIsPickedFromTheAssemblysMaterialsOrTyped()
		{
			using (Form form = OpenWithJob("J1000"))
			{
				form.Type("cmbAssm", "1");
				Client.Pick("MtlSeq = '20'");
				form.Get<Button>("btnFromMtl").PerformClick();
				// The offered materials are those of assembly 1, sequences 10 and 20; picking 20
				// also fills its unit.
				Assert.Equal(new[] { "10", "20" }, Client.Offered.Rows.Cast<System.Data.DataRow>().Select(r => r["MtlSeq"]));
				Assert.Equal("PAINT-RED", form.Get<TextBox>("txtFromMtlPart").Text);
				Assert.Equal("L", form.Get<TextBox>("cbouom").Text);
				form.Type("cmbMtl", "10");
				Assert.Equal("Aluminium tube", form.Get<TextBox>("txtFromMtlDesc").Text);
			}
		}

		[Fact]
		public void DirectionQuantityAndUnitReachTheRequest()
		{
			using (Form form = OpenWithJob("J1000"))
			{
				form.Get<RadioButton>("radIn").Checked = true;
				Assert.Equal("I", Client.Request["ReqDirection"]);
				form.Get<RadioButton>("radOut").Checked = true;
				Assert.Equal("O", Client.Request["ReqDirection"]);
				form.Type("numReqQty", "5");
				form.Type("cbouom", "EA");
				// The quantity is stored as a decimal, so it is compared with 5m, not an int.
				Assert.Equal(5m, Client.Request["RequestQty"]);
				Assert.Equal("EA", Client.Request["UOM"]);
			}
		}

		[Fact]
		public void WarehousesMustBeInThePlantAndBinsInTheirWarehouse()
		{
			using (Form form = OpenWithJob("J1000"))
			{
				Assert.False(form.Get<TextBox>("cmbFrBin").Enabled);
				// WEST is refused as outside plant MfgSys and the field is cleared, so the bin
				// stays locked; MAIN is accepted and unlocks it.
				form.Type("cmbFrWh", "WEST");
				Assert.Equal("", form.Get<TextBox>("cmbFrWh").Text);
				Assert.False(form.Get<TextBox>("cmbFrBin").Enabled);
				form.Type("cmbFrWh", "MAIN");
				Assert.True(form.Get<TextBox>("cmbFrBin").Enabled);
				// L-01 is refused for MAIN and A-02 is accepted, and the two messages arrive in
				// that order.
				form.Type("cmbFrBin", "L-01");
				form.Type("cmbFrBin", "A-02");
				Assert.Equal(new[] { "Warehouse WEST is not in plant MfgSys.", "Bin L-01 is not in warehouse MAIN." }, Client.Said);
				Assert.Equal("A-02", Client.Request["FromBin"]);
			}
		}

		[Fact]
		public void RightClickSearchListsThePlantsWarehousesAndTheWarehousesBins()
		{
			using (Form form = OpenWithJob("J1000"))
			{
				// The warehouse search lists the plant's warehouses MAIN and LINE, and the bin
				// search after picking LINE lists one bin.
				Client.Pick("WarehouseCode = 'LINE'");
				form.RightClick("cmbToWh", "Search");
				Assert.Equal(new[] { "MAIN", "LINE" }, Client.Offered.Rows.Cast<System.Data.DataRow>().Select(r => r["WarehouseCode"]));
				Assert.Equal("LINE", form.Get<TextBox>("cmbToWh").Text);
				Client.Pick("BinNum = 'L-01'");
				form.RightClick("cmbToBin", "Search");
				Assert.Equal(1, Client.Offered.Rows.Count);
				Assert.Equal("L-01", Client.Request["ToBin"]);
			}
		}

		[Fact]
		public void RightClickOpenOnABinOpensWarehouseBinEntry()
		{
			using (Form form = OpenWithJob("J1000"))
			{
				form.Type("cmbFrWh", "MAIN");
				// Open on a bin field launches the warehouse bin entry form, whose first control
				// text carries the warehouse MAIN.
				form.RightClick("cmbFrBin", "Open");
				using (Form entry = Application.OpenForms.Cast<Form>().Single(f => f.Name == "Erp.UI.WhseBinEntry"))
					Assert.Contains("MAIN", entry.Controls[0].Text);
			}
		}

		[Fact]
		public void FindIdGivesTheRowOfTheJob()
		{
			using (OpenWithJob("J1000"))
			{
				// The lowercase j1000 still finds row 0, while a job not in the view gives -1.
				Assert.Equal(0, Client.Trans.FindID("j1000"));
				Assert.Equal(-1, Client.Trans.FindID("J2000"));
			}
		}
	}
}
