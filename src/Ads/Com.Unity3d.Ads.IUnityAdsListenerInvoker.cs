/*
 * Gives the Java side four ways into an app's IUnityAdsListener: ready, start, finish and error.
 * Each callback has two parts. A Get...Handler builds a delegate the first time it is asked for
 * one and caches it. The n_ method that the delegate runs turns the raw JNI handles into managed
 * values, finds the app's listener behind the Java `this`, and calls the matching interface
 * method. The four pairs share no state.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Ads {

	// Handlers through which the Java side calls an app's IUnityAdsListener, named by its connectors.
	internal static class IUnityAdsListenerInvoker {

		/// <summary>
		/// Holds the delegate once it is built; as a static field it stays reachable for as long as
		/// the Java side may call through it.
		/// </summary>
		static Delegate cb_onUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_Handler ()
		{
			// The first request builds the delegate and later requests get the same instance. The
			// cast fixes the native shape: the JNI env, the Java `this`, then one IntPtr for each
			// of the two Java arguments.
			if (cb_onUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_ == null)
				cb_onUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_);
			return cb_onUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_;
		}

		static void n_OnUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer leaves the JNI reference with the caller. GetObject returns the
			// managed object behind the Java `this`, so the app's own listener class gets the
			// call.
			global::Com.Unity3d.Ads.IUnityAdsListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.IUnityAdsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java error value is wrapped as a UnityAds.UnityAdsError peer and is not turned
			// into a .NET enum.
			global::Com.Unity3d.Ads.UnityAds.UnityAdsError p0 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.UnityAds.UnityAdsError> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Copies the Java message into a .NET string before the listener sees it.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnUnityAdsError (p0, p1);
		}
#pragma warning restore 0169

		static Delegate cb_onUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_;
#pragma warning disable 0169
		static Delegate GetOnUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_Handler ()
		{
			if (cb_onUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_ == null)
				cb_onUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_);
			return cb_onUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_;
		}

		static void n_OnUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Unity3d.Ads.IUnityAdsListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.IUnityAdsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The finish state is likewise kept as a UnityAds.FinishState peer wrapping the Java
			// object.
			global::Com.Unity3d.Ads.UnityAds.FinishState p1 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.UnityAds.FinishState> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnUnityAdsFinish (p0, p1);
		}
#pragma warning restore 0169

		static Delegate cb_onUnityAdsReady_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnUnityAdsReady_Ljava_lang_String_Handler ()
		{
			if (cb_onUnityAdsReady_Ljava_lang_String_ == null)
				cb_onUnityAdsReady_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUnityAdsReady_Ljava_lang_String_);
			return cb_onUnityAdsReady_Ljava_lang_String_;
		}

		static void n_OnUnityAdsReady_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unity3d.Ads.IUnityAdsListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.IUnityAdsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUnityAdsReady (p0);
		}
#pragma warning restore 0169

		static Delegate cb_onUnityAdsStart_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnUnityAdsStart_Ljava_lang_String_Handler ()
		{
			if (cb_onUnityAdsStart_Ljava_lang_String_ == null)
				cb_onUnityAdsStart_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUnityAdsStart_Ljava_lang_String_);
			return cb_onUnityAdsStart_Ljava_lang_String_;
		}

		static void n_OnUnityAdsStart_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unity3d.Ads.IUnityAdsListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.IUnityAdsListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUnityAdsStart (p0);
		}
#pragma warning restore 0169
	}
}
