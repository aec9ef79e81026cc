/*
 * Checks the employee field of the form. Typing or searching an ID fills the read-only name and
 * enables the job field. An unknown ID is refused with a message and the previous ID comes back. A
 * session employee or the MES menu as sender decides which employee controls can be edited. Each
 * test opens a fresh form through Client.Open, which deletes the data file and resets the recorded
 * messages.
 */
using System.Windows.Forms;
using Xunit;

namespace MoveMtlRequestEntry.Tests
{
	public class EmployeeTests
	{
		[Fact]
		public void TypingAKnownEmployeeShowsTheNameAndStartsARequest()
		{
			using (Form form = Client.Open())
			{
				// The job field stays disabled until an employee is accepted, as the check after
				// typing 101 shows.
				Assert.False(form.Get<TextBox>("txtFromJob").Enabled);
				form.Type("txtKeyField", "101");
				Assert.Equal("Anna Berg", form.Get<TextBox>("txtEmpName").Text);
				Assert.True(form.Get<TextBox>("txtEmpName").ReadOnly);
				Assert.True(form.Get<TextBox>("txtFromJob").Enabled);
				Assert.Empty(Client.Said);
			}
		}

		[Fact]
		public void AnUnknownEmployeeIsRefusedAndTheLastGoodIdComesBack()
		{
			using (Form form = Client.Open())
			{
				form.Type("txtKeyField", "101");
				// A refused ID is not blanked: the field returns to 101, the last accepted value,
				// and keeps its name.
				form.Type("txtKeyField", "999");
				Assert.Equal(new[] { "Employee 999 is not valid." }, Client.Said);
				Assert.Equal("101", form.Get<TextBox>("txtKeyField").Text);
				Assert.Equal("Anna Berg", form.Get<TextBox>("txtEmpName").Text);
			}
		}

		[Fact]
		public void TheSearchButtonShowsTheChosenEmployee()
		{
			using (Form form = Client.Open())
			{
				// The pick must be set before the click, because the search dialog is answered by
				// the handler it installs, and Offered then holds the three listed rows.
				Client.Pick("EmpID = '102'");
				form.Get<Button>("btnKeyField").PerformClick();
				Assert.Equal(3, Client.Offered.Rows.Count);
				Assert.Equal("102", form.Get<TextBox>("txtKeyField").Text);
				Assert.Equal("Tom Hale", form.Get<TextBox>("txtEmpName").Text);
				Assert.True(form.Get<TextBox>("txtFromJob").Enabled);
			}
		}

		[Fact]
		public void AnEmployeeSessionOpensWithTheEmployeeAndNoSearch()
		{
			using (Form form = Client.Open(employee: "103"))
			{
				Assert.Equal("Rosa Lind", form.Get<TextBox>("txtEmpName").Text);
				Assert.True(Client.Trans.InvokeEmpSearch("103"));
				// The ID field stays editable, but both search paths, the button and the toolbar
				// search, are off when the session has an employee.
				Assert.True(form.Get<TextBox>("txtKeyField").Enabled);
				Assert.False(form.Get<Button>("btnKeyField").Enabled);
				Assert.False(form.Tool("PrimarySearchTool").Enabled);
				Assert.True(form.Get<TextBox>("txtFromJob").Enabled);
			}
		}

		[Fact]
		public void OpenedFromTheMesMenuTheEmployeeIsReadOnly()
		{
			using (Form form = Client.Open(mes: true))
			{
				// With the MES menu as sender, the ID and name are read-only, yet the toolbar
				// search stays enabled, unlike in an employee session.
				Assert.True(form.Get<TextBox>("txtKeyField").ReadOnly);
				Assert.True(form.Get<TextBox>("txtEmpName").ReadOnly);
				Assert.True(form.Tool("PrimarySearchTool").Enabled);
			}
		}
	}
}
