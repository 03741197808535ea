/*
 * Static bridge from Unity C# to a Java class reached through JNI, forwarding ad, purchase and
 * logging requests to static methods on that class. Each public method acts only on Android; on
 * other platforms the void methods do nothing and the two readiness checks return false. Every
 * method creates the shared mAdClass handle if it is still null, so any method can be called
 * first. Only initSdk passes the current Activity and a callback handler name to the Java side.
 * Each method logs its own name through Debug.LogError before forwarding.
 */
using UnityEngine;

public class MeldaLio : MonoBehaviour {

    /// <summary>
    /// Shared handle to the Java class named by classPath, created by whichever method runs first
    /// and then reused by all the others.
    /// </summary>
    private static AndroidJavaClass mAdClass = null;
    private static string classPath = "org.sdk.AdApi";

    // Use this for initialization
    public static void initSdk() {
        Debug.LogError("initSdk()");
        if (Application.platform == RuntimePlatform.Android)
        {
            if (mAdClass == null)
            {
                mAdClass = new AndroidJavaClass(classPath);
            }

            // The UnityPlayer class and the activity reference are disposed when this block ends;
            // mAdClass is static and outlives them.
            using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            using (AndroidJavaObject curActivity = jc.GetStatic<AndroidJavaObject>("currentActivity"))
            {
                if (mAdClass != null)
                {
                    Debug.LogError("init ad");
                    // init gets the Activity first, and setHandleName follows it with the same
                    // Activity and the string AdVedioCallBack.
                    mAdClass.CallStatic("init", curActivity);
                    Debug.LogError("init ad curActivity");
                    mAdClass.CallStatic("setHandleName", curActivity,"AdVedioCallBack");
                    Debug.LogError("init ad setHandleName");
                }
            }
        }
    }

    public static bool checkVideoIsReadyToPlay()
    {
        Debug.LogError("checkVideoIsReadyToPlay()");
        if (Application.platform == RuntimePlatform.Android)
        {
            if (mAdClass == null)
            {
                mAdClass = new AndroidJavaClass(classPath);
            }

            if (mAdClass != null)
            {
                // CallStatic<bool> returns the Java boolean directly; non-Android builds never
                // reach this line and fall through to false.
                return mAdClass.CallStatic<bool>("checkVideoIsReadyToPlay");
            }
        }

        return false;
    }

    public static bool isNativeAdReady()
    {
        Debug.LogError("isNativeAdReady()");
        if (Application.platform == RuntimePlatform.Android)
        {
            if (mAdClass == null)
            {
                mAdClass = new AndroidJavaClass(classPath);
            }

            if (mAdClass != null)
            {
                return mAdClass.CallStatic<bool>("isNativeAdReady");
            }
        }

        return false;
    }

    public static void showNativeAd(string position, int x, int y, int width, int height)
    {
        Debug.LogError("showNativeAd()"+position);
        if (Application.platform == RuntimePlatform.Android)
        {
            if (mAdClass == null)
            {
                mAdClass = new AndroidJavaClass(classPath);
            }

            if (mAdClass != null)
            {
                // The position string and the four ints go through unchanged with no range checks,
                // so showNativeAd("top", 0, 0, 300, 250) sends exactly those five values.
                mAdClass.CallStatic("showNativeAd", position, x, y, width, height);
            }
        }
    }

    public static void closeNativeAd()
    {
        Debug.LogError("closeNative()");
        if (Application.platform == RuntimePlatform.Android)
        {
            if (mAdClass == null)
            {
                mAdClass = new AndroidJavaClass(classPath);
            }

            if (mAdClass != null)
            {
                mAdClass.CallStatic("closeNativeAd");
            }
        }
    }
    public static void closeBannerAd()
    {
        Debug.LogError("closeBannerAd()");
        if (Application.platform == RuntimePlatform.Android)
        {
            if (mAdClass == null)
            {
                mAdClass = new AndroidJavaClass(classPath);
            }

            if (mAdClass != null)
            {
                mAdClass.CallStatic("closeBannerAd");
            }
        }
    }

    public static void doCharge(string productId)
    {
        Debug.LogError("doCharge()" + productId);
        if (Application.platform == RuntimePlatform.Android)
        {
            if (mAdClass == null)
            {
                mAdClass = new AndroidJavaClass(classPath);
            }

            if (mAdClass != null)
            {
                // The Java method called here is doChargeForString, a different name from this
                // wrapper.
                mAdClass.CallStatic("doChargeForString", productId);
            }
        }
    }

    public static void newShowAd(int position, int level)
    {
        // The log tag is showAd() followed by the position number, so position 3 logs showAd()3.
        Debug.LogError("showAd()" + position);
        if (Application.platform == RuntimePlatform.Android)
        {
            if (mAdClass == null)
            {
                mAdClass = new AndroidJavaClass(classPath);
            }

            if (mAdClass != null)
            {
                mAdClass.CallStatic("newShowAd", position, level);
            }
        }
    }

    public static void commonLog(string logName, string logParams)
    {
        Debug.LogError("commonLog()");
        if (Application.platform == RuntimePlatform.Android)
        {
            if (mAdClass == null)
            {
                mAdClass = new AndroidJavaClass(classPath);
            }

            if (mAdClass != null)
            {
                // Both strings reach Java unchanged; the log line above does not include them.
                mAdClass.CallStatic("commonLog", logName, logParams);
            }
        }
    }

}
