/*
 * Screen anchors for a banner, passed to its client's Create; values are fixed explicitly at 0
 * through 6.
 */
namespace MyApp.Api {

  public enum AdPosition {
    Top = 0,
    Bottom = 1,
    TopLeft = 2,
    TopRight = 3,
    BottomLeft = 4,
    BottomRight = 5,
    Center = 6
  }
}
