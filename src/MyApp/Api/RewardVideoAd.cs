/*
 * Exposes a single reward-video wrapper over the client supplied by MyAppClientFactory. It
 * forwards load, show and user-id calls, and re-raises the client's eight events, including start,
 * completion and reward, with the singleton as sender. A null client turns every call into a
 * no-op, makes IsLoaded false and stops all events. No Destroy is offered; the one client is held
 * for the life of the static instance.
 */
using System;
using MyApp.Common;

namespace MyApp.Api {

  public class RewardVideoAd {
    private IRewardVideoAdClient client;

    /// <summary>
    /// Built during type initialization, so the factory is consulted and Create called only once
    /// per application domain.
    /// </summary>
    private static readonly RewardVideoAd instance = new RewardVideoAd();

    public static RewardVideoAd Instance {
      get { return instance; }
    }

    /// <summary>
    /// Private, so Instance is the only way to reach the wrapper.
    /// </summary>
    private RewardVideoAd() {
      client = MyAppClientFactory.RewardVideoAd;

      if (client != null) {
        client.Create();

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
        client.OnAdStarted += (object sender, EventArgs args) => {
          if (this.OnAdStarted != null) {
            this.OnAdStarted(this, args);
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
        // The Reward carries the type and amount the client reports, passed on unchanged.
        client.OnAdRewarded += (object sender, Reward args) => {
          if (this.OnAdRewarded != null) {
            this.OnAdRewarded(this, args);
          }
        };
        client.OnAdCompleted += (object sender, EventArgs args) => {
          if (this.OnAdCompleted != null) {
            this.OnAdCompleted(this, args);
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

    /// <summary>
    /// Passed through without checks; with no client the id is dropped.
    /// </summary>
    public void SetUserId(String userId) {
      if (client != null) {
        client.SetUserId(userId);
      }
    }

    public event EventHandler<EventArgs> OnAdLoaded;
    public event EventHandler<FailedEventArgs> OnAdFailed;
    public event EventHandler<EventArgs> OnAdOpened;
    public event EventHandler<EventArgs> OnAdStarted;
    public event EventHandler<EventArgs> OnAdClosed;
    public event EventHandler<Reward> OnAdRewarded;
    public event EventHandler<EventArgs> OnAdLeavingApplication;
    public event EventHandler<EventArgs> OnAdCompleted;
  }
}
