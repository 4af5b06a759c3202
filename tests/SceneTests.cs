/*
 * Checks the three scenes end to end through Host commands: Play2's tap row and progress score, a
 * white tap ending a round in Play1 and Play3, best scores, diamonds, the delayed interstitial and
 * game-over canvas, the escape pause, and the Home, RePlay, Share, Rate, MoreGame and Top buttons.
 * Values that only the store sets are written with PlayerPrefs.SetInt, because Host refuses them
 * as commands.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class SceneTests : HostTest
{
	/// <summary>
	/// Taps every black tile of Play2's tap row, then waits for the rows to shift.
	/// </summary>
	string PlayRow()
	{
		string output = "";
		// Black is read once, before the taps, so the row is played as it stood.
		foreach (int i in Black(5, 8)) output += Run("click Button" + i);
		return output + Run("wait 0.1");
	}

	[Fact]
	public void Play2TapPlaysTheRowAndShiftsItDownAndAWhiteTileEndsWithTheProgress()
	{
		Run("pref BaiChon 4", "load Play2");
		Assert.Equal("Force", Text("TextSong"));
		Assert.Equal(new[] { 6 }, Black(1, 8));
		int[] next = Black(9, 12), top = Black(13, 16);
		Assert.Single(next);
		Assert.Single(top);

		// Step 0 of the song is "*WTL".
		Assert.Equal(new[] { "g14.wav", "g21.wav", "g26.wav", "g50.wav" }, Sounds(PlayRow()));
		Assert.Equal("Blue", Sprite(2));
		// Each black tile shows up one row lower, four button numbers down, once the row is
		// played.
		Assert.Equal(new[] { next[0] - 4 }, Black(5, 8));
		Assert.Equal(new[] { top[0] - 4 }, Black(9, 12));

		for (int i = 0; i < 3; i++) PlayRow();
		int white = Enumerable.Range(5, 4).First(i => Sprite(i) == "White");
		Run("click Button" + white);
		Assert.True(Script<Play2Script>().KetThuc);
		Assert.Equal("2%", Text("ScoreGO"));
	}

	[Theory]
	[InlineData(0, "HighScorePlay2")]
	[InlineData(1, "HighScorePlay3")]
	public void Play2WholeSongBeatsAMissingBestAndStoresTheTime(int easy, string key)
	{
		// A stored best of 9999 is shown as no best, and a finished time from 1 to 9998 is
		// expected to replace it.
		Run("pref EasyMode " + easy, "pref BaiChon 4", "pref " + key + " 9999", "load Play2");
		Assert.Equal("BEST SCORE: ---", Text("EasyGO"));
		Play2Script game = Script<Play2Script>();
		while (!game.KetThuc) PlayRow();

		Assert.Equal(game.DoDaiBai, game.BienChay);
		Assert.Equal("NEW BEST SCORE", Text("EasyGO"));
		Assert.InRange(PlayerPrefs.GetInt(key), 1, 9998);
		Assert.Equal(PlayerPrefs.GetInt(key).ToString(), Text("ScoreGO"));
		Run("wait 1.6");
		Assert.True(Shown("CanvasGO"));
	}

	[Theory]
	[InlineData("Play1", 0, 0, "g", "Tiles Hard", "HighScorePlay1")]
	[InlineData("Play3", 1, 1, "s", "Tiles Easy", "HighScorePlay4")]
	public void StartLaysOutTheRoundAndAWhiteTileEndsIt(string scene, int easy, int piano, string prefix, string mode, string key)
	{
		string output = Run("pref EasyMode " + easy, "pref Piano " + piano, "pref BaiChon 2", "pref Diamonds 10", "load " + scene);
		Assert.Contains("sound pool made for 16 streams", output);
		Assert.Equal(mode, Text("TextMode"));
		Assert.Equal("BEST SCORE: 0", Text("EasyGO"));
		Assert.Equal("Faded", Text("TextSong"));
		Assert.Equal(new[] { 6, 11, 14, 20 }, Black(1, 20));

		// The song starts "(I", "E", "QI", "E".
		output = Run("click Button6", "click Button11", "click Button14", "click Button20");
		// Four taps give six samples: "(I" and "QI" play two notes each, and "E" plays one.
		Assert.Equal(new[] { "16", "31", "23", "19", "31", "23" }.Select(n => prefix + n + ".wav"), Sounds(output));

		Run("click Button1");
		// These waits run 9 frames and then 6 more, so the tapped white tile is red at 0.15 s and
		// white again by 0.25 s.
		Run("wait 0.15");
		Assert.Equal("Red", Sprite(1));
		Run("wait 0.1");
		Assert.Equal("White", Sprite(1));
		// 14 is the 10 stored diamonds plus the round's score of 4, which is also stored as the
		// new best.
		Assert.Equal("14", Text("TextDiamonds"));
		Assert.Equal(4, PlayerPrefs.GetInt(key));
		Assert.Equal("NEW BEST SCORE", Text("EasyGO"));

		// Counted from the tap, the interstitial comes between 1.25 and 1.4 s, and the game-over
		// canvas shows only after it, by 1.6 s.
		Assert.DoesNotContain("interstitial", Run("wait 1"));
		Assert.Equal(1, Count(Run("wait 0.15"), "ad: interstitial"));
		Assert.False(Shown("CanvasGO"));
		Assert.DoesNotContain("interstitial", Run("wait 0.2"));
		Assert.True(Shown("CanvasGO"));
		Assert.False(Shown("CanvasPlay"));

		// This is written directly because Host's pref command refuses DaNoAds. With it set, the
		// round ends with no interstitial.
		PlayerPrefs.SetInt("DaNoAds", 1);
		Run("click RePlay", "click Button6", "click Button1");
		Assert.DoesNotContain("interstitial", Run("wait 2"));
		Assert.True(Shown("CanvasGO"));
	}

	[Fact]
	public void AValueThatIsNotANumberGetsTheUsageLineAndTheStoresKeysStayUnpaid()
	{
		// Both values fail to parse, so Host falls through to the usage line.
		Assert.StartsWith("commands:", Run("pref EasyMode yes"));
		Assert.StartsWith("commands:", Run("wait x"));
		Assert.Contains("stays unpaid", Run("pref Buy19 1", "pref DaNoAds 1"));
		Assert.Equal(0, PlayerPrefs.GetInt("Buy19") + PlayerPrefs.GetInt("DaNoAds"));
	}

	[Fact]
	public void BaiChonZeroPicksOneOfTheBoughtSongs()
	{
		PlayerPrefs.SetInt("Buy5", 1);
		PlayerPrefs.SetInt("Buy9", 1);
		// BaiChon is left at 0, so each of the 15 loads must pick one of the two bought songs.
		foreach (string scene in new[] { "Play1", "Play2", "Play3" })
			for (int i = 0; i < 5; i++)
			{
				Run("load " + scene);
				Assert.Contains(Text("TextSong"), new[] { "Spectre", "Move Your Body" });
			}
	}

	[Fact]
	public void EscapePausesAndResumeGoesOn()
	{
		Run("pref BaiChon 2", "load Play1", "click Button6", "wait 0.1", "key escape", "wait 0.1");
		Assert.True(Shown("CanvasQuit"));
		// Engine.Frame moves Time.time by the step times timeScale, so a time that stays put over
		// 60 frames means the pause set timeScale to 0.
		float paused = Time.time;
		Run("wait 1");
		Assert.Equal(paused, Time.time);

		Run("click Resume", "wait 0.1");
		Assert.False(Shown("CanvasQuit"));
		Assert.True(Time.time > paused);
	}

	[Fact]
	public void HomeUnloadsTheSamplesAndAsksForTheMenu()
	{
		string output = Run("pref BaiChon 2", "load Play3", "click Home");
		Assert.Contains("sound pool released with 0 samples still loaded", output);
		// Menu is not in Engine.Scenes, so the load is only reported.
		Assert.Contains("load scene Menu: not part of this project", output);
	}

	[Fact]
	public void RePlayReloadsWithTheStoredSamplesAndCountsAPlay()
	{
		Run("pref BaiChon 2", "load Play1");
		string output = Run("click RePlay", "click Button6");
		Assert.Contains("scene Play1 loaded", output);
		// The pool made on the first load is expected to be reused, and the play count of a fresh
		// install goes from 0 to 2 over the two loads.
		Assert.DoesNotContain("sound pool made", output);
		Assert.Equal(new[] { "g16.wav", "g31.wav" }, Sounds(output));
		Assert.Equal(2, PlayerPrefs.GetInt("SoLanPlayNew"));
	}

	[Fact]
	public void ShareRateAndMoreGameShowWhatTheyOpen()
	{
		Run("pref BaiChon 2", "load Play2");
		// "wait 0.02" is one frame, since 0.02 × 60 = 1.2 rounds to 1.
		string output = Run("click Share", "wait 0.02", "click Rate", "click MoreGame");
		Assert.Contains("chooser: Share Via", output);
		Assert.Contains("  action: android.intent.action.SEND\n", output);
		Assert.Contains("  type: text/plain\n", output);
		Assert.Matches(@"android\.intent\.extra\.SUBJECT: \S", output);
		Assert.Matches(@"android\.intent\.extra\.TEXT: \S", output);
		Assert.Matches(@"open url: market://details\?id=\S", output);
		Assert.Matches(@"open url: https://play\.google\.com/store/apps/developer\?id=\S", output);
	}

	[Fact]
	public void TopSignsInAndReportsAndALaterStartReportsEachPassedAchievementOnce()
	{
		string output = Run("pref BaiChon 2", "pref HighScorePlay0 301", "pref HighScorePlay2 400", "pref HighScorePlay3 400", "load Play3", "click Top");
		Assert.Contains("play games platform activated", output);
		Assert.Equal(1, PlayerPrefs.GetInt("DaLogin"));
		Assert.Equal(6, Count(output, "score reported"));
		Assert.Contains("  LEADERBOARD_EASY_MODE_ID 301", output);

		output = Run("pref SoLanPlayNew 10", "click RePlay");
		// With 10 plays stored, the next start reports the two achievements already passed. A
		// further start reports none, because each is reported once.
		Assert.Equal(new[] { "ACHIEVEMENT_BABY_PIANO_ID", "ACHIEVEMENT_AMATURE_PIANIST_ID" },
			output.Split('\n').Where(l => l.StartsWith("achievement reported")).Select(l => l.Split(' ')[2]));
		Assert.DoesNotContain("achievement reported", Run("click RePlay"));
	}
}
