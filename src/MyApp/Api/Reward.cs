/*
 * Event data for a reward: a type string and a numeric amount.
 */
using System;

namespace MyApp.Api {

  public class Reward: EventArgs {
    public String Type { get; set; }
    public Double Amount { get; set; }
  }
}
