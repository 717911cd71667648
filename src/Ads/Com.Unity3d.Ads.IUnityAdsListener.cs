/*
 * Declares the .NET side of the Java listener interface com.unity3d.ads.IUnityAdsListener, which
 * has four callbacks: ad error, finish, ready and start. Each Register attribute ties a managed
 * method to a Java method name, its JNI signature and the invoker handler that routes Java calls
 * into the managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Ads {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.ads']/interface[@name='IUnityAdsListener']"
	[Register ("com/unity3d/ads/IUnityAdsListener", "", "Com.Unity3d.Ads.IUnityAdsListenerInvoker")]
	public interface IUnityAdsListener : IJavaObject, IDisposable {
		/// <summary>
		/// The signature takes a UnityAds$UnityAdsError object, then a java.lang.String, and
		/// returns void, which matches the order p0 then p1.
		/// </summary>
		[Register ("onUnityAdsError", "(Lcom/unity3d/ads/UnityAds$UnityAdsError;Ljava/lang/String;)V", "GetOnUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_Handler:Com.Unity3d.Ads.IUnityAdsListenerInvoker, MediationRennebex")]
		void OnUnityAdsError (global::Com.Unity3d.Ads.UnityAds.UnityAdsError p0, string p1);

		[Register ("onUnityAdsFinish", "(Ljava/lang/String;Lcom/unity3d/ads/UnityAds$FinishState;)V", "GetOnUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_Handler:Com.Unity3d.Ads.IUnityAdsListenerInvoker, MediationRennebex")]
		void OnUnityAdsFinish (string p0, global::Com.Unity3d.Ads.UnityAds.FinishState p1);

		[Register ("onUnityAdsReady", "(Ljava/lang/String;)V", "GetOnUnityAdsReady_Ljava_lang_String_Handler:Com.Unity3d.Ads.IUnityAdsListenerInvoker, MediationRennebex")]
		void OnUnityAdsReady (string p0);

		[Register ("onUnityAdsStart", "(Ljava/lang/String;)V", "GetOnUnityAdsStart_Ljava_lang_String_Handler:Com.Unity3d.Ads.IUnityAdsListenerInvoker, MediationRennebex")]
		void OnUnityAdsStart (string p0);

	}
}
