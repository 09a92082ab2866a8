/*
 * Exposes a single proxy over the client supplied by MyAppClientFactory for payment, payment
 * checks, exchange codes and exit. Each call returns nothing and forwards its arguments unchanged.
 * Results come back only through eight re-raised events, with the singleton as sender. Unlike the
 * ad wrappers, the constructor only subscribes to events and never initializes the client. A null
 * client makes every call a no-op and silences all events.
 */
using System;
using MyApp.Common;

namespace MyApp.Api {
  public class SdkProxy {

    private ISdkProxyClient client;

    /// <summary>
    /// Created during type initialization, so event wiring happens once and before any caller can
    /// subscribe.
    /// </summary>
    private static readonly SdkProxy instance = new SdkProxy();

    public static SdkProxy Instance {
      get {
        return instance;
      }
    }

    private SdkProxy() {
      client = MyAppClientFactory.SdkProxy;

      if (client != null) {
        // Subscriber checks run when the event is raised, so handlers added at any later time are
        // honored.
        client.OnPaySuccess += (object sender, EventArgs args) => {
          if (this.OnPaySuccess != null) {
            this.OnPaySuccess(this, args);
          }
        };
        client.OnPayFailure += (object sender, FailedEventArgs args) => {
          if (this.OnPayFailure != null) {
            this.OnPayFailure(this, args);
          }
        };
        client.OnPayCanceled += (object sender, EventArgs args) => {
          if (this.OnPayCanceled != null) {
            this.OnPayCanceled(this, args);
          }
        };
        // A successful exchange code delivers a Reward, the same payload type the reward video
        // uses.
        client.OnExcodeSuccess += (object sender, Reward args) => {
          if (this.OnExcodeSuccess != null) {
            this.OnExcodeSuccess(this, args);
          }
        };
        client.OnExcodeFailure += (object sender, FailedEventArgs args) => {
          if (this.OnExcodeFailure != null) {
            this.OnExcodeFailure(this, args);
          }
        };
        client.OnExcodeCanceled += (object sender, EventArgs args) => {
          if (this.OnExcodeCanceled != null) {
            this.OnExcodeCanceled(this, args);
          }
        };
        client.OnExitConfirm += (object sender, EventArgs args) => {
          if (this.OnExitConfirm != null) {
            this.OnExitConfirm(this, args);
          }
        };
        client.OnExitCancel += (object sender, EventArgs args) => {
          if (this.OnExitCancel != null) {
            this.OnExitCancel(this, args);
          }
        };
      }
    }

    /// <summary>
    /// This is the only path that initializes the client.
    /// </summary>
    public void Init() {
      if (client != null) {
        client.Init();
      }
    }

    /// <summary>
    /// No validation of id, name or price happens here.
    /// </summary>
    public void Pay(int payId, string payName, int payPrice) {
      if (client != null) {
        client.Pay(payId, payName, payPrice);
      }
    }

    public void CheckPay(int payId) {
      if (client != null) {
        client.CheckPay(payId);
      }
    }

    public void Exit() {
      if (client != null) {
        client.Exit();
      }
    }

    public void ExCode() {
      if (client != null) {
        client.ExCode();
      }
    }

    public event EventHandler<EventArgs> OnPaySuccess;
    public event EventHandler<FailedEventArgs> OnPayFailure;
    public event EventHandler<EventArgs> OnPayCanceled;
    public event EventHandler<Reward> OnExcodeSuccess;
    public event EventHandler<FailedEventArgs> OnExcodeFailure;
    public event EventHandler<EventArgs> OnExcodeCanceled;
    public event EventHandler<EventArgs> OnExitConfirm;
    public event EventHandler<EventArgs> OnExitCancel;
  }
}
