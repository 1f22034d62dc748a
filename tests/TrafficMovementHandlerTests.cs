/*
 * Checks, through the state string from Program.Trigger, how the handler answers triggers on a
 * fresh traffic object: a Player entering or staying pauses it and stops all ten animations, a
 * Player leaving resumes and replays them, and an Untagged collider changes nothing.
 */
using UnityEngine;
using Xunit;

public class TrafficMovementHandlerTests
{
    private const string Paused = "paused, 0 of 10 animations playing";
    private const string Moving = "moving, 10 of 10 animations playing";

    [Theory]
    [InlineData("Enter:Player")]
    [InlineData("Stay:Player")]
    public void PlayerInTriggerPausesTrafficAndStopsAnimations(string trigger)
    {
        Assert.Equal(Paused, Program.Trigger(Program.CreateTraffic(), trigger));
    }

    [Fact]
    public void PlayerLeavingTriggerResumesTrafficAndPlaysAnimations()
    {
        GameObject traffic = Program.CreateTraffic();
        Program.Trigger(traffic, "Enter:Player");

        Assert.Equal(Moving, Program.Trigger(traffic, "Exit:Player"));
    }

    [Fact]
    public void OtherTagChangesNothing()
    {
        GameObject traffic = Program.CreateTraffic();
        Assert.Equal(Moving, Program.Trigger(traffic, "Enter:Untagged"));
        Assert.Equal(Moving, Program.Trigger(traffic, "Stay:Untagged"));

        // Pausing first lets the next check show that an Untagged exit does not resume.
        Program.Trigger(traffic, "Enter:Player");
        Assert.Equal(Paused, Program.Trigger(traffic, "Exit:Untagged"));
    }
}
