/*
 * Checks, through Host commands, how Play1MoveScript and Play3MoveScript handle rows that fall
 * below Button100: such a row comes back on top with the next song step's tiles, a rest comes back
 * white, and a missed tile ends the round. Each "wait 0.4" runs 24 frames of 1/60 s.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MoveTests : HostTest
{
	[Fact]
	public void Play1RowsScrollAndComeBackWithTheNextStepInRanDArraysColumn()
	{
		Run("pref EasyMode 1", "pref BaiChon 2", "load Play1", "click Button6", "click Button11", "click Button14", "click Button20", "wait 0.4");
		Play1Script game = Script<Play1Script>();
		// One row came back, so BienChayMau moved to step 4, and PosRD moved once, to 4, for that
		// step's single dark tile.
		Assert.Equal(4, game.BienChayMau);
		Assert.Equal(4, game.PosRD);
		// The row is Button1-4, so g is 1 and the dark tile is Button 1 + RanDArray[4] - 1, which
		// is Button RanDArray[4].
		Assert.Equal(new[] { game.RanDArray[4] }, Black(1, 4));
		Assert.True(GameObject.Find("Button1").transform.position.y > GameObject.Find("Button17").transform.position.y);

		// Step 4 is "(I".
		Assert.Equal(new[] { "g16.wav", "g31.wav" }, Sounds(Run("click Button" + game.RanDArray[4])));
		Assert.False(game.KetThuc);
	}

	[Fact]
	public void Play1TwoTileStepInHardModeNeedsBothTiles()
	{
		Run("pref BaiChon 2", "load Play1", "click Button6", "click Button11", "click Button14", "click Button20", "wait 0.4");
		Play1Script game = Script<Play1Script>();
		int[] tiles = Black(1, 4);
		// Hard mode gives step 4 two columns, RanDArray[4] and RanDArray[5]. Black lists buttons
		// in ascending order, hence the sort.
		Assert.Equal(new[] { game.RanDArray[4], game.RanDArray[5] }.OrderBy(c => c), tiles);
		Assert.Equal(new[] { "g16.wav", "g31.wav" }, Sounds(Run("click Button" + tiles[0], "click Button" + tiles[1])));
		Assert.Equal(5, game.BienChay);

		Run("click RePlay", "click Button6", "click Button11", "click Button14", "click Button20", "wait 0.4");
		tiles = Black(1, 4);
		Run("click Button" + tiles[0], "wait 0.3");
		// RePlay built a new scene, so the Play1Script fetched before it is no longer in the
		// scene.
		game = Script<Play1Script>();
		Assert.True(game.KetThuc);
		Assert.Equal("Button" + tiles[1], game.ButtonBiBlink);
	}

	[Fact]
	public void Play1TileLeftToScrollAwayEndsTheRound()
	{
		Run("pref HighScorePlay1 10", "pref BaiChon 2", "load Play1", "click Button6", "click Button11", "click Button14", "click Button20", "wait 0.4");
		string missed = "Button" + Black(1, 4)[0];
		Run("wait 2");
		Play1Script game = Script<Play1Script>();
		Assert.True(game.KetThuc);
		Assert.Equal(missed, game.ButtonBiBlink);
		Assert.Equal("Black", game.MauBiBlink.name);
		Assert.Equal(240, GameObject.Find(missed).transform.position.y);
		Assert.Equal("4", Text("TextDiamonds"));
		Assert.Equal("BEST SCORE: 10", Text("EasyGO"));
		Assert.Equal(10, PlayerPrefs.GetInt("HighScorePlay1"));
		Run("wait 1.6");
		Assert.True(Shown("CanvasGO"));
	}

	[Fact]
	public void Play3RestComesAsAWhiteRowAndTheNextTapPlaysTheNextStep()
	{
		// Song 1 starts "wh", "", "y", "", "o", "", "P": steps 1, 3 and 5 are rests.
		Run("pref EasyMode 1", "pref BaiChon 1", "load Play3");
		Assert.Equal(new[] { 6, 14 }, Black(1, 20));
		Assert.Equal(new[] { "g20.wav", "g44.wav", "g27.wav" }, Sounds(Run("click Button6", "click Button14", "wait 0.6")));
		Play3Script game = Script<Play3Script>();
		// Two rows came back. Button1-4 took step 4, whose one tile moved PosRD to 4. Button5-8
		// took rest step 5, which stays white and leaves PosRD alone.
		Assert.Equal(5, game.BienChayMau);
		Assert.Equal(4, game.PosRD);
		Assert.Empty(Black(5, 8));

		Assert.Equal(new[] { "g32.wav" }, Sounds(Run("click Button" + Black(1, 4)[0], "wait 0.4")));
		Assert.Equal(new[] { "g35.wav" }, Sounds(Run("click Button" + Black(9, 12)[0])));
		Assert.Equal(7, game.BienChay);
		Assert.False(game.KetThuc);
	}
}
