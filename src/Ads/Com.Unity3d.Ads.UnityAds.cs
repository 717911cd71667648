/*
 * Declares managed peers for the Java class com/unity3d/ads/UnityAds and three of its nested
 * types, which the listener handlers use as parameter types. Each one only wraps an existing Java
 * object. With DoNotGenerateAcw no Java class is produced for them, because the Java types already
 * exist.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Ads {

	[global::Android.Runtime.Register ("com/unity3d/ads/UnityAds", DoNotGenerateAcw=true)]
	public sealed class UnityAds : global::Java.Lang.Object {

		/// <summary>
		/// Internal, so instances come only from the runtime wrapping a handle, as GetObject does
		/// in the handlers.
		/// </summary>
		internal UnityAds (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("com/unity3d/ads/UnityAds$UnityAdsError", DoNotGenerateAcw=true)]
		public sealed class UnityAdsError : global::Java.Lang.Object {
			internal UnityAdsError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		[global::Android.Runtime.Register ("com/unity3d/ads/UnityAds$FinishState", DoNotGenerateAcw=true)]
		public sealed class FinishState : global::Java.Lang.Object {
			internal FinishState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		[global::Android.Runtime.Register ("com/unity3d/ads/UnityAds$PlacementState", DoNotGenerateAcw=true)]
		public sealed class PlacementState : global::Java.Lang.Object {
			internal PlacementState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
