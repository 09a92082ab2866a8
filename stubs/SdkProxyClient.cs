// Stand-in for the platform's payment SDK, which supplies this client on a phone; billing is not
// rebuilt here. It answers unpaid: no payment succeeds, no code is redeemed, and exit is confirmed.
using System;
using MyApp.Api;
using MyApp.Common;

namespace MyApp.Stubs {
  /// <summary>
  /// Payment client on which every payment and payment check fails as not paid.
  /// </summary>
  public class SdkProxyClient: ISdkProxyClient {
    public bool Initialised { get; private set; }

    public void Init() {
      Initialised = true;
    }

    public void Pay(int payId, string payName, int payPrice) {
      if (this.OnPayFailure != null) {
        this.OnPayFailure(this, new FailedEventArgs {
          Code = 1, Message = String.Format("{0} at {1} was not paid.", payName, payPrice)
        });
      }
    }

    public void CheckPay(int payId) {
      if (this.OnPayFailure != null) {
        this.OnPayFailure(this, new FailedEventArgs {
          Code = 1, Message = String.Format("Payment {0} was not paid.", payId)
        });
      }
    }

    public void Exit() {
      if (this.OnExitConfirm != null) {
        this.OnExitConfirm(this, EventArgs.Empty);
      }
    }

    public void ExCode() {
      if (this.OnExcodeFailure != null) {
        this.OnExcodeFailure(this, new FailedEventArgs {
          Code = 1, Message = "No code redemption service here."
        });
      }
    }

    public event EventHandler<EventArgs> OnPaySuccess { add { } remove { } }
    public event EventHandler<FailedEventArgs> OnPayFailure;
    public event EventHandler<EventArgs> OnPayCanceled { add { } remove { } }
    public event EventHandler<Reward> OnExcodeSuccess { add { } remove { } }
    public event EventHandler<FailedEventArgs> OnExcodeFailure;
    public event EventHandler<EventArgs> OnExcodeCanceled { add { } remove { } }
    public event EventHandler<EventArgs> OnExitConfirm;
    public event EventHandler<EventArgs> OnExitCancel { add { } remove { } }
  }
}
