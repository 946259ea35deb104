/*
 * Checks room moves, item pickups, item uses and close-ups, reading either the panel's x position
 * or the exact printed lines. Each test starts in the first room from the constructor's NewGame,
 * and some set flags directly to pick a branch.
 */
using Xunit;

// Moving between rooms, picking up, using and inspecting items.
public class RoomTests : PlayerTest
{
    public RoomTests()
    {
        NewGame();
    }

    [Fact]
    public void MovesGoToTheRoomTheFlagsChoose()
    {
        // With no flags changed, Idou02 goes to -5000; after picking up item 9 and going through
        // STAGE001 the same move goes to -7500.
        Run("press Moves Idou02no59");
        Assert.Equal(-5000, X("PanelRooms"));
        Run("press Moves Item9get1no59", "press Moves STAGE001", "press Moves Idou02no59");
        Assert.Equal(-7500, X("PanelRooms"));
        Flags[92] = true;
        Run("press Moves Idou20no59");
        Assert.Equal(-250000, X("PanelRooms"));
        Run("press Moves STAGE125");
        Assert.Equal(-310000, X("PanelRooms"));
    }

    [Fact]
    public void Idou14SetsItsFlagTheFirstTimeOnly()
    {
        // The first press plays sound 29 and sets flag 123; the second, with the flag now set,
        // plays sound 30.
        Assert.Equal("Managers plays SE[29]\n", Run("press Moves Idou14no59"));
        Assert.True(Flags[123]);
        Assert.Equal("Managers plays SE[30]\n", Run("press Moves Idou14no59"));
    }

    [Fact]
    public void LRbox1GoesBesideOrOnceOpenedBeyond()
    {
        Assert.Equal("Managers plays SE[7]\nPanelRooms at (-47500, 0, 0)\n", Run("press Moves LRbox1no58"));
        Flags[111] = true;
        // With flag 111 set the move adds sound 4 and goes further, to -62500 instead of -47500.
        Assert.Equal("Managers plays SE[7]\nManagers plays SE[4]\nPanelRooms at (-62500, 0, 0)\n", Run("press Moves LRbox1no58"));
    }

    [Fact]
    public void PickingUpSetsTheFlagsAndShowsTheItem()
    {
        string printed = Run("press Moves Item1get2no59");

        Assert.True(Flags[78] && Flags[1]);
        // A pickup plays sound 1, resets the items panel, moves the room panel and shows the item,
        // in that order.
        Assert.Equal("Managers plays SE[1]\nPanelItems at (0, 0, 0)\nPanelRooms at (-175000, 0, 0)\nItem1 shown\n", printed);
    }

    [Fact]
    public void PickUpSpotsHideOnceTaken()
    {
        string printed = Run("press Moves Item3get1no59");

        Assert.True(Flags[83]);
        Assert.Contains("Icon3_1 hidden\n", printed);
        Assert.Contains("Icon10_1 hidden\n", printed);
        // Only the taken spot's icon hides, together with Icon10_1; the other spot of item 3
        // prints nothing.
        Assert.DoesNotContain("Icon3_2", printed);
    }

    [Fact]
    public void UsingTheSelectedItemAppliesItsRule()
    {
        Run("press Moves Item4get1no59", "press Moves ItemSelect 4");

        // The item is selected first, since a use needs it; the use then moves the room, plays
        // sound 28 and sets flag 121.
        Assert.Equal("PanelRooms at (-170000, 0, 0)\nManagers plays SE[28]\n", Run("press Moves Item4use1no59"));
        Assert.True(Flags[121]);
    }

    [Fact]
    public void ARefusedUsePlaysItsSoundAndChangesNothing()
    {
        Run("press Moves Item8get2no59");
        // Clone copies the array, so the comparison after the refused use checks that no flag
        // changed.
        var before = (bool[])Flags.Clone();

        Assert.Equal("Managers plays SE[33]\n", Run("press Moves Item8use5no59"));
        Assert.Equal(before, Flags);
    }

    [Fact]
    public void InspectingShowsTheCloseUpOfTheItemsState()
    {
        Run("press Moves Item3get2no59", "press Moves ItemSelect 3", "press Moves ITEM9_1", "press MoveAboutItems OpenItem3");
        // The close-up position follows which pickups were made: 15000 after only get2, 17500 once
        // get1 has also been taken.
        Assert.Equal(15000, X("PanelItems"));

        Run("press Moves Item3get1no59", "press Moves ITEM9_1", "press MoveAboutItems OpenItem3");
        Assert.Equal(17500, X("PanelItems"));
    }

    [Fact]
    public void InspectingWithNothingSelectedMovesNothing()
    {
        Run("press Moves Item3get2no59");

        // An empty string means nothing was printed, so no panel moved.
        Assert.Equal("", Run("press MoveAboutItems OpenItem3"));
    }
}
