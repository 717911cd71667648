/*
 * Wraps a Java object that implements IUnityAdsExtendedListener so managed code can call it, and
 * holds the static entry points Java uses to reach managed implementations. For outgoing calls,
 * each interface method looks up and caches a JNI method ID on the object's concrete class, turns
 * strings into temporary Java strings, calls through JNI and then frees those strings. For
 * incoming calls, each Get...Handler builds and caches a native delegate whose n_ method finds the
 * managed peer of the Java receiver, converts the arguments and calls the matching interface
 * method. Every method-ID lookup uses the global class reference taken in the constructor, and
 * Dispose releases it.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Ads.Mediation {
	/// <summary>
	/// DoNotGenerateAcw stops an Android callable wrapper class from being emitted, because this
	/// type only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/unity3d/ads/mediation/IUnityAdsExtendedListener", DoNotGenerateAcw=true)]
	internal class IUnityAdsExtendedListenerInvoker : global::Java.Lang.Object, global::Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListener {

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not to the interface; it
		/// stays valid across JNI frames until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle; transfer decides whether the wrapper takes
		/// over the caller's reference.
		/// </summary>
		public static global::Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so an object that does not implement
		/// the interface throws InvalidCastException naming its actual Java class, and no wrapper
		/// is built for it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.unity3d.ads.mediation.IUnityAdsExtendedListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference once and then zeroes it, so a second Dispose skips
		/// the delete before handing off to the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle is already set by the base constructor by this point, so the object's class can
		/// be read from it.
		/// </summary>
		public IUnityAdsExtendedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promotes the local class reference to a global one, because a local reference
			// becomes invalid once the current JNI frame returns; the local one is deleted right
			// after so it does not fill the local reference table.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// One static set of peer members, keyed to the interface's JNI name and shared by every
		/// invoker instance.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/unity3d/ads/mediation/IUnityAdsExtendedListener", typeof (IUnityAdsExtendedListenerInvoker));

		/// <summary>
		/// The interface's own class handle; Validate uses it for the instance check, while the
		/// method-ID lookups use class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the concrete class captured in the constructor.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static cache, so one native delegate serves every instance; it stays null until the
		/// runtime first asks for the handler.
		/// </summary>
		static Delegate cb_onUnityAdsClick_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of OnUnityAdsClick, so the runtime finds it by that
		/// string when binding the Java method to managed code.
		/// </summary>
		static Delegate GetOnUnityAdsClick_Ljava_lang_String_Handler ()
		{
			if (cb_onUnityAdsClick_Ljava_lang_String_ == null)
				cb_onUnityAdsClick_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUnityAdsClick_Ljava_lang_String_);
			return cb_onUnityAdsClick_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calls: DoNotTransfer leaves the JNI references owned by the Java
		/// caller, so neither the receiver nor the string is released here.
		/// </summary>
		static void n_OnUnityAdsClick_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUnityAdsClick (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID; IntPtr.Zero means it has not been looked up
		/// yet, so only the first call pays for GetMethodID.
		/// </summary>
		IntPtr id_onUnityAdsClick_Ljava_lang_String_;
		public unsafe void OnUnityAdsClick (string p0)
		{
			if (id_onUnityAdsClick_Ljava_lang_String_ == IntPtr.Zero)
				id_onUnityAdsClick_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onUnityAdsClick", "(Ljava/lang/String;)V");
			// NewString makes a local reference that must be freed after the call, which happens
			// at the end of the method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// One JValue slot per Java parameter, placed on the stack because it is needed only
			// for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onUnityAdsClick_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onUnityAdsPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_PlacementState_Lcom_unity3d_ads_UnityAds_PlacementState_;
#pragma warning disable 0169
		static Delegate GetOnUnityAdsPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_PlacementState_Lcom_unity3d_ads_UnityAds_PlacementState_Handler ()
		{
			if (cb_onUnityAdsPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_PlacementState_Lcom_unity3d_ads_UnityAds_PlacementState_ == null)
				cb_onUnityAdsPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_PlacementState_Lcom_unity3d_ads_UnityAds_PlacementState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnUnityAdsPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_PlacementState_Lcom_unity3d_ads_UnityAds_PlacementState_);
			return cb_onUnityAdsPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_PlacementState_Lcom_unity3d_ads_UnityAds_PlacementState_;
		}

		/// <summary>
		/// Gets three arguments after the receiver, so five IntPtrs in all, matching the
		/// Action&lt;IntPtr, IntPtr, IntPtr, IntPtr, IntPtr&gt; cast above.
		/// </summary>
		static void n_OnUnityAdsPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_PlacementState_Lcom_unity3d_ads_UnityAds_PlacementState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The enum arguments are Java objects, so they are resolved to managed peers rather
			// than converted by value.
			global::Com.Unity3d.Ads.UnityAds.PlacementState p1 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.UnityAds.PlacementState> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Unity3d.Ads.UnityAds.PlacementState p2 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.UnityAds.PlacementState> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnUnityAdsPlacementStateChanged (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onUnityAdsPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_PlacementState_Lcom_unity3d_ads_UnityAds_PlacementState_;
		public unsafe void OnUnityAdsPlacementStateChanged (string p0, global::Com.Unity3d.Ads.UnityAds.PlacementState p1, global::Com.Unity3d.Ads.UnityAds.PlacementState p2)
		{
			if (id_onUnityAdsPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_PlacementState_Lcom_unity3d_ads_UnityAds_PlacementState_ == IntPtr.Zero)
				id_onUnityAdsPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_PlacementState_Lcom_unity3d_ads_UnityAds_PlacementState_ = JNIEnv.GetMethodID (class_ref, "onUnityAdsPlacementStateChanged", "(Ljava/lang/String;Lcom/unity3d/ads/UnityAds$PlacementState;Lcom/unity3d/ads/UnityAds$PlacementState;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Slots follow the signature: index 0 is the string, 1 and 2 are the two
			// PlacementState objects.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			// The PlacementState wrappers pass handles they already hold, so no new local
			// reference is made for p1 or p2.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_onUnityAdsPlacementStateChanged_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_PlacementState_Lcom_unity3d_ads_UnityAds_PlacementState_, __args);
			// Only native_p0 is deleted, since it is the only reference this method created.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_Handler ()
		{
			if (cb_onUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_ == null)
				cb_onUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_);
			return cb_onUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_;
		}

		static void n_OnUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Here the error object comes first and the string second, the reverse of the finish
			// callback's order.
			global::Com.Unity3d.Ads.UnityAds.UnityAdsError p0 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.UnityAds.UnityAdsError> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnUnityAdsError (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_;
		public unsafe void OnUnityAdsError (global::Com.Unity3d.Ads.UnityAds.UnityAdsError p0, string p1)
		{
			if (id_onUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_ == IntPtr.Zero)
				id_onUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onUnityAdsError", "(Lcom/unity3d/ads/UnityAds$UnityAdsError;Ljava/lang/String;)V");
			// The string is p1 in this method, so the temporary reference is native_p1 and it
			// fills slot 1, not slot 0.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_onUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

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
			global::Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// FinishState arrives as a Java object and is looked up as a managed peer, just as the
			// error and placement-state enums are.
			global::Com.Unity3d.Ads.UnityAds.FinishState p1 = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.UnityAds.FinishState> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnUnityAdsFinish (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_;
		/// <summary>
		/// Same outgoing pattern as the other methods: a cached ID, one temporary string in slot 0,
		/// the FinishState handle in slot 1, then the string reference is freed.
		/// </summary>
		public unsafe void OnUnityAdsFinish (string p0, global::Com.Unity3d.Ads.UnityAds.FinishState p1)
		{
			if (id_onUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_ == IntPtr.Zero)
				id_onUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_ = JNIEnv.GetMethodID (class_ref, "onUnityAdsFinish", "(Ljava/lang/String;Lcom/unity3d/ads/UnityAds$FinishState;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_onUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onUnityAdsReady_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnUnityAdsReady_Ljava_lang_String_Handler ()
		{
			if (cb_onUnityAdsReady_Ljava_lang_String_ == null)
				cb_onUnityAdsReady_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUnityAdsReady_Ljava_lang_String_);
			return cb_onUnityAdsReady_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming string and calls OnUnityAdsReady on the managed implementation
		/// that Java invoked.
		/// </summary>
		static void n_OnUnityAdsReady_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUnityAdsReady (p0);
		}
#pragma warning restore 0169

		IntPtr id_onUnityAdsReady_Ljava_lang_String_;
		/// <summary>
		/// Calls onUnityAdsReady on the wrapped Java object, with the single string argument in
		/// slot 0.
		/// </summary>
		public unsafe void OnUnityAdsReady (string p0)
		{
			if (id_onUnityAdsReady_Ljava_lang_String_ == IntPtr.Zero)
				id_onUnityAdsReady_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onUnityAdsReady", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onUnityAdsReady_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onUnityAdsStart_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnUnityAdsStart_Ljava_lang_String_Handler ()
		{
			if (cb_onUnityAdsStart_Ljava_lang_String_ == null)
				cb_onUnityAdsStart_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnUnityAdsStart_Ljava_lang_String_);
			return cb_onUnityAdsStart_Ljava_lang_String_;
		}

		/// <summary>
		/// Same single-string bridge as Ready and Click, here calling OnUnityAdsStart.
		/// </summary>
		static void n_OnUnityAdsStart_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListener __this = global::Java.Lang.Object.GetObject<global::Com.Unity3d.Ads.Mediation.IUnityAdsExtendedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUnityAdsStart (p0);
		}
#pragma warning restore 0169

		IntPtr id_onUnityAdsStart_Ljava_lang_String_;
		public unsafe void OnUnityAdsStart (string p0)
		{
			if (id_onUnityAdsStart_Ljava_lang_String_ == IntPtr.Zero)
				id_onUnityAdsStart_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onUnityAdsStart", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_onUnityAdsStart_Ljava_lang_String_, __args);
			// Frees the temporary Java string once the call has returned.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
