/*
 * Checks the number locks by pressing each dial's button once per step of its digit and reading
 * the printed picture, sound and room move. Enter sends every press for a code in one Run call, so
 * its return holds the whole code's output; the answer button is pressed separately.
 */
using System.Linq;
using Xunit;

// The number locks.
public class LockTests : PlayerTest
{
    public LockTests()
    {
        NewGame();
    }

    string Enter(string box, params int[] digits)
    {
        // Digit i goes to button PushBotton{i + 1}, pressed digit times. For the code {5, 1, 7}:
        // five presses of PushBotton1, one of PushBotton2, seven of PushBotton3, and a zero digit
        // presses nothing.
        return Run(digits.SelectMany((digit, i) => Enumerable.Repeat($"press {box} PushBotton{i + 1}", digit)).ToArray());
    }

    [Fact]
    public void EachPressShowsTheNextDigitAndTheRightCodeOpensTheRoom()
    {
        var code = new[] { 5, 1, 7 };

        string printed = Enter("No59box1Answer", code);

        // Each press prints sound 3 and the dial's next picture. For the first dial with digit 5,
        // pictures 1 through 5 appear in order.
        Assert.Equal(string.Concat(code.SelectMany((digit, i) => Enumerable.Range(1, digit).Select(
            shown => $"Managers plays SE[3]\nboxButton[{i}] shows boxPicture[{shown}]\n"))), printed);
        Assert.Equal("Managers plays SE[4]\nPanelRooms at (-55000, 0, 0)\n", Run("press No59box1Answer AnswerButton"));
    }

    [Fact]
    public void ADigitPastTheLastGoesBackToZero()
    {
        // box5's first dial wraps after 3 presses, box1's after 10, both back to picture 0.
        Assert.EndsWith("boxButton[0] shows boxPicture[0]\n", Enter("No59box5Answer", 3));
        Assert.EndsWith("boxButton[0] shows boxPicture[0]\n", Enter("No59box1Answer", 10));
    }

    [Fact]
    public void AWrongCodePlaysItsSoundAndStays()
    {
        Enter("No59box1Answer", 5, 1, 6);

        Assert.Equal("Managers plays SE[5]\n", Run("press No59box1Answer AnswerButton"));
    }

    [Theory]
    [InlineData("No59box2Answer", new[] { 2, 2, 1, 3, 1, 4 }, 0, -90000)]
    [InlineData("No59box3Answer", new[] { 3, 6, 0, 0 }, 123, -97500)]
    [InlineData("No59box4Answer", new[] { 7, 5, 1, 0, 9 }, 119, -162500)]
    [InlineData("No59box5Answer", new[] { 2, 1, 2, 1, 2, 1 }, 0, -222500)]
    public void EachLockOpensItsRoomOnItsCodeAndItsFlag(string box, int[] code, int flag, float x)
    {
        Enter(box, code);
        // A flag of 0 means the code alone opens the lock. Otherwise the first answer is refused
        // with sound 5, the flag is set, and the same entered code then opens it.
        if (flag != 0)
        {
            Assert.Equal("Managers plays SE[5]\n", Run($"press {box} AnswerButton"));
            Flags[flag] = true;
        }

        Assert.Equal($"Managers plays SE[4]\nPanelRooms at ({x}, 0, 0)\n", Run($"press {box} AnswerButton"));
    }
}
