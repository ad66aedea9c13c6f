using System.Collections.Generic;
using UnityEngine;
using Xunit;

// One class, so the static state (AndroidJavaClass.Calls, IsFinsh) is never shared between tests
// running at once.
public class JobTests
{
    /// <summary>
    /// Written in the recorded form methodName(arg1, arg2), so whole call lists can be compared at
    /// once.
    /// </summary>
    const string Banner = "SendEventToNative(banner, CallJavaManager,CallbackVideo)";
    const string CloseBanner = "SendEventToNative(closeBanner, CallJavaManager,CallbackVideo)";

    public JobTests()
    {
        // xUnit makes a new instance for each test, so this runs before every test and leaves only
        // that test's calls.
        AndroidJavaClass.Calls.Clear();
    }

    static CallJavaManager Manager()
    {
        // Added to an active object, so Awake runs at once and the manager has its Android class.
        return new GameObject("CallJavaManager").AddComponent<CallJavaManager>();
    }

    [Fact]
    public void BannerFollowsTheElement()
    {
        GameObject element = new GameObject("element");
        // Made inactive first so AddComponent sends no OnEnable, and no banner call is made before
        // AndroidJava is set.
        element.SetActive(false);
        element.AddComponent<GuanImage>().AndroidJava = Manager();

        element.SetActive(true);
        element.SetActive(false);
        element.SetActive(true);
        // Destroy on an active object sends OnDisable, which gives the fourth call, CloseBanner.
        Object.Destroy(element);

        Assert.Equal(new[] { Banner, CloseBanner, Banner, CloseBanner }, AndroidJavaClass.Calls);
    }

    [Fact]
    public void InterStitialIsSent()
    {
        Manager().InterStitial();

        Assert.Equal(new[] { "SendEventToNative(interstitial, CallJavaManager,CallbackVideo)" }, AndroidJavaClass.Calls);
    }

    [Fact]
    public void RewardVideoAndItsReply()
    {
        CallJavaManager manager = Manager();
        manager.ShowVideo();
        Assert.Equal(new[] { "SendEventToNative(rewardVideo, CallJavaManager,CallbackVideo)" }, AndroidJavaClass.Calls);

        manager.gameObject.SendMessage("CallbackVideo", "true");
        Assert.True(CallJavaManager.IsFinsh);
        // The reply is case-sensitive: "True" does not count as success and clears the flag again.
        manager.gameObject.SendMessage("CallbackVideo", "True");
        Assert.False(CallJavaManager.IsFinsh);
    }

    [Fact]
    public void WithoutAndroidClassNothingIsSent()
    {
        GameObject inactive = new GameObject("CallJavaManager");
        inactive.SetActive(false);
        // On an inactive object AddComponent sends no Awake, so no Android class is made.
        CallJavaManager manager = inactive.AddComponent<CallJavaManager>();

        manager.ShowBanner();
        manager.CloseBanner();
        manager.InterStitial();
        manager.ShowVideo();

        Assert.Empty(AndroidJavaClass.Calls);
    }

    [Fact]
    public void CoinRisesFadesAndIsDestroyed()
    {
        GameObject coin = new GameObject("coin");
        UI2DSprite sprite = coin.AddComponent<UI2DSprite>();
        MoneyMove move = coin.AddComponent<MoneyMove>();
        // With speed 2 and deltaTime 0.5, each frame adds 1 to y and takes 0.25 from alpha, so the
        // fourth frame brings alpha to 0 and destroys the coin.
        move.speed = 2;
        Time.deltaTime = 0.5f;
        coin.SendMessage("Start");

        for (int frame = 1; frame <= 3; frame++)
        {
            coin.SendMessage("Update");
            Assert.Equal(frame * 1f, coin.transform.position.y, 4);
            Assert.Equal(1 - frame * 0.25f, sprite.color.a, 4);
            Assert.True(coin != null);
        }
        coin.SendMessage("Update");
        Assert.True(coin == null);
    }

    [Fact]
    public void ImageCatalogue()
    {
        Dictionary<string, BaseItem> images = DataProvider.GetImagesData();

        Assert.Equal(9, images.Count);
        for (int i = 1; i <= 9; i++)
        {
            // Keys are plain numbers and ids are zero-padded, so key "3" has id "03".
            Assert.Equal("0" + i, images[i.ToString()].id);
            Assert.Equal(i > 1, images[i.ToString()].isLocked);
        }
        // Each call builds a new dictionary, so a removal leaves later calls unchanged.
        images.Remove("1");
        Assert.True(DataProvider.GetImagesData().ContainsKey("1"));
    }

    [Fact]
    public void ColourCatalogue()
    {
        Dictionary<string, BaseItem> colours = DataProvider.GetColorsData();

        Assert.Equal(50, colours.Count);
        Assert.Equal("01", colours["1"].id);
        Assert.Equal("10", colours["10"].id);
        for (int i = 1; i <= 50; i++)
        {
            // Only the first 15 colours are free.
            Assert.Equal(i > 15, colours[i.ToString()].isLocked);
        }
    }
}
