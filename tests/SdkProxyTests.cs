using MyApp.Api;
using MyApp.Common;
using MyApp.Stubs;
using Xunit;

namespace MyApp.Tests {
  public class SdkProxyTests {
    // SdkProxy.Instance reads the factory once, so its client is registered here, before any test
    // touches it.
    private static readonly SdkProxyClient client = new SdkProxyClient();

    /// <summary>
    /// This runs before each test; registering the same static client again keeps the factory
    /// matching whatever client the singleton captured.
    /// </summary>
    public SdkProxyTests() {
      MyAppClientFactory.SdkProxy = client;
    }

    [Fact]
    public void InitAndPayReachTheClientAndPayFailsAsNotPaid() {
      FailedEventArgs sent = null, received = null;
      // Handlers are never removed, so they stay on the shared client and singleton into later
      // tests; each one writes only to its own test's locals.
      client.OnPayFailure += (sender, args) => sent = args;
      SdkProxy.Instance.OnPayFailure += (sender, args) => {
        Assert.Same(SdkProxy.Instance, sender);
        received = args;
      };

      SdkProxy.Instance.Init();
      SdkProxy.Instance.Pay(1, "Gold", 600);

      Assert.True(client.Initialised);
      Assert.NotNull(received);
      Assert.Same(sent, received);
    }

    [Fact]
    public void ExCodeFailureArrivesFromTheProxy() {
      FailedEventArgs sent = null, received = null;
      client.OnExcodeFailure += (sender, args) => sent = args;
      SdkProxy.Instance.OnExcodeFailure += (sender, args) => {
        Assert.Same(SdkProxy.Instance, sender);
        received = args;
      };

      SdkProxy.Instance.ExCode();

      Assert.NotNull(received);
      Assert.Same(sent, received);
    }

    [Fact]
    public void ExitConfirmationArrivesFromTheProxy() {
      object sender = null;
      SdkProxy.Instance.OnExitConfirm += (s, args) => sender = s;

      SdkProxy.Instance.Exit();

      Assert.Same(SdkProxy.Instance, sender);
    }
  }
}
