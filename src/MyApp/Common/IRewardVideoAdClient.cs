/*
 * The contract behind the RewardVideoAd singleton: no Destroy, a SetUserId call, and eight events,
 * including separate started, completed and Reward-carrying rewarded signals.
 */
using System;

namespace MyApp.Common {
  public interface IRewardVideoAdClient {
    void Create();
    void LoadAd();
    bool IsLoaded();
    void ShowAd();
    void SetUserId(String userId);
    event EventHandler<EventArgs> OnAdLoaded;
    event EventHandler<MyApp.Api.FailedEventArgs> OnAdFailed;
    event EventHandler<EventArgs> OnAdOpened;
    event EventHandler<EventArgs> OnAdStarted;
    event EventHandler<MyApp.Api.Reward> OnAdRewarded;
    event EventHandler<EventArgs> OnAdClosed;
    event EventHandler<EventArgs> OnAdLeavingApplication;
    event EventHandler<EventArgs> OnAdCompleted;
  }
}
