using System;

namespace MyApp.Api {

  /// <summary>
  /// Code and Message come from the client and are passed on unchanged.
  /// </summary>
  public class FailedEventArgs: EventArgs {
    public Int32 Code { get; set; }
    public String Message { get; set; }
  }
}
