/*
 * Drives the ValtaZa form through named boxes and buttons, and checks results both on the form and
 * in the Employee table. xUnit makes a new instance per test, so each test starts with the table
 * emptied.
 */
using System;
using System.Windows.Forms;
using MySqlConnector;
using Xunit;

public class EmployeeFormTests : IDisposable
{
    private readonly ValtaZa form = new ValtaZa();

    public EmployeeFormTests()
    {
        form.Show();
        Employees("DELETE FROM Employee");
    }

    public void Dispose()
    {
        form.Dispose();
    }

    /// <summary>
    /// Reads SQLSERVER_HOST on each call as a Unix socket path, connects as the current OS user,
    /// and returns the first column of the first row; COUNT(*) arrives as a long.
    /// </summary>
    private static object Employees(string sql)
    {
        string server = Environment.GetEnvironmentVariable("SQLSERVER_HOST");
        using (var connection = new MySqlConnection("Server=" + server + ";Protocol=Unix;Database=IronPython;User ID=" + Environment.UserName))
        {
            connection.Open();
            return new MySqlCommand(sql, connection).ExecuteScalar();
        }
    }

    /// <summary>
    /// Returns the box text after the click, so a lookup shows what the form wrote back into the
    /// box.
    /// </summary>
    private string Click(string box, string text, string button)
    {
        form.Controls[box].Text = text;
        ((Button)form.Controls[button]).PerformClick();
        return form.Controls[box].Text;
    }

    [Fact]
    public void AddNamesThenGetOneByItsIdThenDeleteById()
    {
        Click("txtNewEmployee", "Ann Example", "btnAdd");
        Click("txtNewEmployee", "Bob Example", "btnAdd");
        Assert.Equal(2L, Employees("SELECT COUNT(*) FROM Employee WHERE employeeID = 1 AND hireDate IS NOT NULL"));
        Assert.Equal("Ann Example", Click("txtEmployeeID", "1", "btnSubmit"));
        Click("txtDelEmployee", "1", "btnDelete");
        Assert.Equal(0L, Employees("SELECT COUNT(*) FROM Employee"));
    }

    [Fact]
    public void AnAddOrDeleteThatFailsRaisesItsError()
    {
        Assert.Throws<MySqlException>(() => Click("txtNewEmployee", new string('x', 101), "btnAdd"));
        string server = Environment.GetEnvironmentVariable("SQLSERVER_HOST");
        // Pointing the host at a socket that does not exist makes the delete's connection fail;
        // finally restores the value so later tests still connect.
        Environment.SetEnvironmentVariable("SQLSERVER_HOST", "/nonexistent/mysqld.sock");
        try { Assert.Throws<MySqlException>(() => Click("txtDelEmployee", "1", "btnDelete")); }
        finally { Environment.SetEnvironmentVariable("SQLSERVER_HOST", server); }
    }

    [Fact]
    public void AnIdThatNamesNoOneOrIsNoNumberGivesAnEmptyName()
    {
        Click("txtNewEmployee", "Ann Example", "btnAdd");
        Assert.Equal("", Click("txtEmployeeID", "2", "btnSubmit"));
        Assert.Equal("", Click("txtEmployeeID", "one", "btnSubmit"));
    }
}
