/*
 * Binds the Java interface com.unity3d.services.IUnityServicesListener, whose only callback
 * reports a services error, so managed code can implement it and receive the call through
 * IUnityServicesListenerInvoker.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Services {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.services']/interface[@name='IUnityServicesListener']"
	[Register ("com/unity3d/services/IUnityServicesListener", "", "Com.Unity3d.Services.IUnityServicesListenerInvoker")]
	public interface IUnityServicesListener : IJavaObject, IDisposable {
		/// <summary>
		/// Takes a UnityServices$UnityServicesError object, then a string, the same order as the
		/// ads error callback.
		/// </summary>
		[Register ("onUnityServicesError", "(Lcom/unity3d/services/UnityServices$UnityServicesError;Ljava/lang/String;)V", "GetOnUnityServicesError_Lcom_unity3d_services_UnityServices_UnityServicesError_Ljava_lang_String_Handler:Com.Unity3d.Services.IUnityServicesListenerInvoker, MediationRennebex")]
		void OnUnityServicesError (global::Com.Unity3d.Services.UnityServices.UnityServicesError p0, string p1);

	}
}
