/*
 * Lets the Java side reach an app's IPurchasing through four callbacks: product catalog,
 * purchasing version, purchasing setup and a text command. Three take no arguments, so their
 * handlers only find the listener behind the Java `this` and call it. The command handler also
 * converts one Java string. Each callback has a static delegate, built on first request and then
 * reused, and an n_ method that runs on every call. The four pairs are independent of one another.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Ads.Purchasing {

	// Handlers through which the Java side calls an app's IPurchasing, named by its connectors.
	internal static class IPurchasingInvoker {

		static Delegate cb_onGetProductCatalog;
#pragma warning disable 0169
		static Delegate GetOnGetProductCatalogHandler ()
		{
			// Action<IntPtr, IntPtr> is the smallest native shape, just the JNI env and the Java
			// `this`, because onGetProductCatalog has no parameters.
			if (cb_onGetProductCatalog == null)
				cb_onGetProductCatalog = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnGetProductCatalog);
			return cb_onGetProductCatalog;
		}

		static void n_OnGetProductCatalog (IntPtr jnienv, IntPtr native__this)
		{
			// The handler returns void, so nothing goes back to Java through this call.
			global::Com.Unity3d.Ads.Purchasing.IPurchasing __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Purchasing.IPurchasing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnGetProductCatalog ();
		}
#pragma warning restore 0169

		static Delegate cb_onGetPurchasingVersion;
#pragma warning disable 0169
		static Delegate GetOnGetPurchasingVersionHandler ()
		{
			if (cb_onGetPurchasingVersion == null)
				cb_onGetPurchasingVersion = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnGetPurchasingVersion);
			return cb_onGetPurchasingVersion;
		}

		static void n_OnGetPurchasingVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Purchasing.IPurchasing __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Purchasing.IPurchasing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnGetPurchasingVersion ();
		}
#pragma warning restore 0169

		static Delegate cb_onInitializePurchasing;
#pragma warning disable 0169
		static Delegate GetOnInitializePurchasingHandler ()
		{
			if (cb_onInitializePurchasing == null)
				cb_onInitializePurchasing = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnInitializePurchasing);
			return cb_onInitializePurchasing;
		}

		static void n_OnInitializePurchasing (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Unity3d.Ads.Purchasing.IPurchasing __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Purchasing.IPurchasing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnInitializePurchasing ();
		}
#pragma warning restore 0169

		static Delegate cb_onPurchasingCommand_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnPurchasingCommand_Ljava_lang_String_Handler ()
		{
			// One more IntPtr than the argument-free callbacks, for the command string.
			if (cb_onPurchasingCommand_Ljava_lang_String_ == null)
				cb_onPurchasingCommand_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPurchasingCommand_Ljava_lang_String_);
			return cb_onPurchasingCommand_Ljava_lang_String_;
		}

		static void n_OnPurchasingCommand_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unity3d.Ads.Purchasing.IPurchasing __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Purchasing.IPurchasing> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The command comes in as a java.lang.String handle and is passed to the app as a .NET
			// string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPurchasingCommand (p0);
		}
#pragma warning restore 0169
	}
}
