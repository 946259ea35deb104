/*
 * Checks inventory selection. The constructor also picks up item 1, so slot 1 holds something to
 * select.
 */
using System.Linq;
using Xunit;

// Selecting an inventory item, which every use and close-up needs.
public class SelectionTests : PlayerTest
{
    public SelectionTests()
    {
        NewGame();
        Run("press Moves Item1get2no59");
    }

    [Fact]
    public void SelectingASlotSetsItsFlagAndShowsItsFrame()
    {
        Assert.Equal("Waku1 shown\n", Run("press Moves ItemSelect 1"));
        Assert.True(Flags[11]);

        Run("press Moves ITEM9_1");
        Run("press MoveAboutItems OpenItem1");
        Assert.Equal(0, X("PanelItems"));
    }

    [Fact]
    public void SelectingAnotherSlotClearsTheOthers()
    {
        Run("press Moves ItemSelect 1");

        Assert.Equal("Waku1 hidden\nWaku2 shown\n", Run("press Moves ItemSelect 2"));
        // Of the slot flags 11 through 20, only slot 2's flag 12 stays set.
        Assert.Equal(new[] { 12 }, Enumerable.Range(11, 10).Where(i => Flags[i]));
    }

    [Fact]
    public void AUseNeedsTheItemSelected()
    {
        // Without a selection the use leaves flag 124 clear.
        Run("press Moves Item1use4no59");
        Assert.False(Flags[124]);

        string printed = Run("press Moves ItemSelect 1", "press Moves Item1use4no59");

        Assert.True(Flags[124]);
        // A successful use clears the selection flag, hides its frame and moves the room.
        Assert.False(Flags[11]);
        Assert.Contains("Waku1 hidden\n", printed);
        Assert.Equal(-242500, X("PanelRooms"));
        Assert.Contains("Item1 hidden\n", printed);
    }
}
