/*
 * The contract a banner client meets for BannerAd: Create takes the anchor, and every other call
 * and all five events map one-to-one.
 */
using System;

namespace MyApp.Common {
  public interface IBannerAdClient {
    void Create(MyApp.Api.AdPosition position);
    void LoadAd();
    bool IsLoaded();
    void ShowAd();
    void HideAd();
    void Destroy();
    event EventHandler<EventArgs> OnAdLoaded;
    event EventHandler<MyApp.Api.FailedEventArgs> OnAdFailed;
    event EventHandler<EventArgs> OnAdOpened;
    event EventHandler<EventArgs> OnAdClosed;
    event EventHandler<EventArgs> OnAdLeavingApplication;
  }
}
