/*
 * Checks the rules that the jobs rest on, played through a Session as in JobTests: which pedal
 * sets the fuel drain, how the fuel count is shown, and which checkpoint defaults each level's
 * Home and Restart write.
 */
using UnityEngine;
using Xunit;

// The rules that the jobs rest on, through the start.
public class RuleTests
{
	[Fact]
	public void DrainTakesGasOverBrakeOverIdle()
	{
		Session s = Session.At("Level1");
		// Any gas wins over the brake: gas 0.5 drains 1 per second, brake alone 2, and idle 1.
		Assert.Equal(1, Drain(s, "gas 0.5", "brake 1"), 2);
		Assert.Equal(2, Drain(s, "gas 0", "brake 1"), 2);
		Assert.Equal(1, Drain(s, "gas 0", "brake 0"), 2);
	}

	/// <summary>
	/// The fuel lost over 60 frames after setting the pedals. The inputs stay set for the next
	/// call.
	/// </summary>
	static float Drain(Session s, params string[] pedals)
	{
		s.Run(pedals);
		float before = FuelScript.fuel;
		s.Run("wait 1");
		return before - FuelScript.fuel;
	}

	[Fact]
	public void CountIsFlooredAndClampedAndTheWarningShowsFromZero()
	{
		Session s = Session.At("Level1");
		// Pausing stops the drain, so the values set here reach the screen unchanged. 2.7 shows 2,
		// and -3.4 is clamped to 0 with the warning shown.
		s.Run("click pauseButton");
		FuelScript.fuel = 2.7f;
		string screen = s.Run("wait 0.02", "screen");
		Assert.Contains("Button fuelS \"2\"", screen);
		Assert.DoesNotContain("fuelLowS", screen);
		FuelScript.fuel = -3.4f;
		screen = s.Run("wait 0.02", "screen");
		Assert.Contains("Button fuelS \"0\"", screen);
		Assert.Contains("Box fuelLowS", screen);
	}

	[Fact]
	public void HomeAndRestartWriteTheDefaultsOfTheLevelsTheirLevelLists()
	{
		Session s = Session.At("Level1");
		PlayerPrefs.SetFloat("L1C1x", 5);
		s.Run("click pauseButton", "click Restart");
		Assert.Equal(5, PlayerPrefs.GetFloat("L1C1x"));
		// Restarting gameplay leaves L1 alone and writes its own L2 defaults.
		Assert.Equal(new[] { 1020, 0.1082f, 1630, 360, 204, -0.0032f }, Checkpoint(2));

		s = Session.At("Level3");
		PlayerPrefs.SetFloat("L1C1x", 5);
		s.Run("click pauseButton", "click Restart");
		Assert.Equal(new[] { 681, 34.28f, 601.19f, 0, 267, 0 }, Checkpoint(1));
		Assert.Equal(new[] { 906.02f, 600.66f, 988.33f, 1.845f, 255.04f, 359.08f }, Checkpoint(3));
		// Level 4 is never written by gameplay2, and an unset key reads as 0.
		Assert.Equal(new float[6], Checkpoint(4));

		s = Session.At("Level6");
		s.Run("enter car finish", "wait 0.1", "click pauseHome");
		Assert.Equal(new[] { 343.08f, 391.88f, 268.49f, 0, 4.432f, 0 }, Checkpoint(4));
		Assert.Equal(new[] { 77.93f, 190.34f, 724.2f, 0, 202.5653f, 0 }, Checkpoint(5));
		Assert.Equal(new[] { -29.76204f, 624.2f, 657.6768f, 0, 0.3654327f, 0 }, Checkpoint(6));
	}

	static float[] Checkpoint(int level)
	{
		string[] keys = { "C1x", "C1y", "C1z", "R1x", "R1y", "R1z" };
		return System.Array.ConvertAll(keys, key => PlayerPrefs.GetFloat("L" + level + key));
	}

	[Fact]
	public void ASceneThatMatchesNoBranchSavesAndResetsNothing()
	{
		// FreeRide (tutorial) offers no continue, and Home and Restart load nothing. The only
		// preference stored is the accepted policy.
		Session s = Session.At("FreeRide");
		s.Run("enter car fuel", "click pauseButton");
		Assert.DoesNotContain("pauseNextS", s.Run("screen"));
		Assert.DoesNotContain("Loaded scene", s.Run("click Home", "click Restart", "wait 0.1"));
		Assert.Contains("Box pauseMenuS", s.Run("click Resume", "enter car finish", "wait 0.1", "screen"));
		Assert.Equal("PrivacyPolicyAccepted\tint\t1\n", s.Run("prefs").Replace("\r", ""));
	}
}
