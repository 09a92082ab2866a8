/*
 * Wraps the interstitial client supplied by MyAppClientFactory. It creates the client in the
 * constructor and re-raises its five events with this wrapper as sender. Load, show and destroy
 * calls are passed straight through. There is no HideAd and no position, unlike the banner. When
 * the factory yields null, every call is a no-op, IsLoaded returns false and no events fire.
 */
using System;
using MyApp.Common;

namespace MyApp.Api {

  public class InterstitialAd {
    private IInterstitialAdClient client;

    public InterstitialAd() {
      // Fetched once per wrapper; each new InterstitialAd asks the factory again.
      client = MyAppClientFactory.InterstitialAd;

      if (client != null) {
        client.Create();

        // Subscriber checks run when the event is raised, so later subscriptions still take
        // effect.
        client.OnAdLoaded += (object sender, EventArgs args) => {
          if (this.OnAdLoaded != null) {
            this.OnAdLoaded(this, args);
          }
        };
        client.OnAdFailed += (object sender, FailedEventArgs args) => {
          if (this.OnAdFailed != null) {
            this.OnAdFailed(this, args);
          }
        };
        client.OnAdOpened += (object sender, EventArgs args) => {
          if (this.OnAdOpened != null) {
            this.OnAdOpened(this, args);
          }
        };
        client.OnAdClosed += (object sender, EventArgs args) => {
          if (this.OnAdClosed != null) {
            this.OnAdClosed(this, args);
          }
        };
        client.OnAdLeavingApplication += (object sender, EventArgs args) => {
          if (this.OnAdLeavingApplication != null) {
            this.OnAdLeavingApplication(this, args);
          }
        };
      }
    }

    public void LoadAd() {
      if (client != null) {
        client.LoadAd();
      }
    }

    public bool IsLoaded() {
      return client != null && client.IsLoaded();
    }

    public void ShowAd() {
      if (client != null) {
        client.ShowAd();
      }
    }

    public void Destroy() {
      if (client != null) {
        client.Destroy();
      }
    }

    public event EventHandler<EventArgs> OnAdLoaded;
    public event EventHandler<FailedEventArgs> OnAdFailed;
    public event EventHandler<EventArgs> OnAdOpened;
    public event EventHandler<EventArgs> OnAdClosed;
    public event EventHandler<EventArgs> OnAdLeavingApplication;
  }
}
