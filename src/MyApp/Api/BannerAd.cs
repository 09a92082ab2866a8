/*
 * Wraps the banner client supplied by MyAppClientFactory. It creates the banner at the given
 * anchor and re-raises the client's five events with this wrapper as sender. Each public method
 * passes straight to the client. When the factory yields null, every method does nothing, IsLoaded
 * returns false and no event fires.
 */
using System;
using MyApp.Common;

namespace MyApp.Api {

  public class BannerAd {
    private IBannerAdClient client;
    /// <summary>
    /// Set only in the constructor; outside this assembly nothing can read it.
    /// </summary>
    internal AdPosition position { get; private set; }

    public BannerAd(AdPosition position) {
      this.position = position;
      // Read once and never reassigned, so a null client here leaves this instance inert for its
      // whole life.
      client = MyAppClientFactory.BannerAd;

      if (client != null) {
        client.Create(position);

        // The subscriber check runs each time the client raises an event, so handlers attached
        // after construction still receive it.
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

    public void HideAd() {
      if (client != null) {
        client.HideAd();
      }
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
