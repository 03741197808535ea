/*
 * Checks that each MeldaLio call reaches the AdApi stub with its arguments on Android and none
 * reaches it on another platform. The stub records each call as one space-joined string in
 * AdApi.calls, so each test compares that list with the strings it expects.
 */
using com.unity3d.player;
using org.sdk;
using UnityEngine;
using Xunit;

public class MeldaLioTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so this reset runs before every one; without
    /// clearing, the shared static list would still hold calls from earlier tests.
    /// </summary>
    public MeldaLioTests()
    {
        AdApi.calls.Clear();
        Application.platform = RuntimePlatform.Android;
    }

    [Fact]
    public void OffAndroidEachCallOnlyLogsAndReadyChecksAnswerFalse()
    {
        // On any platform but Android no call should reach AdApi, so the list stays empty and both
        // ready checks answer false.
        Application.platform = RuntimePlatform.WindowsEditor;
        MeldaLio.initSdk();
        Assert.False(MeldaLio.checkVideoIsReadyToPlay());
        Assert.False(MeldaLio.isNativeAdReady());
        MeldaLio.showNativeAd("top", 10, 20, 300, 250);
        MeldaLio.closeNativeAd();
        MeldaLio.closeBannerAd();
        MeldaLio.doCharge("gems_100");
        MeldaLio.newShowAd(1, 2);
        MeldaLio.commonLog("level_start", "1");
        Assert.Empty(AdApi.calls);
    }

    [Fact]
    public void InitSdkHandsTheActivityAndCallbackName()
    {
        MeldaLio.initSdk();
        Assert.Equal(new[] { "AdApi.init", "AdApi.setHandleName AdVedioCallBack" }, AdApi.calls);
        Assert.Same(UnityPlayer.currentActivity, AdApi.activity);
    }

    [Fact]
    public void ShowNativeAdPassesPositionAndRectangle()
    {
        MeldaLio.showNativeAd("top", 10, 20, 300, 250);
        Assert.Equal(new[] { "AdApi.showNativeAd top 10 20 300 250" }, AdApi.calls);
    }

    [Fact]
    public void CloseNativeAd()
    {
        MeldaLio.closeNativeAd();
        Assert.Equal(new[] { "AdApi.closeNativeAd" }, AdApi.calls);
    }

    [Fact]
    public void CloseBannerAd()
    {
        MeldaLio.closeBannerAd();
        Assert.Equal(new[] { "AdApi.closeBannerAd" }, AdApi.calls);
    }

    [Fact]
    public void DoChargeReachesTheStoreUnpaid()
    {
        MeldaLio.doCharge("gems_100");
        // The stub adds unpaid itself, since it takes no payment; only the product id comes from
        // doCharge.
        Assert.Equal(new[] { "AdApi.doChargeForString gems_100 unpaid" }, AdApi.calls);
    }

    [Fact]
    public void NewShowAdPassesPositionAndLevel()
    {
        MeldaLio.newShowAd(3, 7);
        Assert.Equal(new[] { "AdApi.newShowAd 3 7" }, AdApi.calls);
    }

    [Fact]
    public void CommonLogPassesNameAndParams()
    {
        MeldaLio.commonLog("level_start", "level=1");
        Assert.Equal(new[] { "AdApi.commonLog level_start level=1" }, AdApi.calls);
    }

    [Fact]
    public void VideoIsReadyAfterInit()
    {
        // The stub answers ready only once init has stored an activity, so initSdk must run first.
        MeldaLio.initSdk();
        Assert.True(MeldaLio.checkVideoIsReadyToPlay());
    }

    [Fact]
    public void NativeAdIsReadyAfterInit()
    {
        MeldaLio.initSdk();
        Assert.True(MeldaLio.isNativeAdReady());
    }
}
