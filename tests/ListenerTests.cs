/*
 * Drives a managed listener and Java-side listeners through the JavaVm handle table to check each
 * callback's arguments and their order. Recorder is a Java.Lang.Object, so it is a peer with a
 * handle of its own, and it implements every listener interface, logging each call it gets as one
 * space-joined line in Got. A test calls JavaVm.Call on it with a JNI method name and signature.
 * The arguments become handles or ints, and JavaVm.Invoke reaches Recorder through the interface
 * method registered with that name and signature. For the other direction a test makes a Java
 * object with New, wraps or passes it, and then reads what reached it from that entry's Calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Com.Unity3d.Ads;
using Com.Unity3d.Ads.Mediation;
using Com.Unity3d.Ads.Purchasing;
using Com.Unity3d.Services;
using Com.Unity3d.Services.Ads.Load;
using Com.Unity3d.Services.Core.Configuration;
using Com.Unity3d.Services.Core.Connectivity;
using Com.Unity3d.Services.Core.Device;
using Com.Unity3d.Services.Monetization;
using Com.Unity3d.Services.Monetization.Placementcontent.Ads;
using Com.Unity3d.Services.Monetization.Placementcontent.Core;
using Com.Unity3d.Services.Purchasing.Core;
using Xunit;

// The app's side: one listener of every kind, recording what reaches it.
class Recorder : Java.Lang.Object, IUnityAdsExtendedListener, IPurchasing, ILoadBridge, IUnityMonetizationListener,
    IInitializationListener, IConnectivityListener, IVolumeChangeListener, IShowAdListener, IPurchasingAdapter
{
    /// <summary>
    /// Each entry is one callback: its tag followed by its arguments' ToString. A Java-side enum or
    /// object prints the text it was made with, because Java.Lang.Object.ToString reads that
    /// entry's Value; a FinishState made from "SKIPPED" therefore prints as SKIPPED.
    /// </summary>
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
    /// <summary>
    /// The map's values arrive as Integer wrappers, and IntValue reads the int kept in their
    /// entries. The lines come in the order in which the map yields its entries.
    /// </summary>
    public void LoadPlacements(IDictionary<string, Java.Lang.Integer> p0) { foreach (var e in p0) Add("load", e.Key, e.Value.IntValue()); }
    public void OnUnityServicesError(UnityServices.UnityServicesError p0, string p1) => Add("services error", p0, p1);
    public void OnSdkInitialized() => Add("initialized");
    public void OnSdkInitializationFailed(string p0, int p1) => Add("initialization failed", p0, p1);
    public void OnConnected() => Add("connected");
    public void OnDisconnected() => Add("disconnected");
    /// <summary>
    /// Read by Java through getStreamType. The ")I" ending makes JavaVm.Call take CallIntMethod and
    /// return this 3 boxed.
    /// </summary>
    public int StreamType => 3;
    public void OnVolumeChanged(int p0) => Add("volume", p0);
    public void OnPlacementContentReady(string p0, PlacementContent p1) => Add("content ready", p0, p1);
    public void OnPlacementContentStateChange(string p0, PlacementContent p1, UnityMonetization.PlacementContentState p2, UnityMonetization.PlacementContentState p3) => Add("content state", p0, p1, p2, p3);
    public void OnAdStarted(string p0) => Add("ad started", p0);
    public void OnAdFinished(string p0, UnityAds.FinishState p1) => Add("ad finished", p0, p1);

    // Completes a purchase with the details that the extras hold, or fails it with the error details there.
    public void OnPurchase(string p0, ITransactionListener p1, IDictionary<string, Java.Lang.Object> p2)
    {
        Add("purchase", p0);
        // An "error" entry wins; otherwise "details" must be present, or the indexer throws
        // KeyNotFoundException. Either value is re-wrapped from its handle as the details class,
        // and the result goes back to the Java listener, whose Calls record the entry's text.
        if (p2.TryGetValue("error", out var error))
            p1.OnTransactionError(Java.Lang.Object.GetObject<TransactionErrorDetails>(error.Handle, JniHandleOwnership.DoNotTransfer));
        else
            p1.OnTransactionComplete(Java.Lang.Object.GetObject<TransactionDetails>(p2["details"].Handle, JniHandleOwnership.DoNotTransfer));
    }

    /// <summary>
    /// Set by the test before the call. The Java listener gets these as a list, which JavaVm.ToNet
    /// reads back item by item as each product's text.
    /// </summary>
    public IList<Product> Products;
    public void RetrieveProducts(IRetrieveProductsListener p0) => p0.OnProductsRetrieved(Products);
}

public class ListenerTests
{
    /// <summary>
    /// JNI class prefix for classes nested in UnityAds, where '$' joins the nested name, as in
    /// "com/unity3d/ads/UnityAds$FinishState".
    /// </summary>
    const string Ads = "com/unity3d/ads/UnityAds$";
    /// <summary>
    /// JNI descriptor of a String argument. JavaVm.Invoke counts one argument for each 'L' and
    /// skips ahead to its ';'.
    /// </summary>
    const string S = "Ljava/lang/String;";
    const string Core = "com/unity3d/services/purchasing/core/";
    /// <summary>
    /// A Java object of the given class whose value and toString are the text, listed with the
    /// given interfaces.
    /// </summary>
    static IntPtr New(string jniClass, string text, params string[] interfaces) => JavaVm.NewObject(jniClass, text, interfaces);
    /// <summary>
    /// Wraps a handle in managed type T. For an interface this yields its Invoker, so calls on the
    /// wrapper go to the Java object.
    /// </summary>
    static T Wrap<T>(IntPtr handle) where T : class, IJavaObject => Java.Lang.Object.GetObject<T>(handle, JniHandleOwnership.DoNotTransfer);

    // The base four go through IUnityAdsListener's connectors, for a plain listener as for this extended one.
    [Fact]
    public void ExtendedListenerGetsTheFourAdEvents()
    {
        var app = new Recorder();
        JavaVm.Call(app, "onUnityAdsReady", $"({S})V", "video");
        JavaVm.Call(app, "onUnityAdsStart", $"({S})V", "video");
        // The signature "(Ljava/lang/String;Lcom/unity3d/ads/UnityAds$FinishState;)V" parses to
        // two handles. The string "video" is turned into a String entry by JavaVm.Call, and the
        // enum entry is passed as made.
        JavaVm.Call(app, "onUnityAdsFinish", $"({S}L{Ads}FinishState;)V", "video", New(Ads + "FinishState", "SKIPPED"));
        JavaVm.Call(app, "onUnityAdsError", $"(L{Ads}UnityAdsError;{S})V", New(Ads + "UnityAdsError", "SHOW_ERROR"), "no fill");
        // The error callback takes the enum first and the message second, so the line reads "error
        // SHOW_ERROR no fill".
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
        // Listed with the extended interface, so wrapping it as that interface is allowed.
        IntPtr java = New("com/example/Listener", "listener", "com/unity3d/ads/mediation/IUnityAdsExtendedListener");
        var listener = Wrap<IUnityAdsExtendedListener>(java);
        listener.OnUnityAdsReady("a");
        listener.OnUnityAdsStart("b");
        listener.OnUnityAdsFinish("c", Wrap<UnityAds.FinishState>(New(Ads + "FinishState", "COMPLETED")));
        listener.OnUnityAdsError(Wrap<UnityAds.UnityAdsError>(New(Ads + "UnityAdsError", "INTERNAL_ERROR")), "d");
        listener.OnUnityAdsClick("e");
        listener.OnUnityAdsPlacementStateChanged("f", Wrap<UnityAds.PlacementState>(New(Ads + "PlacementState", "WAITING")),
            Wrap<UnityAds.PlacementState>(New(Ads + "PlacementState", "READY")));
        // Each recorded argument is ToNet of what was passed: a plain string stays a string, and a
        // wrapped enum becomes its text, such as "COMPLETED".
        Assert.Equal(new (string, object[])[] {
            ("onUnityAdsReady", new object[] { "a" }), ("onUnityAdsStart", new object[] { "b" }),
            ("onUnityAdsFinish", new object[] { "c", "COMPLETED" }), ("onUnityAdsError", new object[] { "INTERNAL_ERROR", "d" }),
            ("onUnityAdsClick", new object[] { "e" }), ("onUnityAdsPlacementStateChanged", new object[] { "f", "WAITING", "READY" }),
        }, JavaVm.Entry(java).Calls);
    }

    [Fact]
    public void WrappingAJavaObjectOfAnotherTypeFails()
    {
        // This object lists only the base listener interface, so wrapping it as the extended one
        // must fail. The exception message names its class in dotted form, as com/example/Other
        // becomes com.example.Other.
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
        // The command's JSON text crosses as one String argument and is logged as it is.
        JavaVm.Call(app, "onPurchasingCommand", $"({S})V", "{\"buy\":\"gems\"}");
        Assert.Equal(new[] { "catalog", "version", "initialize", "command {\"buy\":\"gems\"}" }, app.Got);
    }

    [Fact]
    public void LoadBridgeGetsPlacementCountsAsInts()
    {
        var app = new Recorder();
        // JavaVm.New turns the dictionary into a HashMap entry, with String keys and Integer
        // values. Recorder then reads back 1 and 2 as ints.
        JavaVm.Call(app, "loadPlacements", "(Ljava/util/Map;)V", new Dictionary<string, int> { ["video"] = 1, ["banner"] = 2 });
        Assert.Equal(new[] { "load video 1", "load banner 2" }, app.Got);
    }

    // The Recorder is an IUnityMonetizationListener: this is also the services error through the extended interface.
    [Fact]
    public void ServicesListenerGetsErrorThenMessage()
    {
        var app = new Recorder();
        // The enum argument comes first and the message second, matching the order in the
        // "services error" line.
        JavaVm.Call(app, "onUnityServicesError", "(Lcom/unity3d/services/UnityServices$UnityServicesError;Ljava/lang/String;)V",
            New("com/unity3d/services/UnityServices$UnityServicesError", "INIT_SANITY_CHECK_FAIL"), "sanity");
        Assert.Equal(new[] { "services error INIT_SANITY_CHECK_FAIL sanity" }, app.Got);
    }

    [Fact]
    public void InitializationListenerGetsInitializedAndFailed()
    {
        var app = new Recorder();
        JavaVm.Call(app, "onSdkInitialized", "()V");
        // In "(Ljava/lang/String;I)V", the 'I' makes JavaVm.Call pass 2 as an int JValue, not a
        // handle. Invoke reads that argument back as an int.
        JavaVm.Call(app, "onSdkInitializationFailed", $"({S}I)V", "timeout", 2);
        Assert.Equal(new[] { "initialized", "initialization failed timeout 2" }, app.Got);
    }

    [Fact]
    public void ConnectivityListenerGetsConnectedAndDisconnected()
    {
        var app = new Recorder();
        JavaVm.Call(app, "onConnected", "()V");
        JavaVm.Call(app, "onDisconnected", "()V");
        Assert.Equal(new[] { "connected", "disconnected" }, app.Got);
    }

    [Fact]
    public void JavaReadsTheStreamTypeThenSendsAVolumeChange()
    {
        var app = new Recorder();
        // The int method's result comes back from JavaVm.Call boxed, so it is compared with 3.
        Assert.Equal(3, JavaVm.Call(app, "getStreamType", "()I"));
        // The volume crosses as an int, so the line reads "volume 7".
        JavaVm.Call(app, "onVolumeChanged", "(I)V", 7);
        Assert.Equal(new[] { "volume 7" }, app.Got);
    }

    [Fact]
    public void MonetizationListenerGetsContentReadyAndStateChangeOldBeforeNew()
    {
        const string M = "com/unity3d/services/monetization/";
        // Object descriptors for the two content-state methods. Each needs the leading 'L' and
        // trailing ';' so that Invoke can count it as one handle.
        string content = $"L{M}placementcontent/core/PlacementContent;", state = $"L{M}UnityMonetization$PlacementContentState;";
        var app = new Recorder();
        // The same content handle is passed to both callbacks, and each time it prints as "ad
        // content".
        IntPtr ad = New(M + "placementcontent/core/PlacementContent", "ad content");
        JavaVm.Call(app, "onPlacementContentReady", $"({S}{content})V", "video", ad);
        JavaVm.Call(app, "onPlacementContentStateChange", $"({S}{content}{state}{state})V", "video", ad,
            New(M + "UnityMonetization$PlacementContentState", "WAITING"), New(M + "UnityMonetization$PlacementContentState", "READY"));
        Assert.Equal(new[] { "content ready video ad content", "content state video ad content WAITING READY" }, app.Got);
    }

    [Fact]
    public void ShowAdListenerGetsStartedAndFinished()
    {
        var app = new Recorder();
        JavaVm.Call(app, "onAdStarted", $"({S})V", "video");
        JavaVm.Call(app, "onAdFinished", $"({S}L{Ads}FinishState;)V", "video", New(Ads + "FinishState", "COMPLETED"));
        Assert.Equal(new[] { "ad started video", "ad finished video COMPLETED" }, app.Got);
    }

    [Fact]
    public void PurchaseCompletesAndFailsBackToTheJavaListener()
    {
        var app = new Recorder();
        IntPtr java = New("com/example/Transactions", "transactions", Core + "ITransactionListener");
        string signature = $"({S}L{Core}ITransactionListener;Ljava/util/Map;)V";
        // The extras map holds handles already, which JavaVm.New keeps as they are. Here "details"
        // points to a TransactionDetails entry whose text is "receipt".
        JavaVm.Call(app, "onPurchase", signature, "gems", java, new Dictionary<string, IntPtr> { ["details"] = New(Core + "TransactionDetails", "receipt") });
        // An "error" entry sends the purchase down the failure path. The Java listener then
        // records onTransactionError with "declined".
        JavaVm.Call(app, "onPurchase", signature, "coins", java, new Dictionary<string, IntPtr> { ["error"] = New(Core + "TransactionErrorDetails", "declined") });
        Assert.Equal(new[] { "purchase gems", "purchase coins" }, app.Got);
        // Both outcomes reach the same Java listener, in call order: complete first, then error.
        Assert.Equal(new (string, object[])[] { ("onTransactionComplete", new object[] { "receipt" }), ("onTransactionError", new object[] { "declined" }) },
            JavaVm.Entry(java).Calls);
    }

    [Fact]
    public void RetrievedProductsReachTheJavaListener()
    {
        // Each Product wraps a Java Product entry whose text is its name. After crossing back,
        // those names are what the Java listener records.
        var app = new Recorder { Products = new[] { "gems", "coins" }.Select(p => Wrap<Product>(New(Core + "Product", p))).ToList() };
        IntPtr java = New("com/example/Products", "products", Core + "IRetrieveProductsListener");
        JavaVm.Call(app, "retrieveProducts", $"(L{Core}IRetrieveProductsListener;)V", java);
        // The single argument is the product list, read back item by item as each entry's text.
        Assert.Equal(new (string, object[])[] { ("onProductsRetrieved", new object[] { new List<object> { "gems", "coins" } }) }, JavaVm.Entry(java).Calls);
    }
}
