/*
 * Declares gender and banner position enums, each with explicit integer values starting at zero.
 */
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Api
{
    public enum Gender
    {
      Unknown = 0,
      Male = 1,
      Female = 2
    }
    public enum AdPosition
    {
        Top = 0,
        Bottom = 1
    }
}
