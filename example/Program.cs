// The start: plays the Unity host. It sets what a scene and the saved prefs would hold, creates
// the real scripts, sends the engine's messages and presses each button once.
using System.Reflection;
using UnityEngine;

PlayerPrefs.SetString("ads", args.Length > 0 ? args[0] : "");
PlayerPrefs.SetString("banner", "saved-banner-id");
PlayerPrefs.SetString("full", "saved-full-id");
Application.bundleIdentifier = "com.example.game";
var ads = new AdManger();
foreach (var (field, value) in new[] { ("Android_Banner", "android-banner-id"), ("Android_FullAD", "android-full-id"), ("Android_more_App", "https://example.com/more-apps") })
    typeof(AdManger).GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(ads, value);

ads.SendMessage("Awake");
ads.SendMessage("Start");
ads.showBanner();
ads.showfullAd();
ads.reloadFullAd();
ads.More();
ads.RateUs();
new Backsript().goback();
Input.touches = new[] { new Touch { phase = TouchPhase.Moved, deltaPosition = new Vector2(5, 5) } };
new Draging_Script { vertical = true, horizontal = true }.SendMessage("FixedUpdate");
ads.Exit();
