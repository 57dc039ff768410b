/*
 * Runs Program.Main with a count of car shop openings and captures console output, so the tests
 * can check the Unity Ads setup, the interstitial left after scene start, showAdMobInterstitial's
 * results, and the car shop's ad messages. Each test sets the static fields it depends on first,
 * because state carries over between runs.
 */
using System;
using System.IO;
using GoogleMobileAds.Api;
using UnityEngine.Advertisements;
using Xunit;

// One class, as the tests share static state and standard output.
public class AdManagerTests
{
    static string Run(string openings)
    {
        var output = new StringWriter();
        // Stub Debug.Log also writes to Console, so output captures every message Main prints.
        Console.SetOut(output);
        Program.Main(new[] { openings });
        return output.ToString();
    }

    [Fact]
    public void AwakeInitializesUnityAdsOnlyWhereSupported()
    {
        Advertisement.isSupported = false;
        Advertisement.initializedGameId = null;
        Assert.Contains("Platform not supported", Run("0"));
        Assert.Null(Advertisement.initializedGameId);

        Advertisement.isSupported = true;
        Assert.Contains("Unity ads init", Run("0"));
        Assert.Equal("UNITY_ADS_GAME_ID", Advertisement.initializedGameId);
    }

    [Fact]
    public void SceneStartLeavesALoadedInterstitial()
    {
        AdManager.interstitial = null;
        // Passing "0" runs only Awake and Start, with no car shop openings.
        Run("0");
        Assert.True(AdManager.interstitial.IsLoaded());
    }

    [Fact]
    public void ShowAdMobInterstitialShowsOnlyALoadedAd()
    {
        AdManager.interstitial = null;
        Assert.False(AdManager.showAdMobInterstitial());
        Assert.True(AdManager.interstitial.IsLoaded());

        // A shown stub ad reports not loaded, so the next assertion needs a fresh, loaded ad in
        // the field.
        Assert.True(AdManager.showAdMobInterstitial());
        Assert.True(AdManager.interstitial.IsLoaded());

        // A new stub ad stays unloaded until LoadAd, so this show is expected to fail.
        AdManager.interstitial = new InterstitialAd("ADMOB_INTERSTITIAL_AD_UNIT_ID");
        Assert.False(AdManager.showAdMobInterstitial());
        Assert.True(AdManager.interstitial.IsLoaded());
    }

    [Fact]
    public void CarShopTriesTheAdOnHalfOfTheOpenings()
    {
        string output = Run("100");
        Assert.Contains("Ad shown : True", output);
        Assert.Contains("Ad shown : False", output);
    }
}
