/*
 * The contract behind SdkProxy: calls for init, pay, pay check, exit and exchange code, each
 * returning nothing. Outcomes come back only through events: success, failure and cancel for pay
 * and exchange code, and confirm or cancel for exit.
 */
using System;

namespace MyApp.Common {
  public interface ISdkProxyClient {
    void Init();
    void Pay(int payId, string payName, int payPrice);
    void CheckPay(int payId);
    void Exit();
    void ExCode();
    event EventHandler<EventArgs> OnPaySuccess;
    event EventHandler<MyApp.Api.FailedEventArgs> OnPayFailure;
    event EventHandler<EventArgs> OnPayCanceled;
    event EventHandler<MyApp.Api.Reward> OnExcodeSuccess;
    event EventHandler<MyApp.Api.FailedEventArgs> OnExcodeFailure;
    event EventHandler<EventArgs> OnExcodeCanceled;
    event EventHandler<EventArgs> OnExitConfirm;
    event EventHandler<EventArgs> OnExitCancel;
  }
}
