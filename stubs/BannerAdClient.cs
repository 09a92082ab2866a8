// Stand-in for the ad network's SDK, which supplies the banner client on a phone; an ad service is
// not rebuilt here. LoadAd always loads an ad, and OnAdLeavingApplication is never raised.
using System;
using MyApp.Api;
using MyApp.Common;

namespace MyApp.Stubs {
  /// <summary>
  /// Banner client that keeps its position and whether an ad is loaded.
  /// </summary>
  public class BannerAdClient: IBannerAdClient {
    private bool loaded;

    public AdPosition Position { get; private set; }

    public void Create(AdPosition position) {
      Position = position;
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
      if (this.OnAdOpened != null) {
        this.OnAdOpened(this, EventArgs.Empty);
      }
    }

    public void HideAd() {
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
