/*
 * xUnit tests feed scripted input lines to Program.Main through a redirected console and check
 * only the last line it printed. That line is the set of visible texts after the final input.
 */
using System;
using System.IO;
using Xunit;

public class GameTests
{
    static string Play(string lines)
    {
        var shown = new StringWriter();
        Console.SetIn(new StringReader(lines));
        Console.SetOut(shown);
        Program.Main();
        // The result is the last line after trimming, which is the output produced after the final
        // input line.
        return shown.ToString().Trim().Split('\n')[^1];
    }

    [Fact]
    public void ChoosingATimeShowsIt()
    {
        Assert.Equal("Time : 45", Play("45\n"));
    }

    [Fact]
    public void TapsCountOnlyOnceTheCountdownHasBegun()
    {
        // The first "1" comes before start while mainGame is hidden, so only the tap after start
        // is counted.
        Assert.Equal("Time left : 59 | Score 1 : 1", Play("1\nstart\n1\nwait 1\n1\n"));
    }

    [Theory]
    [InlineData("1\n", "Score 1 : 1 | Player 1 Wins!")]
    [InlineData("2\n", "Score 2 : 1 | Player 2 Wins!")]
    [InlineData("", "   Draw!")]
    public void TimeUpNamesTheWinnerAndStopsTheTaps(string taps, string shown)
    {
        // An empty taps value means neither player taps before time runs out.
        Assert.Equal("Time left : 0 | " + shown, Play("15\nstart\nwait 1\n" + taps + "wait 16\n1\n2\n"));
    }

    [Fact]
    public void RestartBringsTheMenuBack()
    {
        Assert.Equal("Time : 30", Play("15\nstart\nwait 17\nrestart\nwait 1\n30\n"));
    }
}
