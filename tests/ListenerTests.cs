using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Unity3d.Ads;
using Com.Unity3d.Ads.Mediation;
using Com.Unity3d.Ads.Purchasing;
using Com.Unity3d.Services;
using Com.Unity3d.Services.Ads.Load;
using Xunit;

// The app's side: one listener of every kind, recording what reaches it.
class Recorder : Java.Lang.Object, IUnityAdsExtendedListener, IPurchasing, ILoadBridge, IUnityServicesListener
{
    public readonly List<string> Got = new List<string>();
    void Add(params object[] call) => Got.Add(string.Join(" ", call));

    public void OnUnityAdsReady(string p0) => Add("ready", p0);
    public void OnUnityAdsStart(string p0) => Add("start", p0);
    public void OnUnityAdsFinish(string p0, UnityAds.FinishState p1) => Add("finish", p0, p1);
    public void OnUnityAdsError(UnityAds.UnityAdsError p0, string p1) => Add("error", p0, p1);
    public void OnUnityAdsClick(string p0) => Add("click", p0);
    public void OnUnityAdsPlacementStateChanged(string p0, UnityAds.PlacementState p1, UnityAds.PlacementState p2) => Add("state", p0, p1, p2);
    public void OnGetProductCatalog() => Add("catalog");
    public void OnGetPurchasingVersion() => Add("version");
    public void OnInitializePurchasing() => Add("initialize");
    public void OnPurchasingCommand(string p0) => Add("command", p0);
    public void LoadPlacements(IDictionary<string, Java.Lang.Integer> p0) { foreach (var e in p0) Add("load", e.Key, e.Value.IntValue()); }
    public void OnUnityServicesError(UnityServices.UnityServicesError p0, string p1) => Add("services error", p0, p1);
}

public class ListenerTests
{
    const string Ads = "com/unity3d/ads/UnityAds$";
    const string S = "Ljava/lang/String;";
    static IntPtr New(string jniClass, string text, params string[] interfaces) => JavaVm.NewObject(jniClass, text, interfaces);
    static T Wrap<T>(IntPtr handle) where T : class, IJavaObject => Java.Lang.Object.GetObject<T>(handle, JniHandleOwnership.DoNotTransfer);

    [Fact]
    public void ExtendedListenerGetsTheFourAdEvents()
    {
        var app = new Recorder();
        JavaVm.Call(app, "onUnityAdsReady", $"({S})V", "video");
        JavaVm.Call(app, "onUnityAdsStart", $"({S})V", "video");
        JavaVm.Call(app, "onUnityAdsFinish", $"({S}L{Ads}FinishState;)V", "video", New(Ads + "FinishState", "SKIPPED"));
        JavaVm.Call(app, "onUnityAdsError", $"(L{Ads}UnityAdsError;{S})V", New(Ads + "UnityAdsError", "SHOW_ERROR"), "no fill");
        Assert.Equal(new[] { "ready video", "start video", "finish video SKIPPED", "error SHOW_ERROR no fill" }, app.Got);
    }

    [Fact]
    public void ExtendedListenerGetsClickAndStateChangeOldBeforeNew()
    {
        var app = new Recorder();
        JavaVm.Call(app, "onUnityAdsClick", $"({S})V", "video");
        JavaVm.Call(app, "onUnityAdsPlacementStateChanged", $"({S}L{Ads}PlacementState;L{Ads}PlacementState;)V",
            "video", New(Ads + "PlacementState", "WAITING"), New(Ads + "PlacementState", "READY"));
        Assert.Equal(new[] { "click video", "state video WAITING READY" }, app.Got);
    }

    [Fact]
    public void CallsOnAJavaSideExtendedListenerReachItInTheirSlots()
    {
        IntPtr java = New("com/example/Listener", "listener", "com/unity3d/ads/mediation/IUnityAdsExtendedListener");
        var listener = Wrap<IUnityAdsExtendedListener>(java);
        listener.OnUnityAdsReady("a");
        listener.OnUnityAdsStart("b");
        listener.OnUnityAdsFinish("c", Wrap<UnityAds.FinishState>(New(Ads + "FinishState", "COMPLETED")));
        listener.OnUnityAdsError(Wrap<UnityAds.UnityAdsError>(New(Ads + "UnityAdsError", "INTERNAL_ERROR")), "d");
        listener.OnUnityAdsClick("e");
        listener.OnUnityAdsPlacementStateChanged("f", Wrap<UnityAds.PlacementState>(New(Ads + "PlacementState", "WAITING")),
            Wrap<UnityAds.PlacementState>(New(Ads + "PlacementState", "READY")));
        Assert.Equal(new (string, object[])[] {
            ("onUnityAdsReady", new object[] { "a" }), ("onUnityAdsStart", new object[] { "b" }),
            ("onUnityAdsFinish", new object[] { "c", "COMPLETED" }), ("onUnityAdsError", new object[] { "INTERNAL_ERROR", "d" }),
            ("onUnityAdsClick", new object[] { "e" }), ("onUnityAdsPlacementStateChanged", new object[] { "f", "WAITING", "READY" }),
        }, JavaVm.Entry(java).Calls);
    }

    [Fact]
    public void WrappingAJavaObjectOfAnotherTypeFails()
    {
        IntPtr other = New("com/example/Other", "other", "com/unity3d/ads/IUnityAdsListener");
        var e = Assert.Throws<InvalidCastException>(() => Wrap<IUnityAdsExtendedListener>(other));
        Assert.Contains("com.example.Other", e.Message);
    }

    [Fact]
    public void PurchasingGetsRequestsAndCommands()
    {
        var app = new Recorder();
        JavaVm.Call(app, "onGetProductCatalog", "()V");
        JavaVm.Call(app, "onGetPurchasingVersion", "()V");
        JavaVm.Call(app, "onInitializePurchasing", "()V");
        JavaVm.Call(app, "onPurchasingCommand", $"({S})V", "{\"buy\":\"gems\"}");
        Assert.Equal(new[] { "catalog", "version", "initialize", "command {\"buy\":\"gems\"}" }, app.Got);
    }

    [Fact]
    public void LoadBridgeGetsPlacementCountsAsInts()
    {
        var app = new Recorder();
        JavaVm.Call(app, "loadPlacements", "(Ljava/util/Map;)V", new Dictionary<string, int> { ["video"] = 1, ["banner"] = 2 });
        Assert.Equal(new[] { "load video 1", "load banner 2" }, app.Got);
    }

    [Fact]
    public void ServicesListenerGetsErrorThenMessage()
    {
        var app = new Recorder();
        JavaVm.Call(app, "onUnityServicesError", "(Lcom/unity3d/services/UnityServices$UnityServicesError;Ljava/lang/String;)V",
            New("com/unity3d/services/UnityServices$UnityServicesError", "INIT_SANITY_CHECK_FAIL"), "sanity");
        Assert.Equal(new[] { "services error INIT_SANITY_CHECK_FAIL sanity" }, app.Got);
    }
}
