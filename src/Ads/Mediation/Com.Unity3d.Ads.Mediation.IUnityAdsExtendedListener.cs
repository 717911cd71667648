/*
 * Extends the base ads listener with click and placement-state callbacks, bound to
 * com.unity3d.ads.mediation.IUnityAdsExtendedListener. An implementer supplies these two methods
 * plus the four inherited ones. The handler names point at IUnityAdsExtendedListenerInvoker, which
 * carries calls in both directions.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Ads.Mediation {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.ads.mediation']/interface[@name='IUnityAdsExtendedListener']"
	[Register ("com/unity3d/ads/mediation/IUnityAdsExtendedListener", "", "Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListenerInvoker")]
	public interface IUnityAdsExtendedListener : global::Com.Unity3d.Ads.IUnityAdsListener {

		[Register ("onUnityAdsClick", "(Ljava/lang/String;)V", "GetOnUnityAdsClick_Ljava_lang_String_Handler:Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListenerInvoker, MediationRennebex")]
		void OnUnityAdsClick (string p0);

		/// <summary>
		/// p1 and p2 are both UnityAds$PlacementState objects and come, in that order, after the
		/// string p0.
		/// </summary>
		[Register ("onUnityAdsPlacementStateChanged", "(Ljava/lang/String;Lcom/unity3d/ads/UnityAds$PlacementState;Lcom/unity3d/ads/UnityAds$PlacementState;)V", "GetOnUnityAdsPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_PlacementState_Lcom_unity3d_ads_UnityAds_PlacementState_Handler:Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListenerInvoker, MediationRennebex")]
		void OnUnityAdsPlacementStateChanged (string p0, global::Com.Unity3d.Ads.UnityAds.PlacementState p1, global::Com.Unity3d.Ads.UnityAds.PlacementState p2);

	}
}
