using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// One class: the stand-in's scene is static and xunit runs classes in parallel.
public class ScriptTests
{
    static T Add<T>() where T : MonoBehaviour, new() => new GameObject().AddComponent<T>();

    StringWriter log = new();

    public ScriptTests() => Console.SetOut(log);

    [Fact]
    public void RunActionWaitsTicksOrSeconds() {
        var manager = Add<CoroutineManager>();
        int fired = 0;
        manager.RunAction(() => fired++, 0L);
        manager.RunAction(() => fired++, 2L);
        Time.timeScale = 0;
        manager.RunAction(() => fired += 10, 1f);
        manager.RunActionNonDeltaTime(() => fired += 100, 1f);
        Assert.Equal(1, fired);
        Time.Frame(0.6f);
        Assert.Equal(1, fired);
        // With timeScale 0, Time.time stays 0 while real time reaches 1.2 s, so the 2-tick action
        // and the real-time wait fire but the scaled one does not: 1 + 1 + 100 = 102.
        Time.Frame(0.6f);
        Assert.Equal(102, fired);
        // Time is static, so the scale is set back for later tests.
        Time.timeScale = 1;
        Time.Frame(1);
        Assert.Equal(112, fired);
    }

    [Fact]
    public void WhileLoopActsOncePerFrame() {
        var manager = Add<CoroutineManager>();
        var seen = "";
        manager.StartCoroutine(manager.whileLoop(0, p => p < 2, p => p + 1, p => seen += p));
        // StartCoroutine steps the routine once before returning, so 0 is seen with no frame
        // played.
        Assert.Equal("0", seen);
        Time.Frame(0);
        Time.Frame(0);
        Assert.Equal("01", seen);
    }

    [Fact]
    public void LoadSceneKeepsOnlyDondestroyOnLoadObjects() {
        var manager = Add<DondestroyOnLoadScipt>().gameObject.AddComponent<CoroutineManager>();
        Time.Frame(0);
        SceneManager.LoadScene("Other");
        Assert.Same(manager, CoroutineManager.Instance);
        // The test expects this unkept manager to take Instance, so the next load, destroying it,
        // leaves null.
        Add<CoroutineManager>();
        SceneManager.LoadScene("Other");
        Assert.Null(CoroutineManager.Instance);
    }

    [Fact]
    public void WatchVideoLogsEventBySceneThenAsksCoins() {
        var button = Add<UIBtnWatchvideo>();
        SceneManager.LoadScene("SelectMap");
        button.BtnWatchVideo_Click();
        // Only the case differs, yet the expected log shows a different event name.
        SceneManager.LoadScene("selectMap");
        button.BtnWatchVideo_Click();
        Assert.Equal("FBManager: Video.Reward_Level\nAdsManager: ForCoin\n"
            + "FBManager: Video.Reward_GamePlay\nAdsManager: ForCoin\n", log.ToString());
    }

    [Fact]
    public void ShopPanelStartSetsUpPurchaseController() {
        Add<UIIAPController>().gameObject.AddComponent<UIShopMainGame>();
        Time.Frame(0);
        Assert.Equal("UIIAPController: shop set up\n", log.ToString());
    }
}
