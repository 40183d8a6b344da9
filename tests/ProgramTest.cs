/*
 * Runs the program's entry point with console output captured and checks it exactly.
 */
using System;
using System.IO;
using Xunit;

public class ProgramTest
{
    [Fact]
    public void StartDoesTheThreeJobs()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        typeof(Program).Assembly.EntryPoint.Invoke(null, [new string[0]]);
        // Bare \n endings come from WriteLine, so this holds only where Environment.NewLine is \n.
        Assert.Equal("\r\n<size=47>Privacy</size>\r\n\r\nNone kept.\r\n\n_WorldLightDir: <0, -1, 0>\n"
            + "dontDestroy: True, other: False\n", output.ToString());
    }
}
