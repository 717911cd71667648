/*
 * Declares managed peers for the Java class com/unity3d/services/UnityServices and its nested
 * UnityServicesError, the error type that the services listener handler wraps.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Services {

	[global::Android.Runtime.Register ("com/unity3d/services/UnityServices", DoNotGenerateAcw=true)]
	public sealed class UnityServices : global::Java.Lang.Object {

		internal UnityServices (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("com/unity3d/services/UnityServices$UnityServicesError", DoNotGenerateAcw=true)]
		public sealed class UnityServicesError : global::Java.Lang.Object {
			internal UnityServicesError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
