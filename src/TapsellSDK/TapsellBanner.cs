/*
 * Integer codes for banner position and size. They are static fields rather than constants, so any
 * code can reassign them.
 */
namespace TapsellSDK
{
    public class Gravity
    {
        public static int TOP = 1;
        public static int BOTTOM = 2;
        public static int LEFT = 3;
        public static int RIGHT = 4;
        public static int CENTER = 5;
    }
    public class BannerType
    {
        public static int BANNER_320x50 = 1;
        public static int BANNER_320x100 = 2;
        public static int BANNER_250x250 = 3;
        public static int BANNER_300x250 = 4;
    }
}
