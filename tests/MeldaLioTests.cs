using UnityEngine;
using Xunit;

public class MeldaLioTests
{
    [Fact]
    public void OffAndroidEachCallOnlyLogsAndReadyChecksAnswerFalse()
    {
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
    }
}
