// Plays the host's part: the Java side (the stand-in) calls an app's listener, and the app forwards to a Java-side one.
using System;
using Android.Runtime;
using Com.Unity3d.Ads;
using Com.Unity3d.Ads.Mediation;

/// <summary>
/// Extends Java.Lang.Object so it has a Java peer that the Java side can call. Each callback just
/// prints what reached the app.
/// </summary>
class PrintingListener : Java.Lang.Object, IUnityAdsListener
{
    public void OnUnityAdsReady(string p0) => Console.WriteLine($"app got ready {p0}");
    public void OnUnityAdsStart(string p0) => Console.WriteLine($"app got start {p0}");
    public void OnUnityAdsFinish(string p0, UnityAds.FinishState p1) => Console.WriteLine($"app got finish {p0} {p1}");
    public void OnUnityAdsError(UnityAds.UnityAdsError p0, string p1) => Console.WriteLine($"app got error {p0} {p1}");
}

static class Program
{
    static void Main()
    {
        var app = new PrintingListener();
        // The JNI signature names one String argument and a void return, the same shape as
        // onUnityAdsReady.
        JavaVm.Call(app, "onUnityAdsReady", "(Ljava/lang/String;)V", "video");
        JavaVm.Call(app, "onUnityAdsFinish", "(Ljava/lang/String;Lcom/unity3d/ads/UnityAds$FinishState;)V",
            "video", JavaVm.NewObject("com/unity3d/ads/UnityAds$FinishState", "COMPLETED"));

        // The other direction: a Java object implementing the extended listener is wrapped for
        // managed use, and DoNotTransfer leaves ownership of the handle with this code.
        IntPtr java = JavaVm.NewObject("com/example/JavaListener", "listener", "com/unity3d/ads/mediation/IUnityAdsExtendedListener");
        var listener = Java.Lang.Object.GetObject<IUnityAdsExtendedListener>(java, JniHandleOwnership.DoNotTransfer);
        listener.OnUnityAdsClick("video");
        // Prints the calls that JavaVm.Entry lists for the Java object, so the forwarded click can
        // be checked.
        foreach (var (name, args) in JavaVm.Entry(java).Calls)
            Console.WriteLine($"Java got {name} {string.Join(" ", args)}");
    }
}
