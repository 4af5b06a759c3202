/*
 * Checks that Play1Script's start screen shows the stored best, and that a step holding a note
 * with no sample still plays its other note and moves on.
 */
using UnityEngine;
using Xunit;

public class Play1Tests : HostTest
{
	[Fact]
	public void StartShowsTheBestStoredForTheMode()
	{
		Run("pref HighScorePlay1 7", "pref BaiChon 2", "load Play1");
		Assert.Equal("BEST SCORE: 7", Text("EasyGO"));
	}

	[Fact]
	public void AStepWithAQuestionMarkNotePlaysTheRestAndMovesOn()
	{
		// Song 10's step 546 is "?B": '?' has no sample, 'B' is sample 58.
		Run("pref BaiChon 10", "pref EasyMode 1", "load Play1", "click Button6");
		Play1Script game = Script<Play1Script>();
		// Setting BienChay jumps straight to step 546 without playing the song up to it.
		game.BienChay = 546;
		string output = Run("click Button11");
		Assert.Contains("sound: g59.wav", output);
		Assert.DoesNotContain("Exception", output);
		Assert.Equal(547, game.BienChay);
		Assert.False(game.Kt7);
	}
}
