using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// One class: the stand-ins' state is static.
public class JobTests
{
    /// <summary>
    /// Console stays redirected to this writer after the call returns, until the next call replaces
    /// it. Empty entries are dropped, so the newline that ends the last line adds no blank item.
    /// </summary>
    static string[] Lines(Action action)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        action();
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    /// <summary>
    /// The field names must match the private fields exactly, because a wrong name makes GetField
    /// return null and SetValue then throws.
    /// </summary>
    static AdManger AdMangerIn(string ads)
    {
        PlayerPrefs.SetString("ads", ads);
        PlayerPrefs.SetString("banner", "saved-banner");
        PlayerPrefs.SetString("full", "saved-full");
        var manager = new AdManger();
        foreach (var (field, value) in new[] { ("Android_Banner", "android-banner"), ("Android_FullAD", "android-full"), ("Android_more_App", "more-apps") })
            typeof(AdManger).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(manager, value);
        return manager;
    }

    /// <summary>
    /// For the ads value, able expects the serialized Android ids, unable expects the saved prefs,
    /// and any other value expects the fixed ids listed.
    /// </summary>
    [Theory]
    [InlineData("able", "android-banner", "android-full")]
    [InlineData("unable", "saved-banner", "saved-full")]
    [InlineData("other", "ca-app-pub-3940256099942544/6300978111", "ca-app-pub-3940256099942544/1033173712")]
    public void StartPicksTheIdsByTheAdsPrefAndLoadsBothAds(string ads, string bannerId, string fullId)
    {
        var manager = AdMangerIn(ads);
        Assert.Equal(new[] { "DontDestroyOnLoad", $"BannerView {bannerId} Banner Bottom", $"InterstitialAd {fullId}",
            $"BannerView {bannerId} LoadAd", $"InterstitialAd {fullId} LoadAd" },
            Lines(() => { manager.SendMessage("Awake"); manager.SendMessage("Start"); }));
    }

    [Fact]
    public void AdButtonsShowReloadAndExitQuitsThenDestroysBoth()
    {
        var manager = AdMangerIn("able");
        // Start runs outside Lines, so the lines for creating and loading the ads stay out of the
        // expected list. Awake is not called, so no DontDestroyOnLoad line appears.
        manager.SendMessage("Start");
        Assert.Equal(new[] { "BannerView android-banner Show", "InterstitialAd android-full Show",
            "InterstitialAd android-full Destroy", "InterstitialAd android-full", "InterstitialAd android-full LoadAd",
            "Quit", "BannerView android-banner Destroy", "InterstitialAd android-full Destroy" },
            Lines(() => { manager.showBanner(); manager.showfullAd(); manager.reloadFullAd(); manager.Exit(); }));
    }

    [Fact]
    public void MoreOpensTheMoreAppsPageAndRateUsTheStorePageOfTheBundle()
    {
        var manager = AdMangerIn("able");
        // Set here because the static value would otherwise be whatever an earlier test left.
        Application.bundleIdentifier = "com.example.game";
        Assert.Equal(new[] { "OpenURL more-apps", "OpenURL https://play.google.com/store/apps/details?id=com.example.game" },
            Lines(() => { manager.More(); manager.RateUs(); }));
    }

    [Fact]
    public void BackLoadsSceneOne() =>
        Assert.Equal(new[] { "LoadScene 1" }, Lines(new Backsript().goback));

    [Theory]
    [InlineData(true, false, 1, TouchPhase.Moved, "Rotate 1 0 0 World")]
    [InlineData(false, true, 1, TouchPhase.Moved, "Rotate 0 2 0 World")]
    [InlineData(true, true, 2, TouchPhase.Moved, null)]
    [InlineData(true, true, 1, TouchPhase.Stationary, null)]
    public void OneMovingFingerTurnsTheObject(bool vertical, bool horizontal, int fingers, TouchPhase phase, string turn)
    {
        var drag = new Draging_Script { vertical = vertical, horizontal = horizontal };
        var touch = new Touch { phase = phase, deltaPosition = new Vector2(10, 5) };
        // Two fingers repeat the same touch, so only the finger count differs from a row that
        // turns. The Stationary row keeps one finger, so only the phase differs.
        Input.touches = fingers == 1 ? new[] { touch } : new[] { touch, touch };
        Assert.Equal(turn == null ? new string[0] : new[] { turn }, Lines(() => drag.SendMessage("FixedUpdate")));
    }
}
