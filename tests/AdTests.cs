using System;
using System.Collections.Generic;
using MyApp.Api;
using MyApp.Common;
using MyApp.Stubs;
using Xunit;

namespace MyApp.Tests {
  public class AdTests {
    // RewardVideoAd.Instance reads the factory once, so its client is registered here, before any
    // test touches it.
    private static readonly Reward coins = new Reward { Type = "coin", Amount = 10 };
    private static readonly RewardVideoAdClient rewardClient = new RewardVideoAdClient(coins);

    /// <summary>
    /// xUnit builds a new instance for each test, so this runs before every test and registers the
    /// rewarded client again even if another class replaced it.
    /// </summary>
    public AdTests() {
      MyAppClientFactory.RewardVideoAd = rewardClient;
    }

    [Fact]
    public void BannerLoadsShowsHidesAndIsDestroyed() {
      var client = new BannerAdClient();
      MyAppClientFactory.BannerAd = client;
      var banner = new BannerAd(AdPosition.BottomLeft);
      var seen = new List<string>();
      banner.OnAdLoaded += (sender, args) => { Assert.Same(banner, sender); seen.Add("loaded"); };
      banner.OnAdOpened += (sender, args) => { Assert.Same(banner, sender); seen.Add("opened"); };
      banner.OnAdClosed += (sender, args) => { Assert.Same(banner, sender); seen.Add("closed"); };

      banner.LoadAd();
      Assert.True(banner.IsLoaded());
      banner.ShowAd();
      banner.HideAd();
      banner.Destroy();

      // Only BannerAdClient.Create sets Position, so this shows that the constructor's position
      // reached it.
      Assert.Equal(AdPosition.BottomLeft, client.Position);
      Assert.Equal(new[] { "loaded", "opened", "closed" }, seen);
      Assert.False(banner.IsLoaded());
    }

    [Fact]
    public void InterstitialLoadsAndIsUsedUpWhenShown() {
      MyAppClientFactory.InterstitialAd = new InterstitialAdClient();
      var interstitial = new InterstitialAd();
      var seen = new List<string>();
      interstitial.OnAdLoaded += (sender, args) => { Assert.Same(interstitial, sender); seen.Add("loaded"); };
      interstitial.OnAdOpened += (sender, args) => { Assert.Same(interstitial, sender); seen.Add("opened"); };
      interstitial.OnAdClosed += (sender, args) => { Assert.Same(interstitial, sender); seen.Add("closed"); };

      interstitial.LoadAd();
      interstitial.ShowAd();

      Assert.Equal(new[] { "loaded", "opened", "closed" }, seen);
      // The interstitial stub clears its flag when shown, so one load serves one show.
      Assert.False(interstitial.IsLoaded());
    }

    [Fact]
    public void RewardVideoDeliversTheClientsRewardAndCompletes() {
      var video = RewardVideoAd.Instance;
      Reward rewarded = null;
      var completed = false;
      video.OnAdRewarded += (sender, args) => { Assert.Same(video, sender); rewarded = args; };
      video.OnAdCompleted += (sender, args) => { Assert.Same(video, sender); completed = true; };

      video.SetUserId("player-1");
      video.LoadAd();
      video.ShowAd();

      Assert.Equal("player-1", rewardClient.UserId);
      // Same rather than Equal: the wrapper must hand on the client's own Reward object, 10 coin,
      // without copying it.
      Assert.Same(coins, rewarded);
      Assert.True(completed);
    }

    [Fact]
    public void ShowBeforeLoadDeliversTheClientsFailureUnchanged() {
      var client = new InterstitialAdClient();
      MyAppClientFactory.InterstitialAd = client;
      var interstitial = new InterstitialAd();
      FailedEventArgs sent = null, received = null;
      // Listening on the client itself captures the exact args the stub creates, so the final
      // check can compare them by reference.
      client.OnAdFailed += (sender, args) => sent = args;
      interstitial.OnAdFailed += (sender, args) => { Assert.Same(interstitial, sender); received = args; };

      // Nothing is loaded, so the stub takes its failure branch with code 1.
      interstitial.ShowAd();

      Assert.NotNull(received);
      Assert.Same(sent, received);
    }
  }
}
