using System;
using MyApp.Api;
using MyApp.Common;
using MyApp.Stubs;

/// <summary>
/// A game script on the stand-in clients: the platform registers them first, then the game calls
/// the wrappers and prints each event it receives.
/// </summary>
public static class Program {
  public static void Main() {
    MyAppClientFactory.BannerAd = new BannerAdClient();
    MyAppClientFactory.InterstitialAd = new InterstitialAdClient();
    // Each rewarded video that is shown grants this exact Reward, so the output reads 10 coin.
    MyAppClientFactory.RewardVideoAd = new RewardVideoAdClient(new Reward { Type = "coin", Amount = 10 });
    MyAppClientFactory.SdkProxy = new SdkProxyClient();

    // The singletons read the factory at first access, which comes after the registration above.
    PlayAds();
    PlayPayments();
  }

  private static void PlayAds() {
    var banner = new BannerAd(AdPosition.Bottom);
    banner.OnAdLoaded += Print("loaded");
    banner.OnAdFailed += PrintFailure("failed");
    banner.OnAdOpened += Print("opened");
    banner.OnAdClosed += Print("closed");
    // This is called before LoadAd on purpose: BannerAdClient answers a show with nothing loaded
    // by raising OnAdFailed with code 1.
    banner.ShowAd();
    banner.LoadAd();
    Console.WriteLine("banner loaded: " + banner.IsLoaded());
    banner.ShowAd();
    banner.HideAd();
    banner.Destroy();
    // BannerAdClient.Destroy clears its loaded flag, so the stub reports false here.
    Console.WriteLine("banner loaded after Destroy: " + banner.IsLoaded());

    var interstitial = new InterstitialAd();
    interstitial.OnAdLoaded += Print("loaded");
    interstitial.OnAdFailed += PrintFailure("failed");
    interstitial.OnAdOpened += Print("opened");
    interstitial.OnAdClosed += Print("closed");
    interstitial.LoadAd();
    interstitial.ShowAd();

    var video = RewardVideoAd.Instance;
    video.OnAdLoaded += Print("loaded");
    video.OnAdFailed += PrintFailure("failed");
    video.OnAdOpened += Print("opened");
    video.OnAdStarted += Print("started");
    video.OnAdCompleted += Print("completed");
    video.OnAdRewarded += PrintReward("rewarded");
    video.OnAdClosed += Print("closed");
    video.SetUserId("player-1");
    video.LoadAd();
    // RewardVideoAdClient raises opened, started, completed, rewarded and closed in that order,
    // then counts the ad as used.
    video.ShowAd();
  }

  private static void PlayPayments() {
    var sdk = SdkProxy.Instance;
    sdk.OnPaySuccess += Print("paid");
    sdk.OnPayFailure += PrintFailure("pay failed");
    sdk.OnExcodeSuccess += PrintReward("code redeemed");
    sdk.OnExcodeFailure += PrintFailure("code redemption failed");
    sdk.OnExitConfirm += Print("exit confirmed");
    sdk.OnExitCancel += Print("exit cancelled");
    sdk.Init();
    // SdkProxyClient fails every payment, so this prints pay failed with the message Gold at 600
    // was not paid.
    sdk.Pay(1, "Gold", 600);
    sdk.CheckPay(1);
    sdk.ExCode();
    sdk.Exit();
  }

  private static EventHandler<EventArgs> Print(string name) {
    return (sender, args) => Console.WriteLine(sender.GetType().Name + ": " + name);
  }

  private static EventHandler<FailedEventArgs> PrintFailure(string name) {
    return (sender, args) => {
      Console.WriteLine(sender.GetType().Name + ": " + name + ", code " + args.Code + ", " + args.Message);
    };
  }

  private static EventHandler<Reward> PrintReward(string name) {
    return (sender, args) => {
      Console.WriteLine(sender.GetType().Name + ": " + name + ", " + args.Amount + " " + args.Type);
    };
  }
}
