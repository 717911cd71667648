/*
 * Exposes the Java interface com.unity3d.services.ads.load.ILoadBridge, whose one method takes a
 * map of placements, to managed code, with ILoadBridgeInvoker handling the crossing.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Services.Ads.Load {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.services.ads.load']/interface[@name='ILoadBridge']"
	[Register ("com/unity3d/services/ads/load/ILoadBridge", "", "Com.Unity3d.Services.Ads.Load.ILoadBridgeInvoker")]
	public interface ILoadBridge : IJavaObject, IDisposable {
		/// <summary>
		/// The Java Map becomes an IDictionary whose values are boxed Java.Lang.Integer objects,
		/// not C# int.
		/// </summary>
		[Register ("loadPlacements", "(Ljava/util/Map;)V", "GetLoadPlacements_Ljava_util_Map_Handler:Com.Unity3d.Services.Ads.Load.ILoadBridgeInvoker, MediationRennebex")]
		void LoadPlacements (System.Collections.Generic.IDictionary<string, global::Java.Lang.Integer> p0);

	}
}
