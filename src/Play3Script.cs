/*
 * Runs one round of a falling-tiles piano mode. Twenty Image buttons, in five groups of four, hold
 * black tiles. Each correct tap plays the notes of the current step of a song chosen in Start, and
 * any miss ends the round. Awake loads or reuses 61 native note samples and measures the layout,
 * then Start picks the song, converts its character chords to two-digit note codes, derives
 * per-step tap counts through Init and places the first four tiles. The ButtonNClick handlers
 * share BienChay, the Kt5–Kt8 column flags, CrScore and the KetThuc/KTBlink end state, calling
 * FixBienChaySpace before judging and ChuyenMau when a step is complete. Update then settles the
 * ended round once and drives the blink, ad and game-over timers.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System;
using UnityEngine.Purchasing;
using GooglePlayGames;

public class Play3Script : MonoBehaviour {

    /// <summary>
    /// Tiles are recognised by sprite identity. A button is a pending tile only while its
    /// Image.sprite is exactly BlackS. BlueS marks a tile already tapped and WhiteS an empty cell.
    /// RedS and GreenS serve as the blink colour and as the lose or new-best result image.
    /// </summary>
    public Sprite BlackS;
    public Sprite WhiteS;
    public Sprite TranS;
    public Sprite BlueS;
    public Sprite RedS;
    public Sprite GreenS;
    /// <summary>
    /// bti and imi are scratch references used by BlinkB and by the result-image code in Update;
    /// each use looks them up again, so no value carries over between frames.
    /// </summary>
    GameObject bti;
    GameObject btj;
    GameObject ImageGO;
    GameObject TextGO;
    GameObject EasyGO;
    GameObject HardGO;
    GameObject ScoreGO;
    Image imi;
    Image imj;
    /// <summary>
    /// Shared scratch fields: gox and imx hold the button a handler is judging, and gox1 and imx1
    /// the button it is compared with. The handlers, Awake, Start and Update all overwrite them, so
    /// every use begins with a fresh GameObject.Find.
    /// </summary>
    GameObject gox;
    GameObject gox1;
    Image imx;
    Image imx1;
    /// <summary>
    /// Assigned in Start from this object's AudioSource components, taken in component order: index
    /// 0 click, 1 finish, 2 fail, 3 high score.
    /// </summary>
    AudioSource ClickS;
    AudioSource FinishS;
    AudioSource FailS;
    AudioSource HSS;
    Text textSong;
    /// <summary>
    /// Awake lowers this to the smallest step count among Bai1 to Bai7. The starting value 9999 is
    /// above any song length, so the first comparison always takes Bai1's length.
    /// </summary>
    private int DoDaiMin = 9999;
    /// <summary>
    /// Longest wait, in seconds, allowed between the two taps of a two-tap step. Update ends the
    /// round once KTPhim1 has been pending for longer than this.
    /// </summary>
    private float TGGiuaHaiPhim = 0.2f;
    float TGChuyenMau;
    Canvas CanGO;
    Canvas CanPlay;
    Canvas CanGuide;
    Canvas CanQuit;
    Canvas CanWait;
    AudioSource[] Au;
    /// <summary>
    /// True between the first and the second tap of a two-tap step. TGPhim1 keeps the Time.time of
    /// that first tap, and both are cleared when the step completes.
    /// </summary>
    bool KTPhim1;
    float TGPhim1;
    /// <summary>
    /// Set once a new best score is saved. From then on, Update pulses the alpha of the best-score
    /// text every frame.
    /// </summary>
    bool KTHighScore;
    /// <summary>
    /// Required number of taps for each song step, built by Init. Each entry is 1 or 2 and is
    /// indexed in the same way as BaiDuocChon and BienChay.
    /// </summary>
    public int[] MotHai;
    /// <summary>
    /// Number of steps in the chosen song, which is also the length of MotHai; FixBienChaySpace and
    /// ChuyenMau use it as their upper bound.
    /// </summary>
    public int DoDaiBai;
    /// <summary>
    /// Index of the song step the next tile belongs to. FixBienChaySpace moves it past empty steps,
    /// and ChuyenMau advances it by one, wrapping to 0 after the last step so the song repeats.
    /// </summary>
    public int BienChay = 0;
    public int BienChayMau = 3;
    public int PosRD = 3;
    /// <summary>
    /// PlayerPrefs key of the best score for this mode. Start switches it to HighScorePlay5 when
    /// EasyMode is 0, and Update reads and writes it at the end of the round.
    /// </summary>
    string HIGHSCORE = "HighScorePlay4";
    float DemBlink;
    /// <summary>
    /// Time.time at which the round ended. Every end timer in Update (blink, wait canvas,
    /// interstitial, game-over canvas) counts from this value.
    /// </summary>
    public float BDDemBlink;
    bool KTBlink;
    /// <summary>
    /// Name of the button that blinks after a miss, and the sprite it alternates with RedS. The
    /// sprite is WhiteS when an empty or already-tapped cell was hit, and BlackS when a tile was
    /// skipped or left unpaired.
    /// </summary>
    public string ButtonBiBlink;
    public Sprite MauBiBlink;
    /// <summary>
    /// Seconds from the end of the round until Update swaps CanvasPlay for CanvasGO.
    /// </summary>
    float tgblink = 1.5f;

    /// <summary>
    /// Counts single tapped tiles, so a completed two-tap step adds 2. At the end, the value is
    /// added to Diamonds and compared with the stored best.
    /// </summary>
    public int CrScore;
    /// <summary>
    /// BatDau becomes true only through Button6Click while BienChay is 0. KetThuc is set by every
    /// miss path and is never cleared within the scene; a new round comes from reloading the scene.
    /// </summary>
    public bool BatDau = false;
    public bool KetThuc = false;
    public float TongTG;
    /// <summary>
    /// Public trigger checked in Update. When true, all twenty buttons move by kc, the group
    /// starting at NhomBi is moved to Button1's recorded y and cleared, and the round ends.
    /// </summary>
    public bool KTChuyenNguoc = false;
    /// <summary>
    /// Column flags for the current step. The first button of every group of four sets Kt5, the
    /// second Kt6, the third Kt7 and the fourth Kt8. A handler counts them to decide whether the
    /// step has all its taps, and ChuyenMau clears all four.
    /// </summary>
    public bool Kt5 = false;
    public bool Kt6 = false;
    public bool Kt7 = false;
    public bool Kt8 = false;
    /// <summary>
    /// Button20's y minus Button100's y, measured once in Awake before anything moves.
    /// </summary>
    public float kcc;
    /// <summary>
    /// 101 values from 1 to 4 built in Awake, with no two neighbours equal and the first four
    /// fixed.
    /// </summary>
    public int[] RanDArray;
    Text textnewbest;
    Vector3 Vt3Tam1;
    Vector3 Vt3Tam;
    /// <summary>
    /// Button5's y minus Button1's y, measured in Awake. Update shifts every button by this amount
    /// when KTChuyenNguoc is set.
    /// </summary>
    float kc;
    Text TextDM;
    int SoBaiUnlock;
    /// <summary>
    /// One-shot guards for the end-of-round interstitial and the wait canvas, so each is handled at
    /// most once per round; Start resets kthienqc.
    /// </summary>
    bool kthienqc = false;
    bool kthiencanwait = false;
    public bool EasyM;
    /// <summary>
    /// Steps of the chosen song. Start fills it with one of Bai1 to Bai19 and then rewrites each
    /// entry from characters to concatenated two-digit note codes. An empty string is a step with
    /// no tile.
    /// </summary>
    public string[] BaiDuocChon;
    public int ktint = 0;
    public bool KTDiChuyen = false;
    /// <summary>
    /// Computed in Start from the screen height and the mode, and zeroed by every miss path in this
    /// class.
    /// </summary>
    public float Speed;
    /// <summary>
    /// Guards the end-of-round bookkeeping in Update so that diamonds and the best score are
    /// written exactly once.
    /// </summary>
    bool KTSetKetThuc;
    /// <summary>
    /// Position of Button1 recorded in Awake. Update puts a cleared group back at this y when
    /// KTChuyenNguoc is set.
    /// </summary>
    Vector3 Vt3Day1;
    /// <summary>
    /// First button number of the group Update resets when KTChuyenNguoc is set; with the default 1
    /// that is Button1 to Button4.
    /// </summary>
    public int NhomBi = 1;

    /// <summary>
    /// Subject and body passed as EXTRA_SUBJECT and EXTRA_TEXT of the Android share intent built in
    /// ShareAndroidText.
    /// </summary>
    string subject = "Walker Join Piano Challenge";
    string body = "Get Walker Join Piano Challenge On GooglePlay: https://play.google.com/store/apps/details?id=com.example.pianochallenge ";
    /// <summary>
    /// Plays the click sound, then starts the share coroutine, so the Java calls run after the
    /// current frame rather than inside the click.
    /// </summary>
    public void ShareClick()
    {
        ClickS.Play();
        StartCoroutine(ShareAndroidText());
    }

    /// <summary>
    /// Builds an ACTION_SEND intent of type text/plain through the Java bridge, attaches the
    /// subject and body, wraps it in a chooser titled Share Via and starts that chooser from the
    /// current Unity activity.
    /// </summary>
    IEnumerator ShareAndroidText()
    {
        // Waits until the end of the current frame so the chooser opens after the frame containing
        // the tap has been rendered.
        yield return new WaitForEndOfFrame();
        AndroidJavaClass intentClass = new AndroidJavaClass("android.content.Intent");
        AndroidJavaObject intentObject = new AndroidJavaObject("android.content.Intent");
        // setAction, setType and putExtra return the intent itself, which is why they are invoked
        // through Call<AndroidJavaObject> and the returned object is ignored.
        intentObject.Call<AndroidJavaObject>("setAction", intentClass.GetStatic<string>("ACTION_SEND"));

        intentObject.Call<AndroidJavaObject>("setType", "text/plain");
        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_SUBJECT"), subject);
        intentObject.Call<AndroidJavaObject>("putExtra", intentClass.GetStatic<string>("EXTRA_TEXT"), body);


        // UnityPlayer.currentActivity supplies the running Activity that must launch the chooser;
        // createChooser is a static method of Intent, hence CallStatic on intentClass.
        AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject currentActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
        AndroidJavaObject jChooser = intentClass.CallStatic<AndroidJavaObject>("createChooser", intentObject, "Share Via");
        currentActivity.Call("startActivity", jChooser);
    }

    /// <summary>
    /// Opens the store listing through a market: URI after the click sound; nothing in the round is
    /// changed.
    /// </summary>
    public void RateClick()
    {
        ClickS.Play();
        Application.OpenURL("market://details?id=com.example.pianochallenge");
    }

    /// <summary>
    /// Activates the Play Games platform, records PlayGame so Awake retries sign-in on later
    /// rounds, requests sign-in, then reports all six stored best scores and opens the leaderboard
    /// UI.
    /// </summary>
    public void TopClick()
    {
        ClickS.Play();
        // Activate installs Play Games as the platform behind Unity's Social API, which every
        // Social call here, in Awake and in Start goes through.
        GooglePlayGames.PlayGamesPlatform.Activate();
        PlayerPrefs.SetInt("PlayGame", 1);
        // The callback only sets DaLogin on success. A failed attempt leaves it at 0, and since
        // PlayGame is now 1, Awake tries again on the next round.
        Social.localUser.Authenticate(success =>
        {
            if (success)
            {
                PlayerPrefs.SetInt("DaLogin", 1);
            }
        });
        // DaLogin is read right after the first request. When it is still 0 at this point, a
        // second sign-in request with the same callback is made.
        if (PlayerPrefs.GetInt("DaLogin") == 0)
        {
            Social.localUser.Authenticate(success =>
            {
                if (success)
                {
                    PlayerPrefs.SetInt("DaLogin", 1);
                }
            });
        }
        // HighScorePlay0 to HighScorePlay5 hold the best scores of the six modes.
        // PlayerPrefs.GetInt returns 0 for a missing key, so a mode never played reports 0. Every
        // report callback ignores its result.
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay0"), "LEADERBOARD_EASY_MODE_ID", success => { });
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay1"), "LEADERBOARD_NO_WALKER_ID", success => { });
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay2"), "LEADERBOARD_HARD_MODE_ID", success => { });
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay3"), "LEADERBOARD_HARD_MODE_NO_WALKER_ID", success => { });
        Social.ShowLeaderboardUI();

        // The two tiles modes this class writes (HighScorePlay4 for Tiles Easy, HighScorePlay5 for
        // Tiles Hard) report to their own boards.
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay4"), "LEADERBOARD_TILES_MODE_ID", success => { });
        Social.ReportScore(PlayerPrefs.GetInt("HighScorePlay5"), "LEADERBOARD_TILES_MODE_HARD_ID", success => { });

        Social.ShowLeaderboardUI();

        Social.ShowLeaderboardUI();
    }
    // Use this for initialization
    void Start()
    {
        // Start runs after Awake, so the sample ids, the incremented SoLanPlayNew and the layout
        // measurements already exist. It shows the banner, sets the speed, clears the board,
        // reports achievements, wires canvases and texts, chooses and converts the song, and
        // places the first tiles.
        AdmobVNTIS._showBanner();
        // Clears the interstitial guard so Update can request exactly one interstitial in this
        // round.
        kthienqc = false;
        if (PlayerPrefs.GetInt("EasyMode") == 1)
        {
            // Speed scales with the screen height against a 1920-pixel reference. On a
            // 1080-pixel-tall screen, it is 1650 × 1080 / 1920 = 928.125 when EasyMode is 1 and
            // 1450 × 1080 / 1920 = 815.625 otherwise.
            Speed = 1650f * Screen.height / 1920;
        }
        else
        {
            Speed = 1450f * Screen.height / 1920;
        }
        // Starts the song at step 0. BienChay being 0 is also the condition under which
        // Button6Click begins the round.
        BienChay = 0;
        BienChayMau = 3;
        // Button1 to Button20 all start empty; the four starting tiles are painted black further
        // down, once the layout references are found.
        for (int i = 1; i < 21; i++)
        {
            gox = GameObject.Find("Button" + i);
            imx = gox.GetComponent<Image>();
            imx.sprite = WhiteS;
        }

        // Achievements are reported only after a recorded sign-in. Each Un flag is written before
        // its report, whatever the callback receives, so each achievement is sent once per device.
        // SoLanPlayNew already includes this round, so the first threshold, above 10, fires on the
        // 11th round.
        if (PlayerPrefs.GetInt("DaLogin") == 1)
        {
            if (PlayerPrefs.GetInt("Un1") == 0 && PlayerPrefs.GetInt("SoLanPlayNew") > 10)
            {
                PlayerPrefs.SetInt("Un1", 1);
                // A progress of 100.0 reports the achievement as fully complete in a single call.
                Social.ReportProgress("ACHIEVEMENT_BABY_PIANO_ID", 100.0, (bool success) => {
                });
            }
            if (PlayerPrefs.GetInt("Un2") == 0 && PlayerPrefs.GetInt("SoLanPlayNew") > 20)
            {
                PlayerPrefs.SetInt("Un2", 1);
                Social.ReportProgress("ACHIEVEMENT_KEYS_MANAGER_ID", 100.0, (bool success) => {
                });
            }
            if (PlayerPrefs.GetInt("Un3") == 0 && PlayerPrefs.GetInt("SoLanPlayNew") > 50)
            {
                PlayerPrefs.SetInt("Un3", 1);
                Social.ReportProgress("ACHIEVEMENT_PIANO_DESIGNER_ID", 100.0, (bool success) => {
                });
            }
            if (PlayerPrefs.GetInt("Un4") == 0 && PlayerPrefs.GetInt("SoLanPlayNew") > 100)
            {
                PlayerPrefs.SetInt("Un4", 1);
                Social.ReportProgress("ACHIEVEMENT_FINGERS_CRAZY_ID", 100.0, (bool success) => {
                });
            }
            if (PlayerPrefs.GetInt("Un5") == 0 && PlayerPrefs.GetInt("SoLanPlayNew") > 200)
            {
                PlayerPrefs.SetInt("Un5", 1);
                Social.ReportProgress("ACHIEVEMENT_FINGERS_MASTER_ID", 100.0, (bool success) => {
                });
            }
            if (PlayerPrefs.GetInt("Un6") == 0 && PlayerPrefs.GetInt("SoLanPlayNew") > 300)
            {
                PlayerPrefs.SetInt("Un6", 1);
                Social.ReportProgress("ACHIEVEMENT_PIANO_HERO_ID", 100.0, (bool success) => {
                });
            }
            if (PlayerPrefs.GetInt("Un7") == 0 && PlayerPrefs.GetInt("SoLanPlayNew") > 500)
            {
                PlayerPrefs.SetInt("Un7", 1);
                Social.ReportProgress("ACHIEVEMENT_PIANO_OVERLOAD_ID", 100.0, (bool success) => {
                });
            }
            // Un8 and Un9 look at the best scores under HighScorePlay0 and HighScorePlay1; either
            // one above the threshold is enough to report.
            if (PlayerPrefs.GetInt("Un8") == 0)
            {
                if (PlayerPrefs.GetInt("HighScorePlay0") > 300 || PlayerPrefs.GetInt("HighScorePlay1") > 300)
                {
                    PlayerPrefs.SetInt("Un8", 1);
                    Social.ReportProgress("ACHIEVEMENT_AMATURE_PIANIST_ID", 100.0, (bool success) => {
                    });
                }
            }
            if (PlayerPrefs.GetInt("Un9") == 0)
            {
                if (PlayerPrefs.GetInt("HighScorePlay0") > 600 || PlayerPrefs.GetInt("HighScorePlay1") > 600)
                {
                    PlayerPrefs.SetInt("Un9", 1);
                    Social.ReportProgress("ACHIEVEMENT_TOP_PIANIST_ID", 100.0, (bool success) => {
                    });
                }
            }
            if (PlayerPrefs.GetInt("Un10") == 0)
            {
                if (PlayerPrefs.GetInt("HighScorePlay2") < 300 || PlayerPrefs.GetInt("HighScorePlay3") < 300)
                {
                    PlayerPrefs.SetInt("Un10", 1);
                    Social.ReportProgress("ACHIEVEMENT_ARISE_PIANIST_ID", 100.0, (bool success) => {
                    });
                }
            }
            if (PlayerPrefs.GetInt("Un11") == 0)
            {
                if (PlayerPrefs.GetInt("HighScorePlay2") < 200 || PlayerPrefs.GetInt("HighScorePlay3") < 200)
                {
                    PlayerPrefs.SetInt("Un11", 1);
                    Social.ReportProgress("ACHIEVEMENT_PERFECT_PIANIST_ID", 100.0, (bool success) => {
                    });
                }
            }
        }

        // Initial canvas state: only the play area and the guide are visible. Button6Click hides
        // the guide when the round starts, and Update shows CanvasWait, CanvasQuit and CanvasGO as
        // needed. GameObject.Find only returns active objects, so each of these objects must be
        // active when the scene loads.
        CanWait = GameObject.Find("CanvasWait").GetComponent<Canvas>();
        CanWait.enabled = false;
        CanGO = GameObject.Find("CanvasGO").GetComponent<Canvas>();
        CanGO.enabled = false;
        CanPlay = GameObject.Find("CanvasPlay").GetComponent<Canvas>();
        CanPlay.enabled = true;
        CanGuide = GameObject.Find("CanvasGuide").GetComponent<Canvas>();
        CanGuide.enabled = true;
        CanQuit = GameObject.Find("CanvasQuit").GetComponent<Canvas>();
        CanQuit.enabled = false;

        textSong = GameObject.Find("TextSong").GetComponent<Text>();
        TextDM = GameObject.Find("TextDiamonds").GetComponent<Text>();
        // Shows the stored diamond total; Update adds this round's score to it when the round
        // ends.
        TextDM.text = PlayerPrefs.GetInt("Diamonds").ToString();

        ImageGO = GameObject.Find("ImageGO");
        TextGO = GameObject.Find("TextGO");
        EasyGO = GameObject.Find("EasyGO");
        HardGO = GameObject.Find("HardGO");
        ScoreGO = GameObject.Find("ScoreGO");

        // The result image starts red; Update turns it green only when the round sets a new best.
        Image imm = ImageGO.GetComponent<Image>();
        imm.sprite = RedS;
        Text TextMo = GameObject.Find("TextMode").GetComponent<Text>();
        // EasyMode selects both the mode label and which best-score key this round reads and
        // writes; 0 means the hard variant.
        if (PlayerPrefs.GetInt("EasyMode") == 0)
        {
            TextMo.text = "Tiles Hard";
            HIGHSCORE = "HighScorePlay5";
        }
        else
        {
            HIGHSCORE = "HighScorePlay4";
            TextMo.text = "Tiles Easy";
        }
        Text txt = EasyGO.GetComponent<Text>();
        // EasyGO shows the stored best score. ScoreGO stays empty until PlayFail or the
        // end-of-round code in Update writes the final score.
        txt.text = "BEST SCORE: " + PlayerPrefs.GetInt(HIGHSCORE).ToString();
        txt = ScoreGO.GetComponent<Text>();
        txt.text = "";

        // Fetched here, but the four named audio fields are assigned only after the song
        // conversion; nothing before that point plays these sources.
        Au = GetComponents<AudioSource>();

        // Places the four starting tiles, one in each of four different groups: Button6, Button11,
        // Button14 and Button20. They stand for steps 0 to 3, which Init always makes single-tap,
        // and any of steps 1 to 3 that turns out empty is cleared again at the end of Start.
        int x = 6;
        GameObject go = GameObject.Find("Button" + x);
        Image im = go.GetComponent<Image>();
        im.sprite = BlackS;
        x = 11;
        go = GameObject.Find("Button" + x);
        im = go.GetComponent<Image>();
        im.sprite = BlackS;
        x = 14;
        go = GameObject.Find("Button" + x);
        im = go.GetComponent<Image>();
        im.sprite = BlackS;
        x = 20;
        go = GameObject.Find("Button" + x);
        im = go.GetComponent<Image>();
        im.sprite = BlackS;
        // BaiChon 0 means a random unlocked song, while 1 to 19 name a song directly. Init reads
        // BaiDuocChon.Length right after this chain, so BaiChon must be between 0 and 19, and for
        // 0 at least one Buy key must be 1.
        if (PlayerPrefs.GetInt("BaiChon") == 0)
        {
            SoBaiUnlock = 0;
            // Counts the unlocked songs, meaning those whose Buy1 to Buy19 key is 1.
            for (int i = 1; i < 20; i++)
            {
                if (PlayerPrefs.GetInt("Buy" + i) == 1)
                {
                    SoBaiUnlock++;
                }
            }
            // The integer overload of Random.Range excludes its upper bound, so this picks a rank
            // from 1 to SoBaiUnlock inclusive.
            int SoBaiChon = UnityEngine.Random.Range(1, SoBaiUnlock + 1);
            int TKSoBai = 0;
            // Walks the unlocked songs again in the same order and takes the one whose rank equals
            // the pick. Example: with Buy2, Buy5 and Buy9 set and a pick of 2, TKSoBai reaches 2
            // at i = 5, so Bai5 and its title are used.
            for (int i = 1; i < 20; i++)
            {
                if (PlayerPrefs.GetInt("Buy" + i) == 1)
                {
                    TKSoBai++;
                    if (TKSoBai == SoBaiChon)
                    {
                        // Each case assigns the song array itself and its title. BaiDuocChon then
                        // refers to the same array object as the BaiN field, so the conversion
                        // below rewrites that field's entries in place.
                        switch (i)
                        {
                            case 1:
                                BaiDuocChon = Bai1;
                                textSong.text = TenBai1;
                                break;
                            case 2:
                                BaiDuocChon = Bai2;
                                textSong.text = TenBai2;
                                break;
                            case 3:
                                BaiDuocChon = Bai3;
                                textSong.text = TenBai3;
                                break;
                            case 4:
                                BaiDuocChon = Bai4;
                                textSong.text = TenBai4;
                                break;
                            case 5:
                                BaiDuocChon = Bai5;
                                textSong.text = TenBai5;
                                break;
                            case 6:
                                BaiDuocChon = Bai6;
                                textSong.text = TenBai6;
                                break;
                            case 7:
                                BaiDuocChon = Bai7;
                                textSong.text = TenBai7;
                                break;
                            case 8:
                                BaiDuocChon = Bai8;
                                textSong.text = TenBai8;
                                break;
                            case 9:
                                BaiDuocChon = Bai9;
                                textSong.text = TenBai9;
                                break;
                            case 10:
                                BaiDuocChon = Bai10;
                                textSong.text = TenBai10;
                                break;
                            case 11:
                                BaiDuocChon = Bai11;
                                textSong.text = TenBai11;
                                break;
                            case 12:
                                BaiDuocChon = Bai12;
                                textSong.text = TenBai12;
                                break;
                            case 13:
                                BaiDuocChon = Bai13;
                                textSong.text = TenBai13;
                                break;
                            case 14:
                                BaiDuocChon = Bai14;
                                textSong.text = TenBai14;
                                break;
                            case 15:
                                BaiDuocChon = Bai15;
                                textSong.text = TenBai15;
                                break;
                            case 16:
                                BaiDuocChon = Bai16;
                                textSong.text = TenBai16;
                                break;
                            case 17:
                                BaiDuocChon = Bai17;
                                textSong.text = TenBai17;
                                break;
                            case 18:
                                BaiDuocChon = Bai18;
                                textSong.text = TenBai18;
                                break;
                            case 19:
                                BaiDuocChon = Bai19;
                                textSong.text = TenBai19;
                                break;
                        }
                    }
                }
            }
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 1)
        {
            // Fixed choice: BaiChon 1 to 19 maps to Bai1 to Bai19, with the matching TenBai title
            // written into TextSong.
            BaiDuocChon = Bai1;
            textSong.text = TenBai1;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 2)
        {
            BaiDuocChon = Bai2;
            textSong.text = TenBai2;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 3)
        {
            BaiDuocChon = Bai3;
            textSong.text = TenBai3;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 4)
        {
            BaiDuocChon = Bai4;
            textSong.text = TenBai4;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 5)
        {
            BaiDuocChon = Bai5;
            textSong.text = TenBai5;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 6)
        {
            BaiDuocChon = Bai6;
            textSong.text = TenBai6;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 7)
        {
            BaiDuocChon = Bai7;
            textSong.text = TenBai7;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 8)
        {
            BaiDuocChon = Bai8;
            textSong.text = TenBai8;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 9)
        {
            BaiDuocChon = Bai9;
            textSong.text = TenBai9;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 10)
        {
            BaiDuocChon = Bai10;
            textSong.text = TenBai10;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 11)
        {
            BaiDuocChon = Bai11;
            textSong.text = TenBai11;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 12)
        {
            BaiDuocChon = Bai12;
            textSong.text = TenBai12;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 13)
        {
            BaiDuocChon = Bai13;
            textSong.text = TenBai13;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 14)
        {
            BaiDuocChon = Bai14;
            textSong.text = TenBai14;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 15)
        {
            BaiDuocChon = Bai15;
            textSong.text = TenBai15;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 16)
        {
            BaiDuocChon = Bai16;
            textSong.text = TenBai16;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 17)
        {
            BaiDuocChon = Bai17;
            textSong.text = TenBai17;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 18)
        {
            BaiDuocChon = Bai18;
            textSong.text = TenBai18;
        }
        else if (PlayerPrefs.GetInt("BaiChon") == 19)
        {
            BaiDuocChon = Bai19;
            textSong.text = TenBai19;
        }
        // Init must run before the conversion because it measures chord sizes in characters. After
        // conversion every note is two digits, so a single note such as "9" would become "14" and
        // would be counted as a two-tap step in hard mode.
        Init(BaiDuocChon); 
        // Rewrites each step as concatenated two-digit note codes through CharToNum. Example: "wh"
        // becomes "19" + "43" = "1943". An empty step stays empty, which FixBienChaySpace and the
        // starting-tile checks depend on.
        for (int i = 0; i < BaiDuocChon.Length; i++)
        {
            string StrBDCSo = string.Empty;
            for (int j = 0; j < BaiDuocChon[i].Length; j++)
            {
                StrBDCSo += CharToNum(BaiDuocChon[i][j]);
            }
            BaiDuocChon[i] = StrBDCSo;
        }

        // Requires at least four AudioSource components on this object, in the order click,
        // finish, fail, high score.
        ClickS = Au[0];
        FinishS = Au[1];
        FailS = Au[2];
        HSS = Au[3];

        // Removes a starting tile whose step is a rest: an empty step 1, 2 or 3 clears Button11,
        // Button14 or Button20 respectively. For Bai1, whose steps 1 and 3 are empty and step 2 is
        // "y", Button11 and Button20 are cleared while Button14 stays. Step 0 is not checked, so
        // Button6 always starts black.
        if (BaiDuocChon[1].Length == 0)
        {
            gox = GameObject.Find("Button11");
            imx = gox.GetComponent<Image>();
            imx.sprite = WhiteS;
        }
        if (BaiDuocChon[2].Length == 0)
        {
            gox = GameObject.Find("Button14");
            imx = gox.GetComponent<Image>();
            imx.sprite = WhiteS;
        }
        if (BaiDuocChon[3].Length == 0)
        {
            gox = GameObject.Find("Button20");
            imx = gox.GetComponent<Image>();
            imx.sprite = WhiteS;
        }
    }
    /// <summary>
    /// Runs before Start. It fixes the frame rate, prepares the 61 note samples, reads the mode,
    /// fills RanDArray, measures the button layout, finds DoDaiMin, keeps the screen awake, retries
    /// sign-in and counts this round in SoLanPlayNew.
    /// </summary>
    void Awake()
    {

        Application.targetFrameRate = 80;
        // s holds the sample id of each of the 61 notes, and p the value returned by the last play
        // of that note. Both are indexed by the two-digit note code, from 0 to 60.
        s = new int[61];
        p = new int[61];
        // Sample file prefix: "g" when the Piano preference is 0, "s" otherwise.
        string strPiano = "s";
        if(PlayerPrefs.GetInt("Piano") == 0)
        {
            strPiano = "g";
        }
        // Samples are loaded only while DaLoadSound is 0. The returned ids are saved as InitSound0
        // to InitSound60 and read back on later rounds instead of loading again.
        if (PlayerPrefs.GetInt("DaLoadSound") == 0)
        {
            // The pool is created once, before the 61 loads. Each load returns an int id that the
            // later play and unload calls take.
            AndroidNativeAudio.makePool(16);
            for (int i = 0; i < 61; i++)
            {
                // File names run from the prefix plus 1 to the prefix plus 61. With the prefix
                // "g", i = 0 loads "g1.wav" and i = 60 loads "g61.wav".
                s[i] = AndroidNativeAudio.load(strPiano + (i + 1) + ".wav", false, null);
                PlayerPrefs.SetInt("InitSound" + i, s[i]);
            }
            PlayerPrefs.SetInt("DaLoadSound", 1);
        }
        else
        {
            // Reuses the ids stored when the samples were first loaded; no load call is made on
            // this path.
            for (int i = 0; i < 61; i++)
            {
                s[i] = PlayerPrefs.GetInt("InitSound" + i);
            }
        }
        // EasyM mirrors the EasyMode preference as a bool.
        if (PlayerPrefs.GetInt("EasyMode") == 1)
        {
            EasyM = true;

        }
        else
        {
            EasyM = false;
        }
        // RanDArray starts with the fixed values 2, 3, 2, 4, and PosRD points at the last of them.
        RanDArray = new int[101];
        RanDArray[0] = 2;
        RanDArray[1] = 3;
        RanDArray[2] = 2;
        RanDArray[3] = 4;
        PosRD = 3;
        // Each value from index 4 on is drawn from 1 to 4, since the integer Random.Range excludes
        // 5. It is redrawn until it differs from the value before it.
        for (int i = 4; i < 101; i++)
        {
            do
            {
                RanDArray[i] = UnityEngine.Random.Range(1, 5);
            } while (RanDArray[i] == RanDArray[i - 1]);
        }
        // The last value is adjusted after the loop: a 2 becomes 1, and if the value before it is
        // 1, it becomes 3. Checked case by case, RanDArray[100] is never 2 and still differs from
        // RanDArray[99]. For example, 1 then 2 becomes 1 then 1 after the first step and 1 then 3
        // after the second.
        if (RanDArray[100] == 2)
        {
            RanDArray[100] = 1;
        }
        if (RanDArray[99] == 1)
        {
            RanDArray[100] = 3;
        }
        // Layout measurements taken before anything moves: kcc from Button100 to Button20, Vt3Day1
        // as Button1's position, and kc from Button1 to Button5.
        gox1 = GameObject.Find("Button100");
        gox = GameObject.Find("Button20");
        kcc = gox.transform.position.y - gox1.transform.position.y;
        gox1 = GameObject.Find("Button1");
        Vt3Day1 = gox1.transform.position;
        gox = GameObject.Find("Button5");
        kc = gox.transform.position.y - gox1.transform.position.y;
        // Takes the smallest step count of Bai1 to Bai7; Bai8 to Bai19 are not part of this
        // minimum.
        if (DoDaiMin > Bai1.Length)
        {
            DoDaiMin = Bai1.Length;
        }
        if (DoDaiMin > Bai2.Length)
        {
            DoDaiMin = Bai2.Length;
        }
        if (DoDaiMin > Bai3.Length)
        {
            DoDaiMin = Bai3.Length;
        }
        if (DoDaiMin > Bai4.Length)
        {
            DoDaiMin = Bai4.Length;
        }
        if (DoDaiMin > Bai5.Length)
        {
            DoDaiMin = Bai5.Length;
        }
        if (DoDaiMin > Bai6.Length)
        {
            DoDaiMin = Bai6.Length;
        }
        if (DoDaiMin > Bai7.Length)
        {
            DoDaiMin = Bai7.Length;
        }
        // -1 is the value of SleepTimeout.NeverSleep, so the device does not dim or lock the
        // screen during play.
        Screen.sleepTimeout = -1;

        // Retries sign-in only for a player who has opened the leaderboards once (PlayGame 1) but
        // has no successful sign-in recorded.
        if (PlayerPrefs.GetInt("PlayGame") == 1 && PlayerPrefs.GetInt("DaLogin") == 0)
        {
            Social.localUser.Authenticate(success =>
            {
                if (success)
                {
                    PlayerPrefs.SetInt("DaLogin", 1);
                }
            });
        }
        // Counts this round; the achievement thresholds in Start read the count after this
        // increment.
        PlayerPrefs.SetInt("SoLanPlayNew", PlayerPrefs.GetInt("SoLanPlayNew") + 1);
    }
    /// <summary>
    /// Builds MotHai from the raw character chords. In hard mode (EasyMode 0), a step with two or
    /// more characters needs two taps, and anything shorter, including an empty step, needs one. In
    /// easy mode every step needs one.
    /// </summary>
    private void Init(string[] bdc)
    {
        DoDaiBai = bdc.Length;
        MotHai = new int[DoDaiBai];
        if (PlayerPrefs.GetInt("EasyMode") == 0)
        {
            for (int i = 0; i < DoDaiBai; i++)
            {
                // Example: "wh" has length 2 and gets 2, "9" gets 1, and a four-note chord such as
                // "*WTL" still gets only 2, since no step ever needs more than two taps.
                if (bdc[i].Length < 2)
                {
                    MotHai[i] = 1;
                }
                else
                {
                    MotHai[i] = 2;
                }
            }
            // Steps 0 to 3 are always single-tap, matching the single black tiles Start places for
            // them. This requires every song to have at least four steps.
            MotHai[0] = 1;
            MotHai[1] = 1;
            MotHai[2] = 1;
            MotHai[3] = 1;
        }
        else
        {
            for (int i = 0; i < DoDaiBai; i++)
            {
                MotHai[i] = 1;
            }
        }
    }
    /// <summary>
    /// Handles a tap on Button5, the first column of the Button5–Button8 group. A black tile turns
    /// blue, scores and may complete the step; a tap on anything else ends the round. Then, if the
    /// round is still going, any black tile outside this group lying lower than the tapped button
    /// ends it as a skipped tile.
    /// </summary>
    public void Button5Click()
    {
        gox = GameObject.Find("Button5");
        imx = gox.GetComponent<Image>();
        // Skips empty steps first, so that MotHai[BienChay] refers to the step this tile belongs
        // to.
        FixBienChaySpace();
        // Before BatDau is set, nothing is scored here, but the skipped-tile scan below still runs
        // because it only checks KetThuc.
        if (BatDau && !KetThuc)
        {
            // Only the exact BlackS sprite counts. A tile already turned BlueS is treated like an
            // empty cell, so tapping the same tile twice ends the round.
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt5 = true;
                CrScore++;
                // dem1 counts this tap plus the column flags already set for this step. Example:
                // in a two-tap step where a third-column tap set Kt7 first, tapping here gives
                // dem1 = 2, which equals MotHai[BienChay] and completes the step.
                int dem1 = 1;
                if (Kt6)
                {
                    dem1++;
                }
                if (Kt7)
                {
                    dem1++;
                }
                if (Kt8)
                {
                    dem1++;
                }
                // A complete step plays its notes and moves on. Otherwise this is the first tap of
                // a two-tap step, and the TGGiuaHaiPhim timer in Update starts from TGPhim1.
                if (dem1 == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                // Miss on an empty or already-tapped cell: zeroes Speed, ends the round, stamps
                // the end time and makes this button blink between WhiteS and RedS.
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button5";
                PlayFail();
                KTBlink = true;
            }
        }
        // Skipped-tile scan. Tiles of the tapped group are left out, so the partner of a two-tap
        // step in the same group is never counted as skipped. A black tile with a smaller y than
        // the tapped button ends the round and becomes the blinking tile, and the !KetThuc test
        // keeps the first such tile found.
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if ((i != 5) && (i != 6) && (i != 7) && (i != 8))
                {
                    gox1 = GameObject.Find("Button" + i);
                    imx1 = gox1.GetComponent<Image>();
                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i;
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }

            }
        }

    }

    /// <summary>
    /// Same judgement as Button5Click for the second column of the Button5–Button8 group. It is the
    /// only handler that starts the round: a tap while BienChay is 0 sets BatDau and hides the
    /// guide before judging, so the first tile at Button6 is scored by that same tap.
    /// </summary>
    public void Button6Click()
    {
        gox = GameObject.Find("Button6");
        imx = gox.GetComponent<Image>();
        FixBienChaySpace();
        // BienChay is also 0 again after ChuyenMau wraps at the end of the song; setting BatDau
        // and hiding the guide a second time then changes nothing.
        if (BienChay == 0)
        {
            BatDau = true;
            CanGuide.enabled = false;
        }
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                // Kt6 records that the second column of this step has been tapped; the same flag
                // is set by Button2, Button10, Button14 and Button18.
                Kt6 = true;
                CrScore++;
                int dem1 = 1;
                if (Kt5)
                {
                    dem1++;
                }
                if (Kt7)
                {
                    dem1++;
                }
                if (Kt8)
                {
                    dem1++;
                }
                if (dem1 == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button6";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if ((i != 5) && (i != 6) && (i != 7) && (i != 8))
                {
                    gox1 = GameObject.Find("Button" + i);
                    imx1 = gox1.GetComponent<Image>();
                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i;
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }

            }
        }
    }

    /// <summary>
    /// Third column of the Button5–Button8 group: it sets Kt7 and counts Kt5, Kt6 and Kt8 alongside
    /// it; otherwise it works exactly like Button5Click.
    /// </summary>
    public void Button7Click()
    {
        // Here FixBienChaySpace runs before the button lookup. The order makes no difference,
        // since it only touches BienChay.
        FixBienChaySpace();
        gox = GameObject.Find("Button7");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt7 = true;
                CrScore++;
                int dem1 = 1;
                if (Kt5)
                {
                    dem1++;
                }
                if (Kt6)
                {
                    dem1++;
                }
                if (Kt8)
                {
                    dem1++;
                }
                if (dem1 == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button7";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if ((i != 5) && (i != 6) && (i != 7) && (i != 8))
                {
                    gox1 = GameObject.Find("Button" + i);
                    imx1 = gox1.GetComponent<Image>();
                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i;
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }

            }
        }
    }

    /// <summary>
    /// Fourth column of the Button5–Button8 group, setting Kt8 and counting the other three
    /// columns.
    /// </summary>
    public void Button8Click()
    {
        FixBienChaySpace();
        gox = GameObject.Find("Button8");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt8 = true;
                CrScore++;
                // The other three flags are checked in a different order than in Button5Click,
                // which does not change the sum in dem1.
                int dem1 = 1;
                if (Kt5)
                {
                    dem1++;
                }
                if (Kt7)
                {
                    dem1++;
                }
                if (Kt6)
                {
                    dem1++;
                }
                if (dem1 == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button8";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if ((i != 5) && (i != 6) && (i != 7) && (i != 8))
                {
                    gox1 = GameObject.Find("Button" + i);
                    imx1 = gox1.GetComponent<Image>();
                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i;
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }

            }
        }
    }

    /// <summary>
    /// First column of the Button1–Button4 group. It sets Kt5, the same flag as Button5, Button9,
    /// Button13 and Button17, because the flags track columns rather than groups.
    /// </summary>
    public void Button1Click()
    {
        FixBienChaySpace();
        gox = GameObject.Find("Button1");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt5 = true;
                CrScore++;
                int dem1 = 1;
                if (Kt6)
                {
                    dem1++;
                }
                if (Kt7)
                {
                    dem1++;
                }
                if (Kt8)
                {
                    dem1++;
                }
                // Example of a single-tap step: MotHai[BienChay] is 1 and no other flag is set, so
                // dem1 = 1 matches at once, ChuyenMau runs and KTPhim1 is cleared.
                if (dem1 == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button1";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                // Here the Button1–Button4 group is the one left out of the skipped-tile scan,
                // since it is the tapped group.
                if ((i != 1) && (i != 2) && (i != 3) && (i != 4))
                {
                    gox1 = GameObject.Find("Button" + i);
                    imx1 = gox1.GetComponent<Image>();
                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i;
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }

            }
        }
    }

    /// <summary>
    /// Second column of the Button1–Button4 group, setting Kt6. Unlike Button6Click it never starts
    /// the round, so before BatDau is set only the skipped-tile scan runs.
    /// </summary>
    public void Button2Click()
    {
        FixBienChaySpace();
        gox = GameObject.Find("Button2");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt6 = true;
                // CrScore rises before the completion check, so the first tap of a two-tap step is
                // already counted even if its partner never comes and the round ends on the
                // timeout.
                CrScore++;
                int dem1 = 1;
                if (Kt5)
                {
                    dem1++;
                }
                if (Kt7)
                {
                    dem1++;
                }
                if (Kt8)
                {
                    dem1++;
                }
                if (dem1 == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button2";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if ((i != 1) && (i != 2) && (i != 3) && (i != 4))
                {
                    gox1 = GameObject.Find("Button" + i);
                    imx1 = gox1.GetComponent<Image>();
                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i;
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }

            }
        }
    }

    /// <summary>
    /// Third column of the Button1–Button4 group, setting Kt7 and counting Kt5, Kt6 and Kt8.
    /// </summary>
    public void Button3Click()
    {
        FixBienChaySpace();
        gox = GameObject.Find("Button3");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt7 = true;
                CrScore++;
                int dem1 = 1;
                if (Kt5)
                {
                    dem1++;
                }
                if (Kt6)
                {
                    dem1++;
                }
                if(Kt8)
                {
                    dem1++;
                }
                if (dem1 == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                // The blinking button is this one itself, with WhiteS as its second colour,
                // because the tap hit a cell that held no pending tile.
                ButtonBiBlink = "Button3";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if ((i != 1) && (i != 2) && (i != 3) && (i != 4))
                {
                    gox1 = GameObject.Find("Button" + i);
                    imx1 = gox1.GetComponent<Image>();
                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i;
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }

            }
        }
    }

    /// <summary>
    /// Fourth column of the Button1–Button4 group, setting Kt8.
    /// </summary>
    public void Button4Click()
    {
        FixBienChaySpace();
        gox = GameObject.Find("Button4");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt8 = true;
                CrScore++;
                int dem1 = 1;
                if (Kt5)
                {
                    dem1++;
                }
                if (Kt7)
                {
                    dem1++;
                }
                if (Kt6)
                {
                    dem1++;
                }
                if (dem1 == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button4";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                // A black tile in Button5 to Button20 with a smaller y than Button4 ends the round
                // here; the buttons of its own group never do.
                if ((i != 1) && (i != 2) && (i != 3) && (i != 4))
                {
                    gox1 = GameObject.Find("Button" + i);
                    imx1 = gox1.GetComponent<Image>();
                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i;
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }

            }
        }
    }

    /// <summary>
    /// First column of the Button9–Button12 group: it sets Kt5, and its skipped-tile scan covers
    /// the other four groups.
    /// </summary>
    public void Button9Click()
    {
        FixBienChaySpace();
        gox = GameObject.Find("Button9");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt5 = true;
                CrScore++;
                int dem1 = 1;
                if (Kt6)
                {
                    dem1++;
                }
                if (Kt7)
                {
                    dem1++;
                }
                if (Kt8)
                {
                    dem1++;
                }
                // Example of a pending pair: MotHai[BienChay] is 2 and no other column has been
                // tapped, so dem1 is 1. KTPhim1 is set and Update waits up to TGGiuaHaiPhim
                // seconds for the partner.
                if (dem1 == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button9";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if ((i != 9) && (i != 10) && (i != 11) && (i != 12))
                {
                    gox1 = GameObject.Find("Button" + i);
                    imx1 = gox1.GetComponent<Image>();
                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i;
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }

            }
        }
    }

    /// <summary>
    /// Second column of the Button9–Button12 group, setting Kt6.
    /// </summary>
    public void Button10Click()
    {
        FixBienChaySpace();
        gox = GameObject.Find("Button10");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt6 = true;
                CrScore++;
                int dem1 = 1;
                if (Kt5)
                {
                    dem1++;
                }
                if (Kt7)
                {
                    dem1++;
                }
                if (Kt8)
                {
                    dem1++;
                }
                if (dem1 == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0;
                KetThuc = true;
                // BDDemBlink is taken from Time.time at the moment of the miss, so the blink, the
                // wait canvas, the interstitial and the game-over switch are all timed from this
                // tap.
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button10";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if ((i != 9) && (i != 10) && (i != 11) && (i != 12))
                {
                    gox1 = GameObject.Find("Button" + i);
                    imx1 = gox1.GetComponent<Image>();
                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i;
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }

            }
        }
    }

    /// <summary>
    /// Third column of the Button9–Button12 group, setting Kt7. Button11 is one of the four
    /// starting tiles and stands for step 1, unless that step is empty.
    /// </summary>
    public void Button11Click()
    {
        FixBienChaySpace();
        gox = GameObject.Find("Button11");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt7 = true;
                CrScore++;
                int dem1 = 1;
                if (Kt5)
                {
                    dem1++;
                }
                if (Kt6)
                {
                    dem1++;
                }
                if (Kt8)
                {
                    dem1++;
                }
                if (dem1 == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button11";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if ((i != 9) && (i != 10) && (i != 11) && (i != 12))
                {
                    gox1 = GameObject.Find("Button" + i);
                    imx1 = gox1.GetComponent<Image>();
                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i;
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }

            }
        }
    }

    /// <summary>
    /// Fourth column of the Button9–Button12 group, setting Kt8.
    /// </summary>
    public void Button12Click()
    {
        FixBienChaySpace();
        gox = GameObject.Find("Button12");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt8 = true;
                CrScore++;
                int dem1 = 1;
                if (Kt5)
                {
                    dem1++;
                }
                if (Kt7)
                {
                    dem1++;
                }
                if (Kt6)
                {
                    dem1++;
                }
                if (dem1 == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                // Zeroing Speed goes together with ending the round; no path in this class gives
                // Speed a non-zero value again within the scene.
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button12";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if ((i != 9) && (i != 10) && (i != 11) && (i != 12))
                {
                    gox1 = GameObject.Find("Button" + i);
                    imx1 = gox1.GetComponent<Image>();
                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i;
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }

            }
        }
    }

    /// <summary>
    /// First column of the Button13–Button16 group, setting Kt5; the scan skips Button13 to
    /// Button16.
    /// </summary>
    public void Button13Click()
    {
        FixBienChaySpace();
        gox = GameObject.Find("Button13");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt5 = true;
                CrScore++;
                int dem1 = 1;
                if (Kt6)
                {
                    dem1++;
                }
                if (Kt7)
                {
                    dem1++;
                }
                if (Kt8)
                {
                    dem1++;
                }
                if (dem1 == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button13";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                // Example: if Button6 is still black and lies lower than Button13 when Button13 is
                // tapped, the round ends here with Button6 blinking between BlackS and RedS.
                if ((i != 13) && (i != 14) && (i != 15) && (i != 16))
                {
                    gox1 = GameObject.Find("Button" + i);
                    imx1 = gox1.GetComponent<Image>();
                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i;
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }

            }
        }
    }

    /// <summary>
    /// Second column of the Button13–Button16 group, setting Kt6. Button14 is the starting tile for
    /// step 2, unless that step is empty.
    /// </summary>
    public void Button14Click()
    {
        FixBienChaySpace();
        gox = GameObject.Find("Button14");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt6 = true;
                CrScore++;
                int dem1 = 1;
                if (Kt5)
                {
                    dem1++;
                }
                if (Kt7)
                {
                    dem1++;
                }
                if (Kt8)
                {
                    dem1++;
                }
                if (dem1 == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button14";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if ((i != 13) && (i != 14) && (i != 15) && (i != 16))
                {
                    gox1 = GameObject.Find("Button" + i);
                    imx1 = gox1.GetComponent<Image>();
                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i;
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }

            }
        }
    }

    /// <summary>
    /// Third column of the Button13–Button16 group, setting Kt7.
    /// </summary>
    public void Button15Click()
    {
        FixBienChaySpace();
        gox = GameObject.Find("Button15");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt7 = true;
                CrScore++;
                int dem1 = 1;
                if (Kt5)
                {
                    dem1++;
                }
                if (Kt6)
                {
                    dem1++;
                }
                if (Kt8)
                {
                    dem1++;
                }
                if (dem1 == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button15";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if ((i != 13) && (i != 14) && (i != 15) && (i != 16))
                {
                    gox1 = GameObject.Find("Button" + i);
                    imx1 = gox1.GetComponent<Image>();
                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i;
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }

            }
        }
    }

    /// <summary>
    /// Fourth column of the Button13–Button16 group, setting Kt8.
    /// </summary>
    public void Button16Click()
    {
        FixBienChaySpace();
        gox = GameObject.Find("Button16");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt8 = true;
                CrScore++;
                int dem1 = 1;
                if (Kt5)
                {
                    dem1++;
                }
                if (Kt7)
                {
                    dem1++;
                }
                if (Kt6)
                {
                    dem1++;
                }
                if (dem1 == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button16";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if ((i != 13) && (i != 14) && (i != 15) && (i != 16))
                {
                    gox1 = GameObject.Find("Button" + i);
                    imx1 = gox1.GetComponent<Image>();
                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i;
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }

            }
        }
    }

    /// <summary>
    /// First column of the Button17–Button20 group, setting Kt5; its scan covers Button1 to
    /// Button16.
    /// </summary>
    public void Button17Click()
    {
        FixBienChaySpace();
        gox = GameObject.Find("Button17");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt5 = true;
                CrScore++;
                int dem1 = 1;
                if (Kt6)
                {
                    dem1++;
                }
                if (Kt7)
                {
                    dem1++;
                }
                if (Kt8)
                {
                    dem1++;
                }
                if (dem1 == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button17";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if ((i != 17) && (i != 18) && (i != 19) && (i != 20))
                {
                    gox1 = GameObject.Find("Button" + i);
                    imx1 = gox1.GetComponent<Image>();
                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i;
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }

            }
        }
    }

    /// <summary>
    /// Second column of the Button17–Button20 group, setting Kt6.
    /// </summary>
    public void Button18Click()
    {
        FixBienChaySpace();
        gox = GameObject.Find("Button18");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt6 = true;
                CrScore++;
                int dem1 = 1;
                if (Kt5)
                {
                    dem1++;
                }
                if (Kt7)
                {
                    dem1++;
                }
                if (Kt8)
                {
                    dem1++;
                }
                if (dem1 == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button18";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if ((i != 17) && (i != 18) && (i != 19) && (i != 20))
                {
                    gox1 = GameObject.Find("Button" + i);
                    imx1 = gox1.GetComponent<Image>();
                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i;
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }

            }
        }
    }

    /// <summary>
    /// Third column of the Button17–Button20 group, setting Kt7.
    /// </summary>
    public void Button19Click()
    {
        FixBienChaySpace();
        gox = GameObject.Find("Button19");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt7 = true;
                CrScore++;
                int dem1 = 1;
                if (Kt5)
                {
                    dem1++;
                }
                if (Kt6)
                {
                    dem1++;
                }
                if (Kt8)
                {
                    dem1++;
                }
                if (dem1 == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button19";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if ((i != 17) && (i != 18) && (i != 19) && (i != 20))
                {
                    gox1 = GameObject.Find("Button" + i);
                    imx1 = gox1.GetComponent<Image>();
                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i;
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }

            }
        }
    }

    /// <summary>
    /// Fourth column of the Button17–Button20 group, setting Kt8. Button20 is the starting tile for
    /// step 3, unless that step is empty.
    /// </summary>
    public void Button20Click()
    {
        FixBienChaySpace();
        gox = GameObject.Find("Button20");
        imx = gox.GetComponent<Image>();
        if (BatDau && !KetThuc)
        {
            if (imx.sprite == BlackS)
            {
                imx.sprite = BlueS;
                Kt8 = true;
                CrScore++;
                int dem1 = 1;
                if (Kt5)
                {
                    dem1++;
                }
                if (Kt6)
                {
                    dem1++;
                }
                if (Kt7)
                {
                    dem1++;
                }
                if (dem1 == MotHai[BienChay])
                {
                    ChuyenMau();
                    KTPhim1 = false;
                }
                else
                {
                    KTPhim1 = true;
                    TGPhim1 = Time.time;
                }
            }
            else
            {
                Speed = 0;
                KetThuc = true;
                BDDemBlink = Time.time;
                MauBiBlink = WhiteS;
                ButtonBiBlink = "Button20";
                PlayFail();
                KTBlink = true;
            }
        }
        if (!KetThuc)
        {
            for (int i = 1; i < 21; i++)
            {
                if ((i != 17) && (i != 18) && (i != 19) && (i != 20))
                {
                    gox1 = GameObject.Find("Button" + i);
                    imx1 = gox1.GetComponent<Image>();
                    if (imx1.sprite == BlackS)
                    {
                        if (gox.transform.position.y > gox1.transform.position.y && !KetThuc)
                        {
                            Speed = 0;
                            KetThuc = true;
                            BDDemBlink = Time.time;
                            MauBiBlink = BlackS;
                            ButtonBiBlink = "Button" + i;
                            PlayFail();
                            KTBlink = true;
                        }
                    }
                }

            }
        }
    }

    /// <summary>
    /// Moves BienChay past empty steps before a tap is judged. The loop goes no further than index
    /// DoDaiBai - 2, and if that step is empty too, BienChay returns to 0. Example with 10 steps,
    /// BienChay 7 and steps 7 and 8 empty: it moves to 8, stops, finds 8 empty and resets to 0.
    /// </summary>
    private void FixBienChaySpace()
    {
        if (BaiDuocChon[BienChay] == string.Empty)
        {
            // The bound is checked after the emptiness test on each pass, so BienChay stays within
            // the array and never moves past DoDaiBai - 2 inside this loop.
            while ((BaiDuocChon[BienChay] == string.Empty) && (BienChay < DoDaiBai - 2))
            {
                BienChay++;
            }
            if (BaiDuocChon[BienChay] == string.Empty)
            {
                BienChay = 0;
            }
        }
    }
    /// <summary>
    /// Completes the current step: it plays every note code in it, clears the four column flags and
    /// advances BienChay, wrapping to 0 after the last step so the song starts over.
    /// </summary>
    private void ChuyenMau()
    {
        // Each note is two characters, so the note count is Length / 2. Example: "1943" plays
        // notes 19 and 43, and an empty step plays nothing.
        for (int i = 0; i < BaiDuocChon[BienChay].Length / 2; i++)
        {
            int so = int.Parse(BaiDuocChon[BienChay].Substring(i * 2, 2));
            // Codes of 61 and above are skipped. CharToNum gives 61 and 62 for 'M' and '?' and 99
            // for any character outside its table, while s has 61 entries, 0 to 60.
            if (so < s.Length)
            {
                p[so] = AndroidNativeAudio.play(s[so], 1f, -1f, 1, 0, 1f);
            }
        }
        // Clearing the flags here means the next step's taps start counting from zero, whether
        // this step needed one tap or two.
        Kt5 = false;
        Kt6 = false;
        Kt7 = false;
        Kt8 = false;
        // Example: with DoDaiBai 100, completing step 99 sets BienChay back to 0.
        if (BienChay < DoDaiBai - 1)
        {
            BienChay++;
        }
        else
        {
            BienChay = 0;
        }
    }
    /// <summary>
    /// Shows the round's score at once and plays notes 10, 20 and 30 together as the miss sound.
    /// Each miss path calls it once, before or right after setting KetThuc.
    /// </summary>
    private void PlayFail()
    {
        Text txx = ScoreGO.GetComponent<Text>();
        txx.text = CrScore.ToString();
        p[10] = AndroidNativeAudio.play(s[10], 1f, -1f, 1, 0, 1f);
        p[20] = AndroidNativeAudio.play(s[20], 1f, -1f, 1, 0, 1f);
        p[30] = AndroidNativeAudio.play(s[30], 1f, -1f, 1, 0, 1f);
    }
    /// <summary>
    /// Looks up the named button every frame and alternates its sprite every tenth of a second:
    /// RedS when (int)(Time.time × 10) is odd, Colo when it is even. At Time.time 3.45 the value 34
    /// is even, so Colo shows; at 3.55 it is 35, so RedS shows.
    /// </summary>
    void BlinkB(string BtBl, Sprite Colo)
    {
        bti = GameObject.Find(BtBl);
        imi = bti.GetComponent<Image>();
        if ((int)(Time.time * 10) % 2 == 1)
        {
            imi.sprite = RedS;
        }
        else
        {
            imi.sprite = Colo;
        }

    }
    // Update is called once per frame
    void Update()
    {
        // Runs the end-of-round bookkeeping once, on the first frame after KetThuc is set. The
        // guide is hidden, because the scan can end a round before Button6 started it. CrScore is
        // added to Diamonds, and the result image, texts and sound show either a new best or a
        // normal loss.
        if (KetThuc && !KTSetKetThuc)
        {
            KTSetKetThuc = true;
            CanGuide.enabled = false;
            PlayerPrefs.SetInt("Diamonds", PlayerPrefs.GetInt("Diamonds") + CrScore);
            TextDM.text = PlayerPrefs.GetInt("Diamonds").ToString();
            // A new best must be strictly greater than the stored value; a tie takes the red
            // branch and keeps the old record.
            if (CrScore > PlayerPrefs.GetInt(HIGHSCORE))
            {
                imi = ImageGO.GetComponent<Image>();
                imi.sprite = GreenS;
                PlayerPrefs.SetInt(HIGHSCORE, CrScore);
                textnewbest = EasyGO.GetComponent<Text>();
                textnewbest.text = "NEW BEST SCORE";
                KTHighScore = true;
                Text txx = ScoreGO.GetComponent<Text>();
                txx.text = CrScore.ToString();
                HSS.Play();
            }
            else
            {
                imi = ImageGO.GetComponent<Image>();
                imi.sprite = RedS;
                Text txt = EasyGO.GetComponent<Text>();
                txt.text = "BEST SCORE: " + PlayerPrefs.GetInt(HIGHSCORE).ToString();
                txt = ScoreGO.GetComponent<Text>();
                txt.text = CrScore.ToString();
                FailS.Play();
            }
        }
        // Escape toggles the quit canvas and freezes or restores scaled time; ResumeClick performs
        // the same steps as the second toggle.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            ClickS.Play();
            if (!CanQuit.enabled)
            {
                CanQuit.enabled = true;
                Time.timeScale = 0;
            }
            else
            {
                CanQuit.enabled = false;
                Time.timeScale = 1;
            }
        }
        // Ad timeline, skipped when DaNoAds is 1. Example with BDDemBlink 10.0: CanvasWait appears
        // on the first frame between 10.8 and 11.0, the interstitial is requested on the first
        // frame after 11.3, and CanvasWait is hidden after 11.5.
        if (KetThuc && PlayerPrefs.GetInt("DaNoAds") == 0)
        {
            // The window is only 0.2 seconds wide, so CanvasWait appears only if a frame lands
            // inside it. kthiencanwait then lets the hide step run exactly once.
            if (Time.time - BDDemBlink > 0.8f && Time.time - BDDemBlink < 1.0f && !kthiencanwait)
            {
                CanWait.enabled = true;
                kthiencanwait = true;
            }
            if (Time.time - BDDemBlink > 1.5f && kthiencanwait)
            {
                CanWait.enabled = false;
                kthiencanwait = false;
            }
            // kthienqc limits the request to one interstitial per round.
            if (Time.time - BDDemBlink > 1.3f && !kthienqc)
            {
                AdmobVNTIS_Interstitial._showInterstitialImmediately();
                kthienqc = true;
            }
        }
        // While KTBlink is set, the faulty button blinks every frame, even after the canvas
        // switch. Once tgblink (1.5 s) has passed since the end, the game-over canvas replaces the
        // play canvas; in the example above that happens after 11.5.
        if (KTBlink)
        {
            BlinkB(ButtonBiBlink, MauBiBlink);
            if (Time.time - BDDemBlink > tgblink)
            {
                CanGO.enabled = true;
                CanPlay.enabled = false;
            }
        }
        // Same canvas switch for an ended round with no blinking button, using the same 1.5-second
        // delay.
        if (KetThuc && !KTBlink)
        {
            if (Time.time - BDDemBlink > tgblink)
            {
                CanGO.enabled = true;
                CanPlay.enabled = false;
            }
        }
        // Two-tap timeout: the first tap of a two-tap step came more than TGGiuaHaiPhim seconds
        // ago and no partner tap has followed. Example: with a first tap at 5.00, a partner at
        // 5.15 completes the step, but a frame at 5.21 with none ends the round here.
        if (KTPhim1 && !KetThuc && Time.time - TGPhim1 > TGGiuaHaiPhim)
        {
            Speed = 0;
            // Finds the black tile with the smallest y and makes it the blinking tile. TimSap
            // starts far above any on-screen position, and if no black tile exists, KiMin keeps
            // its value of 1 and Button1 blinks.
            float TimSap = 99999f;
            int KiMin = 1;
            for (int i = 1; i < 21; i++)
            {
                gox = GameObject.Find("Button" + i);
                imx = gox.GetComponent<Image>();
                if (imx.sprite == BlackS)
                {
                    if (gox.transform.position.y < TimSap)
                    {
                        TimSap = gox.transform.position.y;
                        KiMin = i;
                    }
                }
            }
            // KTPhim1 is cleared first, and KetThuc is set at the end, so this block cannot run
            // again; the bookkeeping block above picks up the ended round on the next frame.
            KTPhim1 = false;
            ButtonBiBlink = "Button" + KiMin;
            MauBiBlink = BlackS;
            BDDemBlink = Time.time;
            KTBlink = true;
            PlayFail();
            KetThuc = true;
        }
        // When KTChuyenNguoc is set, every button moves by kc and the four buttons from NhomBi are
        // moved to Button1's recorded y and cleared to WhiteS. The round then ends with KTBlink
        // set, while ButtonBiBlink and MauBiBlink keep their earlier values.
        if (KTChuyenNguoc)
        {
            for (int i = 1; i < 21; i++)
            {
                gox = GameObject.Find("Button" + i);
                Vector3 Vt3 = gox.transform.position;
                Vt3.y += kc;
                gox.transform.position = Vt3;
            }
            // With the default NhomBi of 1, this loop covers Button1 to Button4; any other start
            // covers the four consecutive numbers from there.
            for (int i = NhomBi; i < NhomBi + 4; i++)
            {
                gox = GameObject.Find("Button" + i);
                Vt3Tam = gox.transform.position;
                Vt3Tam.y = Vt3Day1.y;
                gox.transform.position = Vt3Tam;
                imx = gox.GetComponent<Image>();
                imx.sprite = WhiteS;

            }
            // Clears the trigger, so the shift and reset happen only once.
            KTChuyenNguoc = false;
            KetThuc = true;
            BDDemBlink = Time.time;
            KTBlink = true;
        }
        // Pulses the new-best text: alpha follows sin(Time.time × 40), whose period is 2π / 40 ≈
        // 0.157 s. The text therefore flashes about six times a second and has an alpha at or
        // below zero for half of each cycle.
        if (KTHighScore)
        {
            textnewbest.color = new Color(textnewbest.color.r, textnewbest.color.g, textnewbest.color.b, Mathf.Sin(Time.time * 40));
        }
    }
    /// <summary>
    /// Maps one song character to a two-digit note code from 00 to 62, walking through a fixed
    /// chain of comparisons. Examples: '1' gives "00", '!' gives "01", 'w' gives "19" and 'W' gives
    /// "20". Any character not in the chain, such as 'K', gives "99".
    /// </summary>
    public string CharToNum(Char c)
    {
        // Every result has exactly two digits, so ChuyenMau can split a converted step into
        // fixed-width pairs with Substring(i * 2, 2).
        string rs = String.Empty;
        if (c == '1')
        {
            rs = "00";
        }
        else
        if (c == '!')
        {
            rs = "01";
        }
        else
        if (c == '2')
        {
            rs = "02";
        }
        else
        if (c == '@')
        {
            rs = "03";
        }
        else
        if (c == '3')
        {
            rs = "04";
        }
        else
        if (c == '4')
        {
            rs = "05";
        }
        else
        if (c == '$')
        {
            rs = "06";
        }
        else
        if (c == '5')
        {
            rs = "07";
        }
        else
        if (c == '%')
        {
            rs = "08";
        }
        else
        if (c == '6')
        {
            rs = "09";
        }
        else
        if (c == '^')
        {
            rs = "10";
        }
        else
        if (c == '7')
        {
            rs = "11";
        }
        else
        if (c == '8')
        {
            rs = "12";
        }
        else
        if (c == '*')
        {
            rs = "13";
        }
        else
        if (c == '9')
        {
            rs = "14";
        }
        else
        if (c == '(')
        {
            rs = "15";
        }
        else
        if (c == '0')
        {
            rs = "16";
        }
        else
        if (c == 'q')
        {
            rs = "17";
        }
        else
        if (c == 'Q')
        {
            rs = "18";
        }
        else
        if (c == 'w')
        {
            rs = "19";
        }
        else
        if (c == 'W')
        {
            rs = "20";
        }
        else
        if (c == 'e')
        {
            rs = "21";
        }
        else
        if (c == 'E')
        {
            rs = "22";
        }
        else
        if (c == 'r')
        {
            rs = "23";
        }
        else
        if (c == 't')
        {
            rs = "24";
        }
        else
        if (c == 'T')
        {
            rs = "25";
        }
        else
        if (c == 'y')
        {
            rs = "26";
        }
        else
        if (c == 'Y')
        {
            rs = "27";
        }
        else
        if (c == 'u')
        {
            rs = "28";
        }
        else
        if (c == 'i')
        {
            rs = "29";
        }
        else
        if (c == 'I')
        {
            rs = "30";
        }
        else
        if (c == 'o')
        {
            rs = "31";
        }
        else
        if (c == 'O')
        {
            rs = "32";
        }
        else
        if (c == 'p')
        {
            rs = "33";
        }
        else
        if (c == 'P')
        {
            rs = "34";
        }
        else
        if (c == 'a')
        {
            rs = "35";
        }
        else
        if (c == 's')
        {
            rs = "36";
        }
        else
        if (c == 'S')
        {
            rs = "37";
        }
        else
        if (c == 'd')
        {
            rs = "38";
        }
        else
        if (c == 'D')
        {
            rs = "39";
        }
        else
        if (c == 'f')
        {
            rs = "40";
        }
        else
        if (c == 'g')
        {
            rs = "41";
        }
        else
        if (c == 'G')
        {
            rs = "42";
        }
        else
        if (c == 'h')
        {
            rs = "43";
        }
        else
        if (c == 'H')
        {
            rs = "44";
        }
        else
        if (c == 'j')
        {
            rs = "45";
        }
        else
        if (c == 'J')
        {
            rs = "46";
        }
        else
        if (c == 'k')
        {
            rs = "47";
        }
        else
        if (c == 'l')
        {
            rs = "48";
        }
        else
        if (c == 'L')
        {
            rs = "49";
        }
        else
        if (c == 'z')
        {
            rs = "50";
        }
        else
        if (c == 'Z')
        {
            rs = "51";
        }
        else
        if (c == 'x')
        {
            rs = "52";
        }
        else
        if (c == 'c')
        {
            rs = "53";
        }
        else
        if (c == 'C')
        {
            rs = "54";
        }
        else
        if (c == 'v')
        {
            rs = "55";
        }
        else
        if (c == 'V')
        {
            rs = "56";
        }
        else
        if (c == 'b')
        {
            rs = "57";
        }
        else
        if (c == 'B')
        {
            rs = "58";
        }
        else
        if (c == 'n')
        {
            rs = "59";
        }
        else
        if (c == 'm')
        {
            rs = "60";
        }
        else
        if (c == 'M')
        {
            rs = "61";
        }
        else
        if (c == '?')
        {
            rs = "62";
        }
        else
        {
            // "99" lies beyond the 61 samples, so ChuyenMau skips such characters instead of
            // playing them.
            rs = "99";
        }

        return rs;
    }
    /// <summary>
    /// Plays one raw, unconverted song character directly, using the same character-to-index order
    /// as CharToNum, and stores the play result in p at that index. Characters without a case play
    /// nothing.
    /// </summary>
    private void PlayPiano( char  C)
    {
        switch (C)
        {
            case '1':
                p[0] = AndroidNativeAudio.play(s[0], 1f, -1f, 1, 0, 1f);
                break;
            case '!':
                p[1] = AndroidNativeAudio.play(s[1], 1f, -1f, 1, 0, 1f);
                break;
            case '2':
                p[2] = AndroidNativeAudio.play(s[2], 1f, -1f, 1, 0, 1f);
                break;
            case '@':
                p[3] = AndroidNativeAudio.play(s[3], 1f, -1f, 1, 0, 1f);
                break;
            case '3':
                p[4] = AndroidNativeAudio.play(s[4], 1f, -1f, 1, 0, 1f);
                break;
            case '4':
                p[5] = AndroidNativeAudio.play(s[5], 1f, -1f, 1, 0, 1f);
                break;
            case '$':
                p[6] = AndroidNativeAudio.play(s[6], 1f, -1f, 1, 0, 1f);
                break;
            case '5':
                p[7] = AndroidNativeAudio.play(s[7], 1f, -1f, 1, 0, 1f);
                break;
            case '%':
                p[8] = AndroidNativeAudio.play(s[8], 1f, -1f, 1, 0, 1f);
                break;
            case '6':
                p[9] = AndroidNativeAudio.play(s[9], 1f, -1f, 1, 0, 1f);
                break;
            case '^':
                p[10] = AndroidNativeAudio.play(s[10], 1f, -1f, 1, 0, 1f);
                break;
            case '7':
                p[11] = AndroidNativeAudio.play(s[11], 1f, -1f, 1, 0, 1f);
                break;
            case '8':
                p[12] = AndroidNativeAudio.play(s[12], 1f, -1f, 1, 0, 1f);
                break;
            case '*':
                p[13] = AndroidNativeAudio.play(s[13], 1f, -1f, 1, 0, 1f);
                break;
            case '9':
                p[14] = AndroidNativeAudio.play(s[14], 1f, -1f, 1, 0, 1f);
                break;
            case '(':
                p[15] = AndroidNativeAudio.play(s[15], 1f, -1f, 1, 0, 1f);
                break;
            case '0':
                p[16] = AndroidNativeAudio.play(s[16], 1f, -1f, 1, 0, 1f);
                break;
            case 'q':
                p[17] = AndroidNativeAudio.play(s[17], 1f, -1f, 1, 0, 1f);
                break;
            case 'Q':
                p[18] = AndroidNativeAudio.play(s[18], 1f, -1f, 1, 0, 1f);
                break;
            case 'w':
                p[19] = AndroidNativeAudio.play(s[19], 1f, -1f, 1, 0, 1f);
                break;
            case 'W':
                p[20] = AndroidNativeAudio.play(s[20], 1f, -1f, 1, 0, 1f);
                break;
            case 'e':
                p[21] = AndroidNativeAudio.play(s[21], 1f, -1f, 1, 0, 1f);
                break;
            case 'E':
                p[22] = AndroidNativeAudio.play(s[22], 1f, -1f, 1, 0, 1f);
                break;
            case 'r':
                p[23] = AndroidNativeAudio.play(s[23], 1f, -1f, 1, 0, 1f);
                break;
            case 't':
                p[24] = AndroidNativeAudio.play(s[24], 1f, -1f, 1, 0, 1f);
                break;
            case 'T':
                p[25] = AndroidNativeAudio.play(s[25], 1f, -1f, 1, 0, 1f);
                break;
            case 'y':
                p[26] = AndroidNativeAudio.play(s[26], 1f, -1f, 1, 0, 1f);
                break;
            case 'Y':
                p[27] = AndroidNativeAudio.play(s[27], 1f, -1f, 1, 0, 1f);
                break;
            case 'u':
                p[28] = AndroidNativeAudio.play(s[28], 1f, -1f, 1, 0, 1f);
                break;
            case 'i':
                p[29] = AndroidNativeAudio.play(s[29], 1f, -1f, 1, 0, 1f);
                break;
            case 'I':
                p[30] = AndroidNativeAudio.play(s[30], 1f, -1f, 1, 0, 1f);
                break;
            case 'o':
                p[31] = AndroidNativeAudio.play(s[31], 1f, -1f, 1, 0, 1f);
                break;
            case 'O':
                p[32] = AndroidNativeAudio.play(s[32], 1f, -1f, 1, 0, 1f);
                break;
            case 'p':
                p[33] = AndroidNativeAudio.play(s[33], 1f, -1f, 1, 0, 1f);
                break;
            case 'P':
                p[34] = AndroidNativeAudio.play(s[34], 1f, -1f, 1, 0, 1f);
                break;
            case 'a':
                p[35] = AndroidNativeAudio.play(s[35], 1f, -1f, 1, 0, 1f);
                break;
            case 's':
                p[36] = AndroidNativeAudio.play(s[36], 1f, -1f, 1, 0, 1f);
                break;
            case 'S':
                p[37] = AndroidNativeAudio.play(s[37], 1f, -1f, 1, 0, 1f);
                break;
            case 'd':
                p[38] = AndroidNativeAudio.play(s[38], 1f, -1f, 1, 0, 1f);
                break;
            case 'D':
                p[39] = AndroidNativeAudio.play(s[39], 1f, -1f, 1, 0, 1f);
                break;
            case 'f':
                p[40] = AndroidNativeAudio.play(s[40], 1f, -1f, 1, 0, 1f);
                break;
            case 'g':
                p[41] = AndroidNativeAudio.play(s[41], 1f, -1f, 1, 0, 1f);
                break;
            case 'G':
                p[42] = AndroidNativeAudio.play(s[42], 1f, -1f, 1, 0, 1f);
                break;
            case 'h':
                p[43] = AndroidNativeAudio.play(s[43], 1f, -1f, 1, 0, 1f);
                break;
            case 'H':
                p[44] = AndroidNativeAudio.play(s[44], 1f, -1f, 1, 0, 1f);
                break;
            case 'j':
                p[45] = AndroidNativeAudio.play(s[45], 1f, -1f, 1, 0, 1f);
                break;
            case 'J':
                p[46] = AndroidNativeAudio.play(s[46], 1f, -1f, 1, 0, 1f);
                break;
            case 'k':
                p[47] = AndroidNativeAudio.play(s[47], 1f, -1f, 1, 0, 1f);
                break;
            case 'l':
                p[48] = AndroidNativeAudio.play(s[48], 1f, -1f, 1, 0, 1f);
                break;
            case 'L':
                p[49] = AndroidNativeAudio.play(s[49], 1f, -1f, 1, 0, 1f);
                break;
            case 'z':
                p[50] = AndroidNativeAudio.play(s[50], 1f, -1f, 1, 0, 1f);
                break;
            case 'Z':
                p[51] = AndroidNativeAudio.play(s[51], 1f, -1f, 1, 0, 1f);
                break;
            case 'x':
                p[52] = AndroidNativeAudio.play(s[52], 1f, -1f, 1, 0, 1f);
                break;
            case 'c':
                p[53] = AndroidNativeAudio.play(s[53], 1f, -1f, 1, 0, 1f);
                break;
            case 'C':
                p[54] = AndroidNativeAudio.play(s[54], 1f, -1f, 1, 0, 1f);
                break;
            case 'v':
                p[55] = AndroidNativeAudio.play(s[55], 1f, -1f, 1, 0, 1f);
                break;
            case 'V':
                p[56] = AndroidNativeAudio.play(s[56], 1f, -1f, 1, 0, 1f);
                break;
            case 'b':
                p[57] = AndroidNativeAudio.play(s[57], 1f, -1f, 1, 0, 1f);
                break;
            case 'B':
                p[58] = AndroidNativeAudio.play(s[58], 1f, -1f, 1, 0, 1f);
                break;
            case 'n':
                p[59] = AndroidNativeAudio.play(s[59], 1f, -1f, 1, 0, 1f);
                break;
            case 'm':
                p[60] = AndroidNativeAudio.play(s[60], 1f, -1f, 1, 0, 1f);
                break;
            case 'M':
                p[61] = AndroidNativeAudio.play(s[61], 1f, -1f, 1, 0, 1f);
                break;
            case '?':
                p[62] = AndroidNativeAudio.play(s[62], 1f, -1f, 1, 0, 1f);
                break;

        }
    }
    /// <summary>
    /// Undoes the Escape pause: plays the click sound, restores normal time scale and hides the
    /// quit canvas.
    /// </summary>
    public void ResumeClick()
    {
        ClickS.Play();
        Time.timeScale = 1;
        CanQuit.enabled = false;
    }
    /// <summary>
    /// Opens the developer's store page after the click sound; nothing in the round changes.
    /// </summary>
    public void MoreGameClick()
    {
        ClickS.Play();
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Games");
    }
    /// <summary>
    /// Unloads all 61 samples and releases the native pool before returning to the Menu scene. Time
    /// scale is reset to 1 because this button can be reached from the paused quit canvas.
    /// </summary>
    public void HomeClick()
    {
        for (int i = 0; i < 61; i++)
        {
            AndroidNativeAudio.unload(s[i]);
        }
        AndroidNativeAudio.releasePool();
        ClickS.Play();
        Time.timeScale = 1;
        SceneManager.LoadScene("Menu");
    }

    /// <summary>
    /// Reloads the Play3 scene without unloading the samples. The next Awake finds DaLoadSound at 1
    /// and reads the stored InitSound ids instead of loading again. Time scale is reset in case the
    /// round was paused.
    /// </summary>
    public void RePlayClick()
    {
        ClickS.Play();
        Time.timeScale = 1;
        SceneManager.LoadScene("Play3");
    }
    /// <summary>
    /// Closes the application; the click sound is not played first.
    /// </summary>
    public void QuitClick()
    {
        Application.Quit();
    }
    /// <summary>
    /// Sample ids and last play results per note code, 61 entries each, indexed 0 to 60; both
    /// arrays are created in Awake.
    /// </summary>
    public int[] s;
    public int[] p;
    /// <summary>
    /// Song data: each BaiN array lists the steps in play order, one string per step. Each
    /// character is one note in CharToNum's table, and an empty string is a step without a tile.
    /// TenBaiN is the title Start writes into TextSong.
    /// </summary>
    string TenBai1 = "Alone";
    /// <summary>
    /// The first step, "wh", converts to "1943" and plays notes 19 and 43. It would be a two-tap
    /// step in hard mode, but Init forces steps 0 to 3 to a single tap.
    /// </summary>
    string[] Bai1 = { "wh", "", "y", "", "o", "", "P", "", "dg", "", "", "", "", "", "", "", "(D", "", "E", "", "Y", "", "o", "", "P", "", "", "", "", "","", "", "^d", "", "q", "", "E", "", "y", "", "i", "", "", "d", "d", "s", "s", "", "9", "", "e", "", "y", "", "i", "", "pd", "", "", "", "g","","","", 
         "wh", "", "y", "", "o", "", "P", "", "dg", "", "", "", "", "", "", "", "(D", "", "E", "", "Y", "", "o", "", "P", "", "", "","", "", "", "", "^d", "", "q", "", "E", "", "y", "", "i", "", "s", "d", "d", "s", "s", "", "9", "", "e", "", "y", "", "i", "", "ph","","","", "j","","","",
         "wJ", "", "yJ", "", "oJ", "", "Pj", "j", "d", "", "h", "", "P", "", "P", "", "(g", "", "Eg", "", "Yg", "", "oh", "d", "P", "d", "", "", "o", "", "s", "", "^P", "", "qP", "", "EP", "", "yd", "g", "i", "", "", "", "y", "", "P", "", "9p", "", "ep", "", "yp", "", "id", "g", "p", "", "", "", "i", "", "", "", 
         "wJ", "", "yJ", "", "oJ", "", "Pj", "j", "d", "", "h", "", "P", "", "P", "", "(g", "", "Eg", "", "Yg", "", "oh", "d", "P", "d", "", "", "o", "", "s", "", "^P", "", "qP", "", "EP", "", "yd", "g", "i", "", "", "", "y", "", "g", "", "9g", "", "e", "", "yh", "", "i", "", "pJ", "", "", "", "ih", "", "J", "", 
         "wh", "", "y", "d", "o", "", "yg", "", "Pz", "l", "yz", "l", "oz", "", "yJ", "", "(h", "", "E", "D", "Y", "", "Eg", "", "iZ", "z", "EZ", "z", "Yl", "", "EJ", "", "Eg", "", "i", "d", "P", "", "ig", "", "dz", "l", "iz", "l", "Pz", "", "iJ", "", "9g", "", "e", "", "yh", "", "e", "", "iJ", "", "e", "", "yh", "", "eJ", "",
         "wh", "", "y", "g", "o", "", "yd", "", "Pz", "l", "yz", "l", "oj", "", "yJ", "", "(Z", "", "E", "z", "Y", "", "EJ", "", "iZ", "z", "EZ", "z", "Yl", "", "Ez", "", "Eg", "", "i", "J", "P", "", "iJ", "", "z", "l", "iz", "l", "Pz", "", "iJ", "", "9g", "", "e", "", "yh", "", "e", "", "iJ", "", "e", "", "yh",
         "", "eJ", "", "Ph", "", "", "p","", "", "y", "","o", "y", "o", "y", "p", "", "P", "", };
    /// <summary>
    /// Song 2, chosen by BaiChon 2 or by rank among unlocked songs.
    /// </summary>
    string TenBai2 = "Faded";
    /// <summary>
    /// The first step, "(I", converts to "1530" and plays notes 15 and 30. Chords such as "(QEDG"
    /// have five notes but still need only two taps in hard mode.
    /// </summary>
    string[] Bai2 = { "(I", "E", "QI", "E", "(I", "E", "QP", "E", "7D", "Q", "(D", "Q", "7D", "Q", "(S", "Q", "QP", "T", "EP", "T", "QP", "T", "EP", "T", "*i", "W", "qi", "W", "*i", "W", "qY", "(QE", "DG", "(QEG", "D", "(QEDG", "D", "(QEG", "H", "(QrGJ", "", "(QrG", "G", "(QrS", "GJ", "(Qr", "", "QET", "", "QET", "", "QET", "SG", "QETG", "G", "*qWSg", "", "*qW", "G", "*qWSg", "D", "*qWSG", "", "(QE", "DG", "(QEG", "D", "(QEDG", "D", "(QEG", "H", "(QrGJ", "", "(QrG", "G", "(QrL", "GJ", "(Qr", "", "QET", "", "QET", "", "QET", "G", "QETSH", "", "*qW", "", "*qW", "", "*qW", "J", "*qWJ", "J", 
         "(GJ", "E", "YG", "E", "YG", "E", "YJ", "E", "7Z", "Q", "rZ", "Q", "rZ", "QJ", "rJL", "QJ", "$J", "*", "QJ", "*", "QJ", "*", "QJ", "*", "*g", "W", "Tg", "W", "Tg", "WJ", "TJ", "WJ", 
         "(GJ", "E", "YG", "E", "YG", "E", "YJ", "E", "7Z", "Q", "rZ", "Q", "rZ", "QJ", "rJL", "QJ", "$J", "*", "QJ", "*", "QJ", "*", "QJ", "*", "*g", "W", "Tg", "W", "Tg", "", "", "", "", "PJ", "PJ", "PJ", "PJ(",  
         "E", "Y", "E", "I", "E", "Y", "EI", "7Y", "QT", "r", "Q", "Y", "QI", "rS", "QS", "P", "$", "*", "Q", "*", "E", "*I", "QS", "*S", "P", "*", "W", "T", "WO", "I", "WPJ", "TPJ", "WPJ", "(PJ", 
         "E", "Y", "E", "Y", "EI", "YI", "EY", "a", "7", "Q", "r", "Q", "Y", "Q", "r", "QS", "$P", "*S", "QP", "*S", "EP", "*S", "QP", "*O", "a", "*", "W", "T", "WYD", "iak", "W", "TPJ", "W",
         "(I", "EI", "YI", "EI", "YP", "EP", "YG", "Eg", "7D", "QD", "rD", "QYD", "Yak", "Q", "rPJ", "Q", "$P", "*P", "QP", "*P", "ES", "*a", "QP", "*I", "*i", "Wi", "Ti", "WYD", "iak", "W", "TPJ", "W", 
         "(I", "EI", "YI", "EI", "YP", "EP", "YG", "Eg", "7D", "QD", "rD", "QYD", "Yak", "Q", "rSL", "Q", "$P", "*P", "QP", "*P", "ES", "*a", "QP", "*I", "*i", "Wi", "Ti", 
         "D", "ik","", "TJ", "" };
    /// <summary>
    /// Song 3.
    /// </summary>
    string TenBai3 = "Sing Me To Sleep";
    /// <summary>
    /// The first step, "0h", converts to "1643" and plays notes 16 and 43. The empty entries after
    /// it become rest steps that FixBienChaySpace skips.
    /// </summary>
    string[] Bai3 = { "0h", "", "rh", "", "uf", "", "rf", "", "IG", "", "rG", "", "yd", "", "rd", "", "0f", "", "r", "", "u", "", "r", "", "u", "", "r", "", "u", "", "rf", "", "8h", "", "wh", "", "uf", "", "wf", "", "IG", "", "wG", "", "yd", "", "wd", "", "8s", "", "w", "", "t", "", "w", "", "t", "", "w", "", "r", "", "wf", "", "0h", "", "rh", "", "uf", "", "rf", "", "IG", "", "rG", "", 
         "yd", "", "rd", "", "0f", "", "r", "", "u", "", "r", "", "u", "", "r", "", "u", "", "r", "", "8h", "", "wh", "", "uf", "", "wf", "", "IG", "", "wG", "", "yd", "", "wd", "", "8s", "", "w", "", "t", "", "w", "", "t", "", "w", "", "r", "", "w", "", "73a", "", "ru0", "", "0ru","", "0r", "", "0ra", "", "0ru", "", "0ru", "", "0r", "", "37a", "", "0ru", "", "0ru", "", "0r", "", "0ra", "", "0ru", "", "0ru", "", "0r", "0r", "0rd", "0r", "58s", "", "8w", "a", "8wp", "", "8w", "o", "8wu", "", "8w", "", "8w", "", "8w", "", "06es", "", "06e", "a", "60ep", "", "60e", "o", "60eu", "", "60e", "", "60e", "60e", "60e", "60e", 
         "370a", "", "0ru", "", "0ru", "", "0r", "", "0ra", "", "0ru", "", "0ru", "", "0r", "", "37a", "", "0ru", "", "0ru", "", "0r", "", "0ra", "", "0ru", "", "0ru", "0r", "0rd", "0r", "58s", "", "8w", "a", "8wp", "", "8w", "o", "8wu", "", "8w", "", "8w", "", "8wu", "",
         "80ets", "", "", "a", "p", "", "", "o", "u", "", "", "", "", "", "", "", "8wts", "", "", "", "", "", "", "", "9eyI", "", "", "", "", "I", "a", "", "wrya", "", "", "", "", "", "u", "0ru", "", "", "", "", "", "s", "", "8wt", "", "", "", "", "", "I", "", "9ey", "", "", "", "", "", "", "I", "wrya", "", "", "", "", "", "", "", "wry", "", "", "s", "", "", "a", "", "8s", "", "wt", "", "8", "", "wt", "",
         "9I", "", "ey", "", "9", "", "eya", "", "w", "", "ry", "", "w", "", "ryu", "", "0", "", "ru", "", "0", "", "rus", "", "8", "", "wt", "", "8", "", "wtI", "", "9", "", "ey", "", "9", "o", "ey", "o", 
         "5", "", "9w", "", "5", "", "9w", "", "5", "", "9w", "", "5", "", "", "", "37", "u", "o", "up", "$9", "uo", "", "ya", "9w", "", "", "ya", "9w", "od", "", "", "8wtsh", "", "G", "od", "8wt", "oa", "", "", "9eyGl", "", "k", "dh", "9ey", "dG", "", "", "37", "u", "o", "yp", "$9", "yo", "", "ya", "9w", "", "", "ya", "9w", "od", "", "", "8wtsh", "", "G", "od", "8wt", "oa", "", "dj", "9ey", "", "k", "dG", "9ey", "dh", "", "", "37", "u", "o", "yp", "$9", "yo", "", "ya", "9w", "", "", "ya", "9w", "od", "", "", "8wtsh", "", "G", "od", "8wt", "oa", "", "", "9eyGl", "", "k", "dh", "9ey", "dG", "", "",  
         "37", "u", "o", "yp", "$9", "od", "", "ya", "9w", "", "", "ya", "9w", "od", "", "", "8wtsh", "", "G", "od", "8wt", "oa", "", "dj", "9ey", "", "k", "dG", "9ey", "dh", "", "", };
    /// <summary>
    /// Song 4.
    /// </summary>
    string TenBai4 = "Force";
    /// <summary>
    /// The first step, "*WTL", converts to "13202549" and plays notes 13, 20, 25 and 49 from a
    /// single two-tap step in hard mode.
    /// </summary>
    string[] Bai4 = { "*WTL", "", "*WT", "", "*WTk", "", "*WTj","", "60eH", "", "60e", "", "60ef", "", "60eG", "", "370H", "","370", "", "370j", "", "370H", "",  "7QrG", "", "7Qr", "", "7Qrf", "", "7QrD", "", 
         "*WTL", "", "*WT", "", "*WTk", "", "*WTj","", "60eH", "", "60e","", "60ef", "", "60eQ", "", "370H", "","370", "", "370j", "", "370H", "",  "7QrG", "", "7Qr", "", "7Qrf", "", "7QrD", "", 
         "*WT", "u", "*WTS", "S", "*WT", "a", "*WTp", "u", "60e", "a", "60eH", "H", "60e", "f", "60eG", "f", "370", "u", "370H", "H", "370", "j", "370H", "a", "7Qr", "I","7QrG", "G", "7Qr", "D", "7QrD", "a", 
         "*WT", "u", "*WTS", "S", "*WT", "a", "*WTp", "u", "60e", "a", "60eH", "H", "60e", "f", "60eG", "f", "370", "u", "370H", "H", "370", "j", "370H", "a", "7Qr", "I","7QrG", "G", "7Qr", "D", "7QrD", "a", 
         "*WT", "u", "*WTS", "S", "*WT", "a", "*WTp", "u", "*WT", "u", "*WTS", "S", "*WT", "a", "*WTp", "u", "*WT", "u", "*WTS", "S", "*WT", "a", "*WTp", "u", "*WT", "u", "*WTS", "S", "*WT", "a", "*WTp", "u", "", "", "", };
    /// <summary>
    /// Song 5; Bai1 to Bai7 also set DoDaiMin in Awake.
    /// </summary>
    string TenBai5 = "Spectre";
    /// <summary>
    /// The first step, "TH", converts to "2544" and plays notes 25 and 44.
    /// </summary>
    string[] Bai5 = { "TH", "", "L", "", "x", "", "", "", "ej", "", "L", "", "j", "","","", "uk", "", "V", "", "x", "", "", "", "rk", "", "C", "", "Z", "", "", "", 
         "TH", "", "L", "", "x", "", "", "", "ej", "", "L", "", "j", "","","", "uk", "", "V", "", "x", "", "", "", "rk", "", "C", "", "Z", "", "", "", 
         "*O", "", "S", "", "Tf", "", "", "", "6p", "", "S", "", "ep", "", "", "", "0a", "", "H", "", "uf", "", "", "", "7a", "", "G", "", "rD", "", "", "", 
         "*O", "", "S", "", "Tf", "", "", "", "6p", "", "S", "", "ep", "", "", "", "0a", "", "H", "", "uf", "", "", "", "7a", "", "G", "", "rD", "", "", "", 
         "*TS", "", "H", "L", "x","", "x", "Z", "L", "k", "6eL", "","x","L", "j", "", "", "", "0uH", "", "H", "G", "f", "", "L", "H", "G", "f", "7rG", "G","G","H", "D", "", "", "", 
        "*TS", "", "*TH", "L", "*Tx","", "*Tx", "Z", "L", "k", "6eL", "","6ex","L", "6ej", "", "6e", "", "0uH", "","0uH", "G", "0uf", "","0uL","H", "G", "f", "7rG","G","7rG", "H", "7rD", "", "", "", 
        "*S", "", "TH", "L", "*x", "", "Tx", "Z", "L", "k", "6L", "L", "ex","L", "6j", "", "e", "", "0H", "", "uH", "G", "0f", "", "uL","H", "G", "f", "7G", "G", "rG", "H", "7D", "", "r", "", 
        "*S", "", "TH", "", "*x", "", "Tx", "Z", "L", "k", "6L", "", "ex","L", "6j", "", "e", "", "0H", "", "uH", "G", "0f", "", "uL","H", "G", "f", "7G", "G", "G", "H", "D", "", "", "",
         "*T", "T", "O", "O", "Tf", "f", "f", "f", "6p", "p", "S", "S", "ep", "p", "p", "p", "0a", "a", "H", "H", "uf", "f", "f", "f", "7a", "a", "G", "G", "rD", "D", "D", "D", 
          "*T", "T", "O", "O", "TOf", "f", "f", "f", "6p", "p", "S", "S", "ep", "p", "p", "p", "0a", "a", "H", "H", "uf", "f", "f", "f", "7a", "a", "G", "G", "rD","","","", 
          "*S", "", "TH", "L", "*x", "", "Tx", "Z", "L", "k", "6L", "L", "ex","L", "6j", "", "e", "", "0H", "", "uH", "G", "0f", "", "uL","H", "G", "f", "7G", "G", "rG", "H", "7D", "", "r", "", 
        "*S", "", "TH", "", "*x", "", "Tx", "Z", "L", "k", "6L", "", "ex","L", "6j", "", "e", "", "0H", "", "uH", "G", "0f", "", "uL","H", "G", "f", "7G", "G", "G", "H", "D", "", "", "", };
    /// <summary>
    /// Song 6.
    /// </summary>
    string TenBai6 = "Routine";
    /// <summary>
    /// The first step, "IC", converts to "3054" and plays notes 30 and 54.
    /// </summary>
    string[] Bai6 = { "IC", "", "S", "", "j", "", "S", "",  "y", "", "p", "", "G", "", "f", "", "eL", "", "S", "", "f", "", "S", "", "u", "", "a", "", "f", "", "a", "", 
         "IC", "", "S", "", "j", "", "S", "",  "y", "", "p", "", "G", "", "f", "", "eL", "", "S", "", "f", "", "S", "", "u", "", "a", "", "f", "", "a", "", 
         "IC", "", "S", "x", "jC", "", "SC", "b", "IC", "", "Sx", "","jz", "", "Sx", "","IL", "", "S", "", "j", "", "S", "","I", "", "S", "", "j", "", "S", "", 
         "IC", "", "S", "x", "jC", "", "SC", "b", "IC", "", "Sx", "","jz", "", "Sx", "", "S", "", "f", "j", "j", "", "j", "k", "k", "k", "L", "k", "j", "H", "H", "H",
         "$QG", "", "", "TIpf", "G", "", "TIpG", "j", "G29","", "yIpf", "","d", "", "yIfp", "", "6eS","", "f", "Tupj", "j", "", "Tupj", "k", "30k", "k", "ruOL", "k", "j", "H", "ruOH", "H",
         "$QG", "", "", "TIpf", "G", "", "TIpG", "j", "G29","", "yIpf", "","d", "", "yIfp", "", "6eS","", "f", "Tupj", "j", "", "Tupj", "k", "30k", "k", "ruOL", "","G","", "ruOH", "", "eTIG", "", "",
        "$*Qf", "G", "", "$*QG", "j", "eyIG", "", "269f", "","d", "", "269f","", "TupS","","f", "60ej", "j", "", "60ej", "k", "ruOk", "k", "370L", "k", "j", "H", "370H", "H", "eTIG", "", "",
        "$*Qf", "G", "", "$*QG", "j", "eyIG", "", "269f", "","d", "", "269f","", "TupS","","f", "60ej", "j", "", "60ej", "k", "kruO", "","370L", "","G", "", "370H", "", "eTI","",
         "S", "", "j", "", "S", "", "", "", "", "", "", "", "", "Qey", "", "p", "", "G", "", "f", "", "", "", "", "", "", "Tup", "", "S", "", "f", "", "S", "", "", "", "", "", "", "Wru", "", "a", "", "f", "", "a", "",
         "", "", "", "", "", "eTI", "","S", "", "j", "", "S", "", "", "", "", "", "", "", "", "Qey", "", "p", "", "G", "", "f", "", "", "", "", "", "", "Tup", "", "S", "", "f", "", "S", "", "", "", "", "", "", "Weu", "", "a", "", "f", "", "a", "",
         "", "", "", "", "", "IL", "", "S", "", "j", "", "S", "", "", "", "", "", "k","", "", "", "yj", "", "p", "", "G", "", "f", "", "j", "", "", "", "x", "", "", "", "eL", "", "S", "z", "fL", "", "S", "", "", "", "", "", "j", "", "", "", "uk", "", "a", "", "f", "", "a", "", "j","", "", "", "x", "", "", "", 
        "IL", "", "S", "", "j", "", "S", "", "", "", "j","", "G", "", "", "H", "yj","", "p", "", "G", "", "f", "", "j", "", "", "", "x", "", "", "", "eL", "", "S", "z", "fL", "", "S", "", "", "", "", "", "j", "", "", "", "uk", "", "a", "", "f", "", "a", "", "", "", "L", "k", "j", "H",
        "", "IC", "", "S", "", "j", "", "S", "", "y", "", "p", "", "G", "", "f", "", "eL", "", "S", "", "f", "", "S", "", "u", "", "a", "", "f", "", "a", "",};
    /// <summary>
    /// Song 7, the last array included in DoDaiMin.
    /// </summary>
    string TenBai7 = "Big Universe";
    /// <summary>
    /// The first step, "5o", converts to "0731" and plays notes 7 and 31.
    /// </summary>
    string[] Bai7 = { "5o", "", "9wp", "", "5p", "", "9wP", "", 
        "@o", "", "^(o", "", "@i", "", "^(i", "", "^i", "", "qEi", "", "^y", "", "qEi", "y", 
        "4t", "", "8qt", "","4y", "", "8qE","", "5t", "", "9wy", "", "5y", "", "9wi", "",
        "@o", "", "^(o", "", "@P", "", "^(o", "", "^i", "", "qEi", "", "^y", "", "qEo", "P", 
        "4s", "", "8qP", "", "4o", "", "8qP", "", "5o", "", "9wp", "", "5p", "", "9wP", "", 
        "@o", "", "^(o", "", "@i", "", "^(i", "", "^i", "", "qEi", "", "^y", "", "qEi", "y", 
        "4t", "", "8qt", "","4y", "", "8qE","", "5t", "", "9wy", "", "5y", "", "9wi", "",
        "@o", "", "^(o", "", "@P", "", "^(o", "", "^i", "", "qEi", "", "^y", "", "qEo", "P", 
        "4s", "", "8qP", "", "4o", "", "8qP", "", "59h", "w", "59j", "w", "59j", "w", "59J","w", 
        "(Eh", "Y", "(Eh", "Y", "(Eg", "Y", "(Ed", "Y", "^qg", "E", "^qg", "E", "^qd", "E", "^qg", "Ed",
        "48s", "q", "48s", "q", "48d", "q", "48P", "q", "59s", "w", "59d", "w", "59d", "w", "59g", "w",
        "(Eh", "Y", "(Eh", "Y", "(EJ", "Y", "(Eh", "Y", "^qg", "E", "^qg", "E", "^qd", "E", "^qh", "EJ",
        "48l", "q", "48J", "q", "48h", "q", "48J", "q", "59J", "w", "59J", "w", "59j", "w", "59h", "wj",
        "(EJ", "Y", "(EJ", "Yh", "(Eg", "Y", "(Eh", "Yg", "^qd", "E", "^qg", "E", "^qd", "E", "^qg", "Ed",
        "48s", "q", "48d", "qg", "48d", "qg", "48s", "q", "59d", "w", "59d", "w", "59g", "w", "59h", "w", 
        "(EJ", "Y", "(Eh", "Yl", "(EJ", "Y", "(Eh", "Y", "^qg", "Eh", "^qg", "E", "^qh", "E", "^qh", "EJ",
        "48l", "q", "48J", "q", "48h", "q", "48J", "q", "59J", "w", "59J", "w", "59j", "w", "59h", "wj",
        "(EJ", "Y", "(EJ", "Yh", "(Eg", "Y", "(Eh", "Yg", "^qd", "E", "^qg", "E", "^qd", "E", "^qg", "Ed",
        "48s", "q", "48d", "qg", "48d", "qg", "48s", "q", "59d", "w", "59d", "w", "59g", "w", "59h", "w", 
        "(EJ", "Y", "(Eh", "Yl", "(EJ", "Y", "(Eh", "Y", "^qg", "Eh", "^qg", "E", "^qh", "E", "^qh", "EJ",
        "48l", "q", "48J", "q", "48h", "q", "48J", "q",

    };
    /// <summary>
    /// Song 8.
    /// </summary>
    string TenBai8 = "Hymn For The Weekend";
    /// <summary>
    /// The first step, "%(O", converts to "081532" and plays notes 8, 15 and 32.
    /// </summary>
    string[] Bai8 = { "%(O", "t", "O", "t", "WO", "t", "(o", "t", "^qi", "E", "i", "E", "qi", "E", "^i", "E",
        "8wo", "t", "o", "t", "wo", "t", "8o", "t", "8o", "t", "o", "t", "wi", "t", "8i", "t",
        "%(O", "t", "O", "t", "WO", "t", "(o", "t", "^qi", "E", "i", "E", "qi", "E", "^i", "E",
        "8wo", "t", "o", "t", "wo", "t", "8o", "t", "8o", "t", "Y", "o", "wy", "o", "8Y", "y",

        "%(t", "O", "t", "O", "Wt", "O", "(Y", "o", "qy", "^i", "^qy", "i", "qy", "i", "^i", "y",
        "8wY", "o", "Y", "o", "wY", "o", "8Y", "o", "wY", "8o", "8wY", "o", "wy", "i", "8Y", "y",
        "%(t", "O", "t", "O", "Wt", "O", "(Y", "o", "qy", "^i", "^qy", "i", "qy", "i", "^i", "y",
        "8wY", "o", "Y", "o", "wY", "o", "8Y", "o", "wY", "8o", "8wY", "o", "wy", "o", "8Y", "y",

        "%(t", "O", "t", "O", "Wt", "O", "(Y", "o", "qy", "^i", "^qy", "i", "qy", "i", "^i", "y", 
        "8wY", "o", "Y", "o", "wY", "o", "8Y", "o", "wY", "8o", "8wt", "o", "wt", "i", "8P", "i",

        "%(O", "Y", "O", "Y", "WO", "Y", "(o", "Y", "qos", "^i", "^qos", "i", "qos", "i", "^os", "i", 
        "8wos", "i", "os", "i", "os", "i", "os", "i", "os", "i", "8wYs", "i", "ys", "i", "Ys", "y",

        "%(t", "O", "t", "O", "Wt", "O", "(Y", "o", "qy", "^i", "^qy", "i", "qy", "i", "^i", "y",
        "8wY", "o", "Y", "o", "wY", "o", "8Y", "o", "wY", "8o", "8wY", "o", "wy", "i", "8Y", "y",

        "%(t", "O", "qt", "O", "Wt", "O", "(Y", "o", "qy", "^i", "^qy", "i", "qy", "i", "^i", "y",
        "8wY", "o", "Y", "o", "wY", "o", "8Y", "o", "wY", "8o", "8wY", "o", "wy", "o", "8Y", "y",

        "%(t", "O", "t", "O", "Wt", "O", "(Y", "o", "qy", "^i", "^qy", "i", "qy", "i", "^i", "y",
        "8wY", "o", "Y", "o", "wY", "o", "8Y", "o", "wY", "8o", "8wt", "o", "wt", "i", "8P", "i",

        "%(O", "Y", "O", "Y", "WO", "Y", "(o", "Y", "qos", "^i", "^qos", "i", "qos", "i", "^os", "i",
        "8wos", "i", "os", "i", "os", "i", "os", "i", "os", "8E", 
        "8wE", "", "tY", "","8wto", "", "18tYo", "", "", "", "8to", "", "18ti", "", "18wtY", "", "8t", "", "Y", "", "tP", "", "4qtiO", "", "", "", "q", "", "@(EYo", "", "29Eyi", "", "t", "", "Y", "", "o", "", 
        "18tYo", "", "", "", "8", "", "18ti", "", "18tY", "", "8ti", "", "8wtY", "o", "oD", "","4qiOd", "", "iOd", "", "@(iOd", "", "is", "iOs", "29", "", "t", "t", "29Y", "Y",  "o", "", 
        "18tYo", "", "", "", "8to", "", "18ti", "", "18wtY", "", "8t", "", "8wY", "", "tP", "", "4qtiO", "", "", "", "q", "", "@(EYo", "", "29Eyi", "", "9t", "", "9wY", "", 
        "o", "", "18tYo", "", "", "", "8", "", "18ti", "", "18tY", "", "8ti", "", "8wtY", "", "Ys", "Ys", "4qiOs", "iOd", "", "iOd", "@(iOd", "iOD", "", "iOD", "iOD29", "Osg", "", "Osg", "29OshD",

        "", "", "", "%sDH", "", "%s", "", "(Ws", "", "8sDh", "(", "^Pdg", "", "^P", "", "qEP", "", "9PdH", "q", "18sDh", "", "8s", "", "wts", "", "8s", "s", "18sh", "", "8sh", "", "wtod", "", "5oD", "d", "%YOs", "", "%Y", "", "(WY", "", "8OsD", "(", "^iPd", "", "^i", "", "qEi", "", "9Pdg", "q", "18osD", "", "8o", "d", "wtYos", "", 
        "8og", "", "18osD", "", "8o", "d", "wtYos", "", "5o", "",

        "%sDH", "", "%s", "", "(Ws", "", "8sDh", "(", "^Pdg", "", "^P", "", "qEP", "", "9PdH", "q", "18sDh", "", "8s", "", "wts", "", "8s", "s", "18sh", "", "8sh", "", "wtod", "", "5oD", "d", "%YOs", "", "%Y", "", "(WY", "", "8OsD", "(", "^iPd", "", "^i", "", "qEi", "", "9Pdg", "q", "18osD", "", "8o", "d", "wtYos", "", 
        "8og", "", "18osD", "", "8o", "d", "wtYos", "", "5o", "",

    };
    /// <summary>
    /// Song 9.
    /// </summary>
    string TenBai9 = "Move Your Body";
    /// <summary>
    /// The first step, "TiP", converts to "252934" and plays notes 25, 29 and 34. A later step,
    /// "tYK", converts to "242799", so notes 24 and 27 play and the 99 from 'K' is skipped.
    /// </summary>
    string[] Bai9 = {"TiP", "E", "TiJ", "EJ", "TiJ", "E", "WtP", "q", "ETJ", "QJ", "ETJ", "Q", "ETJ", "Q", "ETH", "Q","tYP", "W", "tYJ", "WJ", "tYJ", "W", "tYP", "W", "TiJ", "WJ", "TiJ", "W", "tiJ", "W", "tiP", "WP",
         "TiD", "Eg","TiP", "EP", "TiP", "E", "WtP", "q", "ETP", "QP", "ETP", "Q", "ETP", "QO", "ETS", "Qs", "tY", "W", "tY", "W", "tY", "W", "tY", "W", "Ti", "W", "Ti", "W", "ti", "WP", "tiP", "W",
         "TiP", "Eg","TiP", "E", "TiP", "E", "WtP", "q", "ETP", "QP", "ETP", "Q", "ETP", "QO", "ETS", "Qs", "tY", "W", "tY", "W", "tY", "W", "tY", "W", "Ti", "W", "Ti", "W", "ti", "WP", "tiP", "WP",
         "TiD", "Eg","TiP", "E", "TiP", "E", "WtP", "q", "ETP", "Q", "ETP", "QO", "ETS", "Qs", "ET", "Q", "tY", "W", "tY", "W", "tY", "W", "tY", "W", "Ti", "W", "Ti", "W", "ti", "WP", "tiP", "W",
         "TiD", "Eg","TiP", "E", "TiP", "E", "WtP", "q", "ETP", "Q", "ETP", "QO", "ETS", "Qs", "ET", "Q", "tY", "W", "tY", "W", "tY", "W", "tY", "W", "Ti", "W", "Ti", "WH", "tiH", "WH", "tiJ", "WJ",
         "TiL", "EJ", "TiJ", "EJ", "TiJ", "E", "WtH", "q", "ETJ", "QJ", "ETJ", "QJ", "ETJ", "QJ", "ETL", "Ql", "tY", "W", "tYl", "Wl", "tYl", "WJ", "tY", "W", "Til", "WL", "Til", "WL", "til", "WJ", "tiJ", "WJ",
         "TiL", "EJ", "TiJ", "EJ", "TiJ", "E", "WtH", "q", "ETJ", "QJ", "ETJ", "QH", "ETJ", "QH", "ETL", "Ql", "tY", "W", "tYl", "Wl", "tYl", "WJ", "tY", "W", "Til", "WL", "Til", "WL", "til", "WJ", "tiJ", "WJ",
         "TiL", "EJ", "TiJ", "EJ", "TiJ", "E", "WtJ", "q", "ETJ", "QJ", "ETJ", "Q", "ETJ", "QH", "ETL", "Ql", "tY", "W", "tYK", "Wk", "tYK", "WJ", "tY", "W", "Til", "WL", "Til", "WL", "til", "WJ", "tiJ", "WJ",
         "TiL", "EJ", "TiJ", "E", "WtJ", "q", "ETJ", "QJ", "ETJ", "QH", "ETJ", "QH", "ETL", "Ql", "tY", "W", "tYl", "Wl", "tYl", "WJ", "tY", "W", "Til", "WL", "Til", "WL", "til", "WJ", "tiJ", 
         "Wl","Til", "WL", "Til", "WL", "til", "WJ", "tiJ", "Wl","TiJ", "E", "TiJ", "EJ", "TiJ", "EJ", "Wt", "qH", "ETJ", "QJ", "ETJ", "QH", "ETJ", "QH", "ETL", "Ql", "tY", "W", "tYl", "Wl", "tYl", "Wl", "tYJ", "Wl",
        "TiL", "WH", "Tig","WL", "til", "WH", "tiJ", "Wl", "TiJ", "E", "TiJ", "EJ", "TiJ", "EJ", "Wt", "ql", "ETL", "QL", "ETL", "QL", "ETZ", "QL", "ETl", "QL", "tYl", "W", "tYl", "Wl", "tYl", "Wl", "tYJ", "Wl",
        "TiL", "WH", "Tig", "WL", "til", "WH", "tig", "WH", "TiJ", "E", "TiJ", "EJ", "TiJ", "EJ", "Wt", "qH", "ETJ", "QJ", "ETJ", "QH", "ETJ", "QH", "ETL", "Ql", "tY", "W", "tYl", "Wl", "tYl", "Wl", "tYJ", "Wl",
        "TiL", "WH", "Tig","WL", "til", "WH", "tiJ", "Wl", "TiJ", "E", "TiJ", "EJ", "TiJ", "EJ", "Wt", "ql", "ETL", "QL", "ETL", "QL", "ETZ", "QL", "ETl", "QL", "tYl", "W", "tYl", "Wl", "tYl", "Wl", "tYJ", "Wl","TiL", "WH", "Tig", "WL", "til", "WH", "tig", "WH", "", "", "", "", 
    };
    /// <summary>
    /// Song 10.
    /// </summary>
    string TenBai10 = "Sky";
    /// <summary>
    /// The first step, "wd", converts to "1938" and plays notes 19 and 38. The step "?B" converts
    /// to "6258", where 62 is skipped and only note 58 plays.
    /// </summary>
    string[] Bai10 = { "wd", "", "", "P", "P", "P", "d", "", "P", "", "d", "", "g", "", "P", "", "(h", "", "", "P", "P", "P", "", "", "D", "", "", "", "D", "", "P", "", "^d", "d", "d", "d", "d", "d", "d", "d", "d", "", "d", "", "d", "", "d", "", "qj", "", "", "j", "j", "j", "", "", "j", "", "", "", "j", "", "j", "", 
        "zw", "", "", "J", "J", "J", "z", "", "J", "", "z", "", "c", "", "J", "", "(v", "", "", "J", "J", "J", "", "", "Z", "", "", "", "Z", "", "J", "", "^z", "z", "z", "z", "z", "z", "z", "z", "Z", "", "z", "", "l", "", "J", "", "jq", "", "", "j", "j", "j", "", "", "j", "", "", "", "j", "", "j", 
        "wP", "", "", "P", "EP","P", "P", "P", "yP", "", "P", "", "EP", "", "P", "", "(o", "", "", "o", "wo", "o", "", "", "Eo", "", "", "", "wo", "", "o", "", "^d", "d", "d", "d", "9d", "d", "d", "d", "qd", "", "d", "", "9d", "", "d", "", "qp", "", "", "p", "pe", "p", "", "", "pt", "", "", "", "pe", "", "p", "", 
        "wP", "", "", "P", "EP","P", "P", "P", "yP", "", "P", "", "EP", "", "P", "", "(h", "", "", "h", "hw", "h", "", "", "hE", "", "", "", "hw", "", "h", "", "^d", "d", "d", "d", "9d", "d", "d", "d", "qD", "", "d", "", "9s", "", "P", "", "qp", "", "", "p", "ep", "p", "", "", "pt", "", "", "", "pe", "", "p", "", 
        "wP", "", "E", "P", "Py", "P", "PE", "P", "wP", "", "PE", "", "wP", "", "PE", "", "(o", "", "w", "o", "Eo", "o", "w", "", "(o", "", "w", "", "(o", "", "wo", "", "^d", "d", "9d", "d", "qd", "d", "9d", "d", "^d", "", "9d", "", "^d", "", "9d", "", "qp", "", "e", "p", "tp", "p", "e", "", "qp", "", "e", "", "qp", "", "ep", "", 
        "wP", "", "E", "P", "yP", "P", "EP", "P", "wP", "", "EP", "", "wP", "", "EP", "", "(h", "", "w", "h", "Eh", "h", "w", "", "(h", "", "w", "", "(h", "", "wh", "", "^d", "d", "9d", "d", "qd", "d", "9d", "d", "^d", "", "9d", "", "^d", "", "9d", "", "w", "", "J", "", "", "", "", "J", "", "", "", "", "l", "", "J", "", "w", "", "J", "", "", "", "", "J", "", "", "", "", "l", 
        "", "J", "", "w", "", "J", "", "", "", "", "J", "", "", "", "", "l", "", "J", "", "w", "", "J", "", "", "", "", "J", "", "", "", "", "l", "", "J", "", "w", "", "J", "", "", "", "", "J", "", "", "", "", "l", 
        "", "J", "", "w", "", "J", "", "", "", "", "J", "", "", "", "", "l", "", "J", "", "w", "", "J", "", "", "", "", "J", "", "", "", "", "l", 
        "", "J", "", "5wJ", "J", "J", "", "J", "J", "J", "", "j", "", "J", "", "z","","J", "", "J", "", "j", "", "J", "J", "J","J", "z", "", "c","","B", "", "j", "", "wJ", "", "j", "", "EyJ", "", "", "", "wj", "", "", "", "Eyz","", "c", "", "(v", "c", "c", "c", "wEv", "", "c", "", "(v", "", "", "", "wEv", "", "v", "", "^B", "", "?B", "9qz", "z", "","",
            "^z", "Z","","z","9qz","J","","","qj","","j","","etz","z", "z", "z", "qc","", "b", "", "etB", 
            "", "c", "", "wJ", "", "j", "", "EyJ", "", "", "", "wj", "", "", "", "Eyz","", "c", "", "(v", "c", "c", "c", "wEv", "", "c", "", "(v", "", "", "", "wEv", "", "v", "", "^B", "", "?B", "9qz", "z", "","",
            "^z", "z","","z","9q","J","","","qetj","","j","","z", "z", "z", "z", "qetc","", "b", "", "qetB", 
            "", "c", "", "wJ", "", "j", "", "EyJ", "", "", "", "wj", "", "", "", "Eyz","", "c", "", "(v", "c", "c", "v", "wE", "", "c", "", "(v", "", "", "", "wEv", "", "v", "", "^B", "", "?", "B", "9qz", "z", "","",
            "^z", "z","","z","9q","J","","","qj","","j","","etz","z", "z", "z", "qc","", "qb", "", "etB", 
            "", "c", "", "wJ", "", "j", "", "EyJ", "", "", "", "wj", "", "", "", "Eyz","", "c", "", "(v", "v", "v", "v", "wE", "", "c", "", "(v", "", "", "", "wEv", "", "v", "", "^B", "", "?", "B", "9qz", "z", "","",
            "^z", "Z","","z","9q","J","","","qetj","","j","","z", "z", "z", "z", "c", "", "b", "", "", "", "o", "", "w", "", "o", "", "", "", "o", "", "", "", "o", "", "", "", "o", "", "wh", "", "o", "", "", "", "o", "", "", "", "o", "", "", "", "o", "", "w", "", "o", "", "", "", "o", "", "", "", "o", "", "", "", "o", "", "wo", "", "h", 
        "o", "", "", "", "o", "", "", "", "o", "", "", "", "o", "", "w", "", "o", "", "", "", "o", "", "5", "", "o", "", "", "", "o", "", "w", "", "o", "", "", "", "o", "", "5", "", "o", "", "", "", "o", "", "wo", "", "h", 
        "o", "", "", "", "o", "", "5", "", "o", "", "", "", "o", "" };
    /// <summary>
    /// Song 11.
    /// </summary>
    string TenBai11 = "Back To Beautiful";
    /// <summary>
    /// The first step is the single note "9", which converts to "14" and needs one tap in either
    /// mode.
    /// </summary>
    string[] Bai11 = { "9", "", "e", "", "a", "S", "e", "", "0S", "","r", "a", "p", "", "r", "", 
        "Qa", "S", "eT", "", "S", "", "eT", "a", "p", "", "eT", "", "", "", "er", "",   
        "9", "", "Qe", "", "p", "", "QeS", "", "0a", "","Wra", "a", "", "p","Wr", "a", "Q", "",    
        "eTp", "", "", "", "eT", "", "", "", "eT", "", "", "", "eT", "",

        "9", "", "Qe", "", "a", "S","Qe", "", "0S", "", "Wr", "a", "p", "", "Wr", "", "Qp", "a",    
        "eT", "", "f", "", "eTG", "","S", "", "eT", "", "0", "", "eT", "",

        "9", "", "Qe", "", "p", "", "QeS", "", "0a", "", "Wra", "",  "a", "", "Wrp", "a",    
        "*a", "", "QeIp", "", "", "", "Qe", "", "", "", "Qe", "",  "p", "S","Qe", "",  
        "9p", "", "Qe", "p", "", "", "Qrp", "", "0", "", "Wr", "",  "p", "S","WT", "", 
        "QO", "", "eTO", "O",  "", "O","erp", "", "Q", "", "eT", "",  "a", "S","er", "S", 
        "9p", "", "Qe", "p", "", "", "Qrp", "", "0", "", "Wr", "",  "Ia", "",  "WT", "",  
        "QIp", "", "eT", "", "", "er", "", "", "", "eGj", "","Gj", "","Q", "", "SG", "2", "","6", "",  
         "Qak", "", "6", "", "3OH", "", "7", "","W", "", 
         "7OH", "OH", "$", "IG","*IG","","Q", "","*", "","$", "",  
         "*", "", "eGj", "", "*","SG", "2", "", "6", "",  
         "9ak", "", "6", "", "3OH", "", "7", "", "0", "",  
        "7OH", "OH", "$", "ISG","*ISG","","Q", "","*", "", "Q", "", "*", "", "Q", "", "*", "", 
        "2", "", "6f", "", "QG", "", "6k", "", "3", "", "7f", "", "WG", "", "7L", "", "$k", "", "*j", "", "QH", "", 
         "*G", "", "$", "", "*Gj", "", "eGj", "", "*","SG", "2", "", "6", "",  
         "9ak", "", "6", "", "3OH", "", "7", "", "0", "",  
        "7OH", "OH", "$", "IG","*IG","","Q", "","*", "","$", "", 
        
        "", "","p", "", "a", "p","29", "", "", "9Qep", "", "", "9QeI", "", "", "29","", "", "j", "29", "k", "j" ,"30","", "", "0WrL", "", "k", "0WrH","", "", "", "30O", "",    
         "O", "30I", "I", "",  "$Q", "", "", "*Qep", "", "u", "*QeI", "", "", "", "30", "Gj", "",  
         "30SG", "SG", "",  "$Q", "", "", "*Qep", "", "u", "*QeI", "", "j", 
         "", "*QeG", "", "j", "*Qe", "k", "j", "29", "", "", "9Qep", "",
          "", "9QeI", "", "", "", "29", "", "j", "29", "k", "j" ,"30","", "",
           "0WrL", "", "k", "0WrH","", "", "", "30O", "",    
         "O", "30I", "I", "",  "$Q", "", "", "*Qep", "", "u", "*QeI", "", "", "", "30", "Yj", "",  
         "30SG", "SG", "",  "$Q", "", "", "*Qep", "", "u", "*QeI", "", "", 
         "", "*Qe", "", "", "*Qe", "", "", };
    /// <summary>
    /// Song 12.
    /// </summary>
    string TenBai12 = "Issues";
    /// <summary>
    /// The first step, "*TD", converts to "132539" and plays notes 13, 25 and 39.
    /// </summary>
    string[] Bai12 = { "*TD", "", "S", "", "","","*", "","Ti", "","D", "","g", "", "", "D",
         "(YD", "", "S", "", "", "", "(", "", "Yo", "", "", "", "", "", "S", "D",
         "8tD", "", "D", "D", "D", "", "H", "","YO", "", "", "", "", "", "S", "D", 
         "*TD", "", "D", "D", "D", "", "H", "", "YO", "", "", "", "", "", "D", "",
         "*TD", "", "S", "", "", "", "", "", "Ti", "","D", "","g", "", "", "D",
         "(YD", "", "S", "", "", "", "", "", "Yo", "", "", "", "", "", "S", "D",
         "8tD", "", "D", "D", "D", "", "H", "YO", "", "", "", "", "", "S", "D", 
         "*TD", "", "D", "D", "D", "", "H", "", "YO", "", "", "", "", "", "D", "",
         "*TSg", "", "", "", "Sg", "", "", "", "Ti", "", "", "", "", "", "", "", "(YDh", "", "", "", "Dh", "", "", "", "Yo", "", "D", "", "D", "",
         "(Yg", "", "WYODH", "", "", "", "DH", "", "DH", "", "sl", "", "PJ", "", "OH", "", "oh", "",
         "qtig", "", "", "", "", "", "", "", "iO", "", "", "", "", "", "D", "",
         "*TSg", "", "", "", "Sg", "", "", "", "Ti", "", "", "", "", "", "", "", "(YDh", "", "", "", "Dh", "", "", "", "Yo", "", "D", "", "D", "",
         "(Yg", "", "WYODH", "", "", "", "DH", "", "DH", "", "sl", "", "PJ", "", "OH", "", "oh", "",
         "qtig", "", "", "", "", "", "", "", "iO", "","l", "l", "", "", "J", "J", "!*", "", "H", "", "", "", "", "", "TiO", "", "J", "J", "J", "", "J", "J", "@(", "", "l", "", "", "", "", "", "YoP", "", "J", "J", "", "", "L", "L", "%W", "",
         "l", "l", "", "", "J", "J", "YOs", "", "H", "J", "", "", "H", "g", "4q", "", "", "", "", "", "", "", "iOs", "", "l", 
         "l", "", "", "J", "J", "!*", "", "H", "", "", "", "", "", "TiO", "", "J", "J", "", "J", "J", "@(", "", "l", "", "", "", "", "", "YoP", "", 
         "l", "L", "", "", "L", "", "%W", "",
         "l", "l", "", "", "J", "J", "YOs", "", "H", "J", "", "", "H", "H", "4q", "", "g", "", "", "", "", "", "iOs", "", "H", "J", "", "", "H", "H", 
         "!*", "", "g", "", "", "", "", "", "TiO", "", "", "", "", "", "", "", "@(", "", "", "g", "J", "J", "J", "J", "J", "", "H", "J", "l", "", "H", "",  };
    /// <summary>
    /// Song 13.
    /// </summary>
    string TenBai13 = "Ignite";
    /// <summary>
    /// The first step, "WYOk", converts to "20273247" and plays notes 20, 27, 32 and 47.
    /// </summary>
    string[] Bai13 = { "WYOk", "", "k", "k", "", "k", "QTIJ", "", "", "J", "", "J", "0ruH", "", "H", "", "", "H", "", "", "H", "H", "", "H", "0ruH", "", "H", "H", "", "H", "QTIJ", "", "", "J", "", "J",  
         "WYOk", "", "k", "", "", "k", "", "", "k", "k", "", "k", "WYOk", "", "k", "k", "", "k", "QTIJ", "", "", "J", "", "J", "0ruH", "", "H", "", "", "H", "", "", "H", "H", "", "H", "0ruH", "", "H", "H", "", "H", "QTIZ", "", "", "Z", "", "Z",
        "", "", "", "", "", "", "", "", "", "", "", "", "Wk", "", "k", "YOk", "", "k", "QJ", "", "", "TIJ", "", "J","0H", "", "H", "ru", "", "H", "0", "", "H", "H", "ru", "H", "0H", "", "H", "ruH", "", "H", "QJ", "", "", "TIJ", "", "J",
        "Wk", "", "k", "YO", "", "k", "W", "", "k", "YOk", "", "k", "Wk", "", "k", "YOk", "", "k", "QJ", "", "", "TIJ", "", "J","0H", "", "H", "ru", "", "H", "0", "", "H", "H", "ru", "", "H", "0H", "", "H", "ruH", "", "H", "QZ", "", "", "TIZ", "", "Z",  
        "Wk", "", "k", "YO", "", "k", "W", "", "k", "YOk", "", "k", "Wk", "", "D", "YOk", "", "D", "QJ", "", "D","TIJ", "", "D", "0H", "H", "ru", "", "H", "0", "", "D", "ruH", "", "D", "0H", "", "D", "ruH", "", "D", "QJ","", "D", "TIJ","","D", 
        "Wk", "", "k", "YO", "", "k", "W", "", "D", "YOk", "", "D", "Wk", "",  "D", "YOk", "",  "D", "QJ","", "D","TIJ","","D", "0H", "H", "ru", "", "H", "0", "", "D", "ruH", "", "D", "0H", "", "D", "ruH", "", "D", "QZ","", "D", "TIx","","Z",
        "Wk", "k", "", "","k", "", "", "", "", "", "WrYDZ","", "", "", "", "","WrY", "", "", "", "", "", "WrY", "", "", "", "", "", "WrY","", "WrY","WrY","", "WrY", "QEY", "", "", "", "", "", "QEY", "", "",
         "", "", "", "QEY", "", "", "", "", "", "QEY", "", "", "", "", "", "Wrufx","", "", "", "", "", "Wru","", "","","", "","Wru", "","", "", "", "", "Wru","", "Wru","Wru","", "Wru",
         "WTufx", "", "", "", "", "", "WTu", "", "", "", "", "", "WTu", "", "", "", "", "","WTuGC","", "", "", "", "", 
        "WDZ", "", "", "Y", "", "", "r", "", "", "Y", "", "", "W", "", "", "Y", "", "", "r", "", "", "Y", "", "",
         "QDZ", "", "", "Y", "", "", "E", "", "", "Y", "", "", "Q", "", "", "Y", "", "", "E", "", "", "Y", "", "", 
         "0fx", "", "", "u", "", "", "r", "", "", "u", "", "", "0", "", "", "u", "", "", "r", "", "", "u", "", "", 
         "*fx", "", "", "u", "", "", "T", "", "", "u", "", "", "*", "", "", "u", "", "", "TGC", "", "", "u", "", "", 
         "WDZ", "", "", "Y", "", "", "r", "", "", "Y", "", "", "W", "", "", "Y", "", "", "r", "", "", "Y", "", "", 
         "QDZ", "", "", "Y", "", "", "E", "", "", "Y", "", "", "Q", "", "", "Y", "", "", "E", "", "", "Y", "", "", 
         "0fx", "", "", "u", "", "", "r", "", "", "u", "", "", "0", "", "", "u", "", "", "r", "", "", "u", "", "", 
         "*fx", "", "", "u", "", "", "T", "", "", "u", "", "", "*", "", "", "u", "", "", "TGC", "", "", "","","", 
         "Wk", "", "", "Y", "", "", "QJ", "", "", "T", "", "", "0H", "", "", "r", "", "", "u", "", "", "H", "", "", "0J", "", "", "rk", "", "", "QJ", "", "", "TG", "", "", 
         "WH", "", "", "Y", "", "", "O", "", "", "", "", "", 
         "Wk", "", "", "Y", "", "", "QJ", "", "", "T", "", "", "0H", 
         "", "", "r", "", "", "u", "", "", "H", "", "", "0J", "", "", "rk", "", "", "QJ", "", "", "TG", "", "", 
         "WH", "", "", "Y", "", "", "O", "", "", "", "", "", };
    /// <summary>
    /// Song 14.
    /// </summary>
    string TenBai14 = "Millionaire";
    /// <summary>
    /// The first step, "8qe", converts to "121721" and plays notes 12, 17 and 21.
    /// </summary>
    string[] Bai14 = { "8qe", "", "g", "8qeg", "", "g", "8qeg", "h", "h", "8qe", "g", "", "8qeg", "", "", "", 
         "9qE", "", "g", "9qEg", "", "g", "9qEg", "h", "h", "9qE", "g", "", "9qEg", "", "", "", 
         "9qe", "", "g", "9qeg", "", "", "9qeh", "", "h", "9qe", "j", "", "9qej", "", "h", "",
         "9qe", "", "g", "9qeg", "", "", "9qeh", "", "h", "9qe", "j", "", "9qEj", "", "h", "", 
         "8qe", "", "g", "8qeg", "", "g", "8qeg", "h", "h", "8qe", "g", "", "8qeg", "", "", "", 
         "9qE", "", "g", "9qEg", "", "g", "9qEg", "h", "h", "9qE", "g", "", "9qEg", "", "", "", 
         "9qe", "", "g", "9qeg", "", "", "9qeh", "", "h", "9qe", "j", "", "9qej", "", "h", "",
         "9qe", "", "g", "9qeg", "", "", "9qeh", "", "h", "9qe", "j", "", "9qEj", "", "h", "", 
         "8qei", "", "i", "8qei", "i", "i", "8qei", "i", "i", "8qe", "p", "",
         "8qe", "", "i", "", "9qEi", "", "i", "9qEi", "i", "i", "9qEi", "i", "i", "9qE", "p", "",
         "9qE", "Y", "Y", "", "9qeY", "", "Y", "9qeY", "Y", "Y", "9qeY", "Y", "Y", "9qe", "i", "",
         "9qe", "i", "i", "i", "9qei", "", "i", "9qei", "i", "", "9qei", "i", "i", "9qe", "p", "",
         "9qEi", "", "p", "", "8qeg", "h", "j", "8qeh", "ig", "", "8qeg", "i", "i", "8qei", "i", "i", "8qei", "t", "", "",
         "9qE", "", "i", "9qE", "i", "", "9qEi", "i", "i", "9qEi", "i", "i", "9qEi", "t", "g", "f",
         "9qeg", "h", "j", "9qeh", "g", "", "9qeig", "i", "i", "9qei", "i", "i", "9qei", "p", "", "",
         "9qeg", "h", "ij", "9qeh", "g", "", "9qeg", "i", "id", "9qei", "i", "ih", "9qEi", "i", "", "",};
    /// <summary>
    /// Song 15.
    /// </summary>
    string TenBai15 = "Tired";
    /// <summary>
    /// The first step, "7", converts to "11". The fourth step, "rj", converts to "2345", but as
    /// step 3 it still needs only one tap.
    /// </summary>
    string[] Bai15 = { "7", "Q", "r","rj","","QG" , "7", "Q", "5", "9", "w", "wf", "",  "9G" , "5", "9","2","6","9","9j","","6f","2","6f","6","0","ed","ef","","0d","6","0",
         "7", "Q", "rd","rj","","QG" , "7", "Q", "5", "9", "w", "wf", "",  "9G" , "5", "9","2","6","9d","9j","","6f","2","6f","6","0","ed","ef","","0d","6","0",
         "3","7","0","0SL","","7dz","3","7","$","9","Q","QSL","","9dz","$","9","5","9","w","wSL","","9dz","5","9SL","6","0","eSL","eGC","","0SL","6","0ak",
         "7", "Q", "r","rj","","QG" , "7", "Q", "5", "9f", "wd", "wf", "",  "9G" , "5", "9","5","9f","wd", "wf", "",  "9G" , "5", "9","5","9","w", "w", "",  "9","5","9", "7Qr","","Iad",
         "7Qr","Iad", "", "7Qr", "", "59woad", "", "oaf", "59woaG", "oaG", "", "59w","", "269", "", "Ipd","269", "Ipd", "", "269", "", "60epd", "", "pf", "60epG", "pG", "", "60epf","pd",
         "7Qr","","Iad", "7Qr","Iad", "", "7Qr", "", "59woad", "", "oaf", "59woaG", "oaG", "", "59w","", "269", "", "","269", "", "d","269d","j","60ej","G","G","60ef","f","d","60ed","",
         "7Qr","","Iad", "7Qr","Iad", "", "7Qr", "", "59woad", "", "oaf", "59woaG", "oaG", "", "59w","", "269", "", "Iad","269", "Iad", "", "269", "", "60epd", "", "pf", "60epG", "pG", "", "60epf","pd",
         "7Qr","","Iad", "7Qr","Iad", "", "7Qr", "", "59woad", "", "oaf", "59woaG", "oaG", "", "59w","", "269", "", "","269", "", "d","269d","j","j","G","G","f","f","d","d","",
         "7QrIaf","","","7Qrf","", "S", "59woad","","","","","","","", "269pdh","","","269pG", "", "d","60epf","","","","","","","","f","d","7Qrpf","","","7Qrpf", "", "$G", "59wpd","","","","","","","", "269pdh","","","269dG", "", "d","60ed","j","j","G","G","f","f","d","d","", };
    /// <summary>
    /// Song 16.
    /// </summary>
    string TenBai16 = "Malibu";
    /// <summary>
    /// The first step, "%P", converts to "0834" and plays notes 8 and 34.
    /// </summary>
    string[] Bai16 = { "%P", "s", "(", "s", "Ws", "s", "(", "s", "Ws","", "(", "O", "*S", "S", "@", "S", "%s", "", "(", "", "W", "", "(", "", "Ws", "", "(", "", "*", "", "@", "",
         "(ws", "D","8", "D", "(wD", "s", "(", "D","qWg","","*","","qWg","D","*","s","(wD", "D",  "8", "D",
         "(wD", "s", "(", "D","qWg","","*","g","qWg","D","*","s", 
         "%s", "", "%8(", "", "%8(", "", "%8(", "", "%8(","","%8(O", "O", "%*(S", "S", "%*(S", "D", "%", 
         "s", "%8(", "", "%8(", "", "%8(", "", "%8(", "", "%8(", "O", "%*(S", "", "%*(S", "s", "%", 
         "s", "%8(", "", "%8(", "", "%8(", "", "%8(","","%8(O", "O", "%*(P", "", "%*(P", "O", "%", "O",
         "%8(", "", "%8(", "", "%8(", "", "%8(", "", "%8(", "",  "%*(", "",  "%*(", "",  
         "%P", "s", "(", "s", "Ws", "s", "(", "s", "Ws", "", "(", "O", "*S", "S", "@", "S", "%s", "", "(", "","W", "","(", "","W", "","(", "","*", "","@", "",
         "(ws", "D","8", "D", "(wD", "s", "(", "D","qWg","","*","","qWg","D","*","s","(wD", "D",  "8", "D",
         "(wD", "s", "(", "D","qWg","","*","g","qWg","D","*","s", 
         "4s", "","q","8","q","8","","^","","*","q","*P","wP","(s","8","%s","","(","8","(","W","(","8","5","","(","8","(","tP","t","s","s",
         "4", "","q","8","q","8","","^","","*","q","*P","wP","(","8s",
         "%","s","(","8","(","W","(","8","5","","(","8","(O", "tP","t","O","O",
         "4", "","q","8","q","8","","^","","*","q","*","wP","(","8D","%s","","(","8","(","W","(","8","5","","(","8","(O", "tP","t","O","O",
         "4", "","q","8","q","8","","^","","*","q","*","wP","(","*D","%s","","(","8","(","W","(","8","5","","(","8","(", "t","t","","", 
    };
    /// <summary>
    /// Song 17.
    /// </summary>
    string TenBai17 = "The Spectre";
    /// <summary>
    /// The first step, "!", converts to "01". Step 3, "0H", converts to "1644" and needs a single
    /// tap because of Init's override.
    /// </summary>
    string[] Bai17 = { "!", "%", "*", "0H", "WH", "k", "L", "", "6", "0", "e", "TL", "u", "k","","H","3","7","0","WG","r","","","","7D","QD","r","YS","I","a","","O",
        "!", "%", "*", "0H", "WH", "k", "L", "", "6", "0", "e", "TL", "u", "k","","H","3","7","0","WG","r","","","","7D","QD","r","YG","I","D","f","",
        "!", "%", "*", "0H", "Wx", "Z","L", "k", "6L", "0","e","T", "uk","", "", "H","3","7","0","W","r","","","","7","Q","rG","Yj","I","","H","L",
        "!", "%", "*", "0", "Wx", "Z","L", "k", "6L", "0","e","T", "uk","", "", "H","3","7","0","W","r","","H","G","7","Q","rf","YD","I","", "a","S",

        "!", "%", "*", "0", "WSH","0SH","*SH","0SH","6","0","eG","Tf","uf","Tfk","e","Tfk","3","7","0","W","r","Wf","0f","WG","7","Q","rf","YG","I", "Yj","8","YH",
        "!", "%", "*", "0", "WSH","0SH","*SH","0SH","6","0","eG","Tf","uf","Tfk","e","Tfk","3","7","0","W","r","Wf","0f","WG","7","Q","rf","YD","I","", "a","S",
        "*WTS", "", "H", "L", "x","", "x", "k", "60eL", "","x","L", "j", "", "", "", "0ruH", "", "H", "G", "f", "", "L", "f", "7QrG", "", "G", "H", "D", "",  "", "",

        "*WTS", "", "H", "L", "x","", "x", "k", "60eL", "","x","L", "j", "", "", "", "0ruH", "", "H", "G", "f", "", "L", "f", "7QrG", "", "G", "H", "D", "",  "", "",
        "*WTS", "", "*WTH", "L", "*WTx", "", "*WTx", "k", "60eL", "", "60ex", "L", "60ej", "", "60e", "","0ruH","0ru","0ruH","0ruG","0ruf","0ru","0ruL","0ruf","7QrG","G","G","H","D","","","", 
    };
    /// <summary>
    /// Song 18.
    /// </summary>
    string TenBai18 = "All Falls Down";
    /// <summary>
    /// The first step, "g", converts to "41". The step "$*Q" converts to "061318" and plays notes
    /// 6, 13 and 18.
    /// </summary>
    string[] Bai18 = { "g", "","S", "P", "$*Q", "", "P", "","g","S","","s","%(W","","","","","s","s","","*WTS","","S","","D","","g","S","^qE","","","","g",
          "S","","P", "$*Q", "", "P", "","g","S","","s","%(W","","","","","s","s","","*WTS","","S","","D","","g","S","^qE","","","",
         "D", "g","","G", "$*Q", "", "G", "","G","","g","","%(Ws","","s","","","s","H","","^qEg","","g","","48qD","","g","","$*QP","","","P",
          "g","S","","P", "$*Q", "", "", "", "", "P", "g", "", "%(WD","","","s","s","","s","",
         "S","","","","","","","","","","", "g","","S","P", "$","","*P","","Qg","S","E","s","%","","(","","W","s","ts","","*S","","WS","","TD","","ig","S","^","","q","","Eg","S","T","P", "$","","*P", "","ig","S","^","","q","","ED","g","T","G","$","","*G","","QG","","Eg","",
         "%s","","(s","","W","s","tH","","^g","","qg","","4D","","8g","","$P","","*","P","Qg","S","E","P", "$","","*","","Q","P","Eg","","%D","","(","","W","s","s","","S","","","","","","","","","","S","","g","","H","","*QPJ","","","","OH","","","","(WYD","","","","YD","","","TS", "WTig","","OH","","","","","","qE","","S","","g","","H","","*QPJ","","","","OH","","","","(WYD","","","",
          "YD","","","TS", "WTig","","OH","","","","","","qE","","","","ig","","OH","","*QPJ","","*Q","","*QOH","","*Q","","(WYD","","(W","","(WYD","","(WTS","","qEig","","qEOH","","8qYD","","8qig","","*QEP", "","*Q","","*QYP","","*QYO","","(WYO","","(W","","(WYS","","(W","","(WYD","","(W","","(WYP","","(WYO","","(WYO","", 
          "(W","","(WYS","","(W","","(WYD","","","", "gc","","SL","PJ","$Q","","","","QETg","","S","s","%W","s","","","WtY","","","s","*TS","","S","","TiOD","","g","S","^E","","","","Tigc","","SL","PJ","$Q","","","","QETg","","S","s","%W","s","","","WtY","","","s","*TS","","S","","TiOD","","g","S","^E","","","","TiDZ","",  
         "gc","","$QGC","","GC","","ETGC","","gc","sl","%W","sl","","","tYHV","","HV","","^Egc","","gc","","%WDZ","", "gc","PJ","$Q","","","P","QETg","","S","P","$Q","","","","QETS", "","S","s","%W","s","","","WtYD","","","","qETS","","","","","","","","","","","", };
    /// <summary>
    /// Song 19, the highest BaiChon value.
    /// </summary>
    string TenBai19 = "DarkSide";
    /// <summary>
    /// The first step, "rh", converts to "2343" and plays notes 23 and 43; the entries alternate
    /// with empty rest steps.
    /// </summary>
    string[] Bai19 = { "rh", "","uj","","ok","","9dG","","e","","y","","I","","8","","wf","","tG","","uh","","wa","","y","","Qp","","y","","0","",
         "rh", "","uj","","ok","","9dG","","e","","yd","","Idh","","8","","w","","to","","u","","9I","","e","","yI","","Io","","3u","","7o","","0p","","wa","","2yI","","6","","9","","Q","","1","","5u","","8I","","0o","","5r","","9","","$e","","9","","3","","7o","","0p","","wa","","2yI","","6","","9y","","Qyo","","1","","5","","8o","","0","","2I","", "6","","9I","","Qo","",
          "30uo", "", "0wr", "","0wruo", "", "0wr", "", "5wo", "p", "wrya","","wry","","wry","","18tu","","80w","","80wts","","80w","a", "29p","", "9Qe", "", "9QeyI", "", "9Qe", "", "30u", "", "0wr", "","0wruo", "", "0wr", "", "5wo", "p", "wrya","","wry","","wry","","18tu","","80w","","80wts","","80w","a", "29to","", "9Qe", "", "9QeyI", "", "9Qe", "", "30ru", "", "0wru", "", "0wrI", "", "0wryo", "",
         "5w", "", "wryo", "","wryp","","wrya","","18", "", "80wo","","80wp","","80wa","","29s","","9Qea","","9Qep","","9Qeo","", "30oh", "", "0wr", "", "0wroh", "", "0wr", "",
          "5woh", "pj", "wryak", "","wry","","wryd","","18uf","","80w","","80wsl","","80w","ak", "29pj", "","","", "9eyIG", "", "","", "30oh", "", "","", "0wroh", "", "", "5wdz", "ak", "pj", "wryak", "","","", "wryd", "", "18uf","", "","", "80wsl", "", "", "29ak", "pj", "", "9Qe", "", "IG", "", "9Qe", "",
          "30oh", "", "","", "0wroh", "", "", "5wdz", "ak", "pj", "wryak", "","","", "wryd", "", "18uf", "","","", "80wsl", "", "", "29ak", "pj", "", "9Qe", "", "IG", "", "9Qe", "", 
         "30uf", "", "uf", "", "0wrIG", "", "oh", "5w", "", "", "wryoh", "", "pj", "", "wryak", "", "18", "", "oh", "", "80wpj", "", "ak", "29", "sl", "", "9Qeak", "", "pj", "", "9Qeoh", "",
          "30oh", "", "","", "0wroh", "", "", "5w", "oh", "pj", "wryak", "","","", "wryd", "", "18uf", "","","", "80wsl", "", "", "29ak", "pj", "", "9Qe", "", "IG", "", "9Qe", "", "0", "", };
}
