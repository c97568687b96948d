// Stand-in for Tapsell's native banner ad: blank images, shows and clicks are printed with the ad's number.
using System;
using UnityEngine;

namespace TapsellSDK
{
    public class TapsellNativeBannerAd
    {
        static int count;
        readonly int id = ++count;

        public Texture2D getPortraitBannerImage() { return new Texture2D(1, 1); }

        public Texture2D getLandscapeBannerImage() { return new Texture2D(1, 1); }

        public void onShown() { Console.WriteLine("Tapsell: native banner " + id + " shown"); }

        public void onClicked() { Console.WriteLine("Tapsell: native banner " + id + " clicked"); }
    }
}
