/*
 * Runs the program's Main with the console swapped for in-memory text and checks what it printed
 * and that it read one line, then checks that person's setters throw on null or empty input.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

public class AbstractBaseTests
{
    [Fact]
    public void MainPrintsThePersonThenItsNameAndWaitsForEnter()
    {
        var output = new StringWriter();
        var input = new StringReader("\n");
        TextWriter oldOut = Console.Out;
        TextReader oldIn = Console.In;
        Console.SetOut(output);
        Console.SetIn(input);
        try
        {
            // Main is not public, so it is found by reflection and given an empty argument array.
            typeof(AbstractBase.Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { new string[0] });
        }
        finally
        {
            Console.SetOut(oldOut);
            Console.SetIn(oldIn);
        }
        // The output ends with a newline, so the last element is empty and lines[Length - 2] is
        // the last printed line.
        string[] lines = output.ToString().Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
        Assert.Contains("name: Jordan Sample", lines);
        Assert.Contains("dateOfBirth: " + new DateTime(2009, 1, 1), lines);
        Assert.Equal("Jordan Sample", lines[lines.Length - 2]);
        // A Peek of -1 means the single "\n" was read, so Main waited for Enter.
        Assert.Equal(-1, input.Peek());
    }

    [Fact]
    public void SetNameRefusesNullAndEmptyAndSetDateOfBirthRefusesNull()
    {
        var person = new CSharpTestbed.person();
        Assert.Equal("Name cannot be null.", Assert.Throws<Exception>(() => person.SetName(null)).Message);
        Assert.Throws<Exception>(() => person.SetName(""));
        Assert.Equal("Date of birth cannot be null.", Assert.Throws<Exception>(() => person.SetDateOfBirth(null)).Message);
        Assert.Null(new accepts().AcceptsTypes(person));
    }
}
