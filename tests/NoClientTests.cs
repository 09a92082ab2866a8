/*
 * Checks that banner and interstitial wrappers built while no client is registered accept every
 * call without throwing and report not loaded.
 */
using MyApp.Api;
using MyApp.Common;
using Xunit;

// The tests set the static client factory, so none may run beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MyApp.Tests {
  public class NoClientTests {
    [Fact]
    public void WrappersWithNoClientDoNothing() {
      // These are cleared before construction, since the wrappers read the factory when they are
      // built.
      MyAppClientFactory.BannerAd = null;
      MyAppClientFactory.InterstitialAd = null;

      var banner = new BannerAd(AdPosition.Top);
      banner.LoadAd();
      banner.ShowAd();
      banner.HideAd();
      Assert.False(banner.IsLoaded());
      banner.Destroy();

      var interstitial = new InterstitialAd();
      interstitial.LoadAd();
      interstitial.ShowAd();
      Assert.False(interstitial.IsLoaded());
      interstitial.Destroy();
    }
  }
}
