/*
 * Lets the Java side report a services error to an app's IUnityServicesListener. The handler gets
 * the Java `this`, an error object and a message. It wraps the error as a
 * UnityServices.UnityServicesError peer, copies the message into a .NET string, and passes both to
 * OnUnityServicesError.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Services {

	// Handler through which the Java side calls an app's IUnityServicesListener, named by its connector.
	internal static class IUnityServicesListenerInvoker {

		static Delegate cb_onUnityServicesError_Lcom_unity3d_services_UnityServices_UnityServicesError_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnUnityServicesError_Lcom_unity3d_services_UnityServices_UnityServicesError_Ljava_lang_String_Handler ()
		{
			// Built on the first request and cached after that. The four IntPtrs are the JNI env,
			// the Java `this`, the error and the message.
			if (cb_onUnityServicesError_Lcom_unity3d_services_UnityServices_UnityServicesError_Ljava_lang_String_ == null)
				cb_onUnityServicesError_Lcom_unity3d_services_UnityServices_UnityServicesError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnUnityServicesError_Lcom_unity3d_services_UnityServices_UnityServicesError_Ljava_lang_String_);
			return cb_onUnityServicesError_Lcom_unity3d_services_UnityServices_UnityServicesError_Ljava_lang_String_;
		}

		static void n_OnUnityServicesError_Lcom_unity3d_services_UnityServices_UnityServicesError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Unity3d.Services.IUnityServicesListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.IUnityServicesListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Unity3d.Services.UnityServices.UnityServicesError p0 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Services.UnityServices.UnityServicesError> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnUnityServicesError (p0, p1);
		}
#pragma warning restore 0169
	}
}
