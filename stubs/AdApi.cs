// Stand-in for the Android ad and billing SDK org.sdk.AdApi and for Unity's com.unity3d.player.UnityPlayer (not rebuilt).
// AdApi notes each call it receives; there is no ad network and it never takes a payment.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace com.unity3d.player
{
    public static class UnityPlayer
    {
        public static AndroidJavaObject currentActivity = new AndroidJavaObject();
    }
}

namespace org.sdk
{
    public static class AdApi
    {
        public static readonly List<string> calls = new List<string>();
        public static AndroidJavaObject activity;

        private static void Note(params object[] call)
        {
            string note = "AdApi." + string.Join(" ", call);
            calls.Add(note);
            Console.WriteLine(note);
        }

        public static void init(AndroidJavaObject activity)
        {
            Note("init");
            AdApi.activity = activity;
        }

        public static void setHandleName(AndroidJavaObject activity, string name) => Note("setHandleName", name);

        // Ads count as loaded once init has been given an activity.
        public static bool checkVideoIsReadyToPlay()
        {
            Note("checkVideoIsReadyToPlay");
            return activity != null;
        }

        public static bool isNativeAdReady()
        {
            Note("isNativeAdReady");
            return activity != null;
        }

        public static void showNativeAd(string position, int x, int y, int width, int height) =>
            Note("showNativeAd", position, x, y, width, height);

        public static void closeNativeAd() => Note("closeNativeAd");

        public static void closeBannerAd() => Note("closeBannerAd");

        public static void doChargeForString(string productId) => Note("doChargeForString", productId, "unpaid");

        public static void newShowAd(int position, int level) => Note("newShowAd", position, level);

        public static void commonLog(string logName, string logParams) => Note("commonLog", logName, logParams);
    }
}
