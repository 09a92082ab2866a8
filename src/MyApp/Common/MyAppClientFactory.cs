namespace MyApp.Common {
  /// <summary>
  /// Where the platform registers its clients; each is null until set, and the wrappers read it
  /// when they are built.
  /// </summary>
  public static class MyAppClientFactory {
    public static IBannerAdClient BannerAd { get; set; }
    public static IInterstitialAdClient InterstitialAd { get; set; }
    public static IRewardVideoAdClient RewardVideoAd { get; set; }
    public static ISdkProxyClient SdkProxy { get; set; }
  }
}
