/*
 * Runs each numbered sample program's Main in-process and compares what it prints against expected
 * text. Run feeds the program a fixed input string and captures its console output.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using Xunit;

// Each test runs a program's own Main with Console redirected, so they all stay in this one class
// and never run in parallel.
public class ProgramTests
{
    static string Run(string program, string input)
    {
        StringWriter output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        // Invoke passes no arguments, so the entry point must take no parameters. Any exception
        // the program lets escape comes out wrapped in a TargetInvocationException and fails the
        // test.
        Assembly.Load(program).EntryPoint.Invoke(null, null);
        // Line endings are normalized so the expected strings, which use only "\n", match on
        // Windows too.
        return output.ToString().Replace("\r\n", "\n");
    }

    [Fact]
    public void ObsoleteAddStillAdds()
    {
        Assert.Equal("2 + 3 = 5\n", Run("001_part", "\n"));
    }

    [Theory]
    [InlineData("1\n", "System.IndexOutOfRangeException")]
    [InlineData("2\n", "System.Exception")]
    public void ChosenExceptionIsCaughtByItsOwnCatch(string input, string caught)
    {
        Assert.Equal("어느 예외를 발생시키겠습니까?\n(1)IndexOutOfRangeException \n(2)Exception\n"
            + caught + " 이 예외를 잡았습니다.\n", Run("002_part", input));
    }

    [Fact]
    public void RethrowReportsBeforeMainCatches()
    {
        Assert.Equal("444여기는 rethrow()입니다.\n333one은 0이 아니라 1입니다.\n"
            + "555예외가 발생한 곳은 003_part 입니다.\n"
            + "111여기는 Main() 입니다.\n333one은 0이 아니라 1입니다.\n"
            + "222예외가 발생한 곳은 003_part 입니다.\n", Run("003_part", ""));
    }

    /// <summary>
    /// xUnit enforces Timeout only on async tests. That is why this test is async and runs the
    /// short-input case through Task.Run, so a program that keeps asking on ended input fails
    /// instead of hanging.
    /// </summary>
    [Fact(Timeout = 10000)]
    public async Task AsksAgainUntilBothAnswersOfOneRoundAreN()
    {
        string round = "당신은 잘생겼습니까?(y/n)\n당신은 똑똑합니까?(y/n)\n";
        Assert.Equal("******* 정신 교정 프로그램 ******\n" + round + round
            + "*** 축하드립니다. 당신은 이제 정상입니다. ***\n", Run("004_part", "y\nn\nn\nn\n"));
        // Input that ends before such a round stops the program, without the closing line.
        Assert.Equal("******* 정신 교정 프로그램 ******\n" + round + "당신은 잘생겼습니까?(y/n)\n",
            await Task.Run(() => Run("004_part", "y\nn\n")));
    }

    [Fact]
    public void IndexerShowsNoticeForSlotNeverSet()
    {
        Assert.Equal("홍길동\n아무 값도 저장되어 있지 않습니다..\n이몽룡\n성춘향\n임꺽정\n",
            Run("005_part", ""));
    }

    [Fact]
    public void ListsProgrammersFromModifyAttributes()
    {
        // Each method's block is checked on its own with Contains, so the order in which methods
        // are listed does not matter.
        string output = Run("006_part", "\n");
        Assert.Contains("*메서드 이름 : Add\n 프로그래머 : 김철수\n 프로그래머 : 이영희\n\n", output);
        Assert.Contains("*메서드 이름 : Minus\n 프로그래머 : 이영희\n\n", output);
        Assert.Contains("*메서드 이름 : Main\n\n", output);
    }
}
