/*
 * The contract behind InterstitialAd: a parameterless Create, load, show and destroy calls, and
 * five lifecycle events.
 */
using System;

namespace MyApp.Common {
  public interface IInterstitialAdClient {
    void Create();
    void LoadAd();
    bool IsLoaded();
    void ShowAd();
    void Destroy();
    event EventHandler<EventArgs> OnAdLoaded;
    event EventHandler<MyApp.Api.FailedEventArgs> OnAdFailed;
    event EventHandler<EventArgs> OnAdOpened;
    event EventHandler<EventArgs> OnAdClosed;
    event EventHandler<EventArgs> OnAdLeavingApplication;
  }
}
