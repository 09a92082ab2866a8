// Stand-in for the ad network's SDK, which supplies the interstitial client on a phone; an ad
// service is not rebuilt here. LoadAd always loads an ad, and OnAdLeavingApplication is never raised.
using System;
using MyApp.Api;
using MyApp.Common;

namespace MyApp.Stubs {
  /// <summary>
  /// Interstitial client whose loaded ad is used up when it is shown.
  /// </summary>
  public class InterstitialAdClient: IInterstitialAdClient {
    private bool loaded;

    public void Create() {
    }

    public void LoadAd() {
      loaded = true;
      if (this.OnAdLoaded != null) {
        this.OnAdLoaded(this, EventArgs.Empty);
      }
    }

    public bool IsLoaded() {
      return loaded;
    }

    public void ShowAd() {
      if (!loaded) {
        if (this.OnAdFailed != null) {
          this.OnAdFailed(this, new FailedEventArgs { Code = 1, Message = "No ad is loaded." });
        }
        return;
      }
      loaded = false;
      if (this.OnAdOpened != null) {
        this.OnAdOpened(this, EventArgs.Empty);
      }
      if (this.OnAdClosed != null) {
        this.OnAdClosed(this, EventArgs.Empty);
      }
    }

    public void Destroy() {
      loaded = false;
    }

    public event EventHandler<EventArgs> OnAdLoaded;
    public event EventHandler<FailedEventArgs> OnAdFailed;
    public event EventHandler<EventArgs> OnAdOpened;
    public event EventHandler<EventArgs> OnAdClosed;
    public event EventHandler<EventArgs> OnAdLeavingApplication { add { } remove { } }
  }
}
