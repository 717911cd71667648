/*
 * Lets the Java side call loadPlacements on an app's ILoadBridge with a java.util.Map. The handler
 * wraps the map as a JavaDictionary from string to Java.Lang.Integer, so its values reach the app
 * as boxed Java integers, not .NET ints.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Services.Ads.Load {

	// Handler through which the Java side calls an app's ILoadBridge, named by its connector.
	internal static class ILoadBridgeInvoker {

		static Delegate cb_loadPlacements_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetLoadPlacements_Ljava_util_Map_Handler ()
		{
			if (cb_loadPlacements_Ljava_util_Map_ == null)
				cb_loadPlacements_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadPlacements_Ljava_util_Map_);
			return cb_loadPlacements_Ljava_util_Map_;
		}

		static void n_LoadPlacements_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unity3d.Services.Ads.Load.ILoadBridge __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.Ads.Load.ILoadBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: the dictionary uses the caller's reference and does not take
			// ownership of it.
			var p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Integer>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadPlacements (p0);
		}
#pragma warning restore 0169
	}
}
