/*
 * Rotation codes and a per-show options object. A new instance uses unlocked rotation, keeps back
 * enabled, is not immersive and shows no dialog.
 */
namespace TapsellSDK
{
    public class TapsellShowOptions
    {
        public static int ROTATION_LOCKED_PORTRAIT = 1;
        public static int ROTATION_LOCKED_LANDSCAPE = 2;
        public static int ROTATION_UNLOCKED = 3;
        public static int ROTATION_LOCKED_REVERSED_PORTRAIT = 4;
        public static int ROTATION_LOCKED_REVERSED_LANDSCAPE = 5;

        public int rotationMode = TapsellShowOptions.ROTATION_UNLOCKED;
        public bool backDisabled = false;
        public bool immersiveMode = false;
        public bool showDialog = false;
    }
}
