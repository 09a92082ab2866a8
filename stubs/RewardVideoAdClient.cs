// Stand-in for the ad network's SDK, which supplies the rewarded video client on a phone; an ad
// service is not rebuilt here. LoadAd always loads an ad, a shown ad always plays to the end, and
// OnAdLeavingApplication is never raised.
using System;
using MyApp.Api;
using MyApp.Common;

namespace MyApp.Stubs {
  /// <summary>
  /// Rewarded video client that grants the ad unit's Reward each time a loaded ad is shown.
  /// </summary>
  public class RewardVideoAdClient: IRewardVideoAdClient {
    private Reward reward;
    private bool loaded;

    public RewardVideoAdClient(Reward reward) {
      this.reward = reward;
    }

    public String UserId { get; private set; }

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
      if (this.OnAdStarted != null) {
        this.OnAdStarted(this, EventArgs.Empty);
      }
      if (this.OnAdCompleted != null) {
        this.OnAdCompleted(this, EventArgs.Empty);
      }
      if (this.OnAdRewarded != null) {
        this.OnAdRewarded(this, reward);
      }
      if (this.OnAdClosed != null) {
        this.OnAdClosed(this, EventArgs.Empty);
      }
    }

    public void SetUserId(String userId) {
      UserId = userId;
    }

    public event EventHandler<EventArgs> OnAdLoaded;
    public event EventHandler<FailedEventArgs> OnAdFailed;
    public event EventHandler<EventArgs> OnAdOpened;
    public event EventHandler<EventArgs> OnAdStarted;
    public event EventHandler<Reward> OnAdRewarded;
    public event EventHandler<EventArgs> OnAdClosed;
    public event EventHandler<EventArgs> OnAdLeavingApplication { add { } remove { } }
    public event EventHandler<EventArgs> OnAdCompleted;
  }
}
