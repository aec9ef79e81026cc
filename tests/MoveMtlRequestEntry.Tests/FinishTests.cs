/*
 * Checks how a request leaves the form. OK and the save tool append rows to the MoveQueue table of
 * the data file, and a zero quantity is refused. Cancel, clear and undo drop the entry, and
 * closing with a job asks whether to save. OpenWithRequest types the fields in order, employee
 * before job, since the job field is disabled until an employee is accepted. Client.Queue reads
 * the XML file back, so the assertions see what was written rather than the form's rows.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MoveMtlRequestEntry.Tests
{
	public class FinishTests
	{
		static Form OpenWithRequest(string employee, string job, string quantity)
		{
			Form form = Client.Open(employee: employee);
			// An empty employee means the session has none, so 101 is typed first; without it the
			// job field would still be disabled.
			if (employee == "")
				form.Type("txtKeyField", "101");
			form.Type("txtFromJob", job);
			form.Type("cmbMtl", "10");
			form.Type("numReqQty", quantity);
			return form;
		}

		[Fact]
		public void OkAndTheSaveToolQueueTheRequestAndANewOneFollows()
		{
			using (Form form = OpenWithRequest("101", "J1000", "4"))
			{
				// OK queues the first request and starts a new one that keeps the employee, so
				// only job, material and quantity are typed for the second, which the save tool
				// queues.
				form.Get<Button>("btnOK").PerformClick();
				form.Type("txtFromJob", "J2000");
				form.Type("cmbMtl", "10");
				form.Type("numReqQty", "2");
				form.Tool("SaveTool").PerformClick();
				// Both rows carry employee 101 although it was typed once, so the employee
				// survives into the new request.
				Assert.Equal(new[] { "J1000 WHEEL-28 4 101", "J2000 WHEEL-10 2 101" },
					Client.Queue().Select(r => r["JobNum"] + " " + r["MtlPartNum"] + " " + r["RequestQty"] + " " + r["EmpID"]));
				Assert.Empty(Client.Said);
				Assert.Equal("", form.Get<TextBox>("txtFromJob").Text);
				Assert.True(form.Get<TextBox>("txtFromJob").Enabled);
			}
		}

		[Fact]
		public void ARequestWithoutQuantityIsRefusedAndStays()
		{
			using (Form form = OpenWithRequest("101", "J1000", "0"))
			{
				form.Get<Button>("btnOK").PerformClick();
				Assert.Equal(new[] { "The quantity must be greater than zero." }, Client.Said);
				Assert.Equal("J1000", form.Get<TextBox>("txtFromJob").Text);
				Assert.Empty(Client.Queue());
				// Even with every message answered Yes, closing leaves the form open and keeps its
				// job while the request has no quantity.
				Client.Answer(DialogResult.Yes);
				form.Close();
				Assert.True(form.Visible);
				Assert.Equal("J1000", form.Get<TextBox>("txtFromJob").Text);
			}
		}

		[Fact]
		public void CancelClearsTheEmployeeUnlessTheSessionIsTheEmployees()
		{
			// With no session employee, cancel clears the typed employee and its name and disables
			// the job field again, as at opening.
			using (Form form = OpenWithRequest("", "J1000", "1"))
			{
				form.Get<Button>("btnCancel").PerformClick();
				Assert.Equal("", form.Get<TextBox>("txtKeyField").Text);
				Assert.Equal("", form.Get<TextBox>("txtEmpName").Text);
				Assert.Equal("", form.Get<TextBox>("txtFromJob").Text);
				Assert.False(form.Get<TextBox>("txtFromJob").Enabled);
			}
			// With session employee 102, the clear tool keeps the employee, drops only the request
			// and leaves the job field enabled, and nothing is queued.
			using (Form form = OpenWithRequest("102", "J1000", "1"))
			{
				form.Tool("ClearTool").PerformClick();
				Assert.Equal("Tom Hale", form.Get<TextBox>("txtEmpName").Text);
				Assert.Equal("", form.Get<TextBox>("txtFromJob").Text);
				Assert.True(form.Get<TextBox>("txtFromJob").Enabled);
				Assert.Empty(Client.Queue());
			}
		}

		[Fact]
		public void UndoDropsTheEnteredData()
		{
			using (Form form = OpenWithRequest("101", "J1000", "3"))
			{
				// Undo empties the job and material but keeps the employee.
				form.Tool("UndoTool").PerformClick();
				Assert.Equal("", form.Get<TextBox>("txtFromJob").Text);
				Assert.Equal("", form.Get<TextBox>("txtFromMtlPart").Text);
				Assert.Equal("Anna Berg", form.Get<TextBox>("txtEmpName").Text);
				Assert.Empty(Client.Queue());
			}
		}

		/// <summary>
		/// Yes saves one row and closes, No closes without saving, and Cancel keeps the form open;
		/// in each case the prompt appears exactly once.
		/// </summary>
		[Theory]
		[InlineData(DialogResult.Yes, 1, false)]
		[InlineData(DialogResult.No, 0, false)]
		[InlineData(DialogResult.Cancel, 0, true)]
		public void ClosingWithAJobAsksWhetherToSave(DialogResult answer, int queued, bool staysOpen)
		{
			using (Form form = OpenWithRequest("101", "J1000", "6"))
			{
				Client.Answer(answer);
				form.Close();
				Assert.Equal(new[] { "Do you want to save your changes?" }, Client.Said);
				Assert.Equal(queued, Client.Queue().Length);
				Assert.Equal(staysOpen, form.Visible);
			}
		}

		[Fact]
		public void ActionsLogOpensTheTransactionLog()
		{
			using (Form form = Client.Open())
			{
				form.Tool("Log").PerformClick();
				// The log opens as a separate form, found by name among the open forms and
				// disposed by the using block.
				using (Form log = Application.OpenForms.Cast<Form>().Single(f => f.Name == "Erp.UI.TransactionLogEntry"))
					Assert.Contains("SearchIndicatorMachine", log.Controls[0].Text);
			}
		}
	}
}
