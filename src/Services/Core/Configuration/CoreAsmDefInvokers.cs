// The Invokers that CoreAsmDef.cs's connectors name: handlers through which the Java side calls an app's
// listener, and for the two listeners that the Java side hands to an app, wrappers that call them back.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Unity3d.Ads;
using Com.Unity3d.Services.Monetization.Placementcontent.Core;
using Java.Interop;

namespace Com.Unity3d.Services.Core.Configuration
{
    /// <summary>
    /// Lets the Java side tell an app's IInitializationListener that setup succeeded or failed. Its
    /// only state is the two cached delegates.
    /// </summary>
    internal static class IInitializationListenerInvoker
    {
        /// <summary>
        /// A static field keeps the delegate reachable after it has been handed to the runtime.
        /// </summary>
        static Delegate cb_onSdkInitializationFailed_Ljava_lang_String_I;
        /// <summary>
        /// ??= builds the delegate on the first request and returns the cached one after that. A
        /// Java int arrives as a plain int, so the shape is three IntPtrs followed by an int.
        /// </summary>
        static Delegate GetOnSdkInitializationFailed_Ljava_lang_String_IHandler() => cb_onSdkInitializationFailed_Ljava_lang_String_I ??= JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_OnSdkInitializationFailed_Ljava_lang_String_I);

        static void n_OnSdkInitializationFailed_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            IInitializationListener __this = Java.Lang.Object.GetObject<IInitializationListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // p1 needs no conversion, since a JNI int maps straight to a C# int. Only the message
            // has to be read from a string handle.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnSdkInitializationFailed(p0, p1);
        }

        static Delegate cb_onSdkInitialized;
        /// <summary>
        /// No arguments beyond the env and the Java `this`.
        /// </summary>
        static Delegate GetOnSdkInitializedHandler() => cb_onSdkInitialized ??= JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnSdkInitialized);

        static void n_OnSdkInitialized(IntPtr jnienv, IntPtr native__this)
        {
            IInitializationListener __this = Java.Lang.Object.GetObject<IInitializationListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnSdkInitialized();
        }
    }
}

namespace Com.Unity3d.Services.Core.Connectivity
{
    /// <summary>
    /// Forwards two argument-free callbacks, connected and disconnected, to an app's
    /// IConnectivityListener. Each one only looks up the listener and calls it.
    /// </summary>
    internal static class IConnectivityListenerInvoker
    {
        static Delegate cb_onConnected;
        static Delegate GetOnConnectedHandler() => cb_onConnected ??= JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnConnected);

        static void n_OnConnected(IntPtr jnienv, IntPtr native__this)
        {
            IConnectivityListener __this = Java.Lang.Object.GetObject<IConnectivityListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnConnected();
        }

        static Delegate cb_onDisconnected;
        static Delegate GetOnDisconnectedHandler() => cb_onDisconnected ??= JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnDisconnected);

        static void n_OnDisconnected(IntPtr jnienv, IntPtr native__this)
        {
            IConnectivityListener __this = Java.Lang.Object.GetObject<IConnectivityListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnDisconnected();
        }
    }
}

namespace Com.Unity3d.Services.Core.Device
{
    /// <summary>
    /// Serves a getter as well as a callback. Java asks the listener for its stream type, and
    /// separately tells it the new volume.
    /// </summary>
    internal static class IVolumeChangeListenerInvoker
    {
        static Delegate cb_getStreamType;
        /// <summary>
        /// Func rather than Action, because getStreamType returns a value to Java. The int the
        /// delegate returns becomes the JNI return value.
        /// </summary>
        static Delegate GetGetStreamTypeHandler() => cb_getStreamType ??= JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetStreamType);

        static int n_GetStreamType(IntPtr jnienv, IntPtr native__this)
        {
            IVolumeChangeListener __this = Java.Lang.Object.GetObject<IVolumeChangeListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java method getStreamType is bound to the StreamType property, so it is the
            // property getter that runs here.
            return __this.StreamType;
        }

        static Delegate cb_onVolumeChanged_I;
        static Delegate GetOnVolumeChanged_IHandler() => cb_onVolumeChanged_I ??= JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_OnVolumeChanged_I);

        /// <summary>
        /// The volume arrives as a plain int, with nothing to convert.
        /// </summary>
        static void n_OnVolumeChanged_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            IVolumeChangeListener __this = Java.Lang.Object.GetObject<IVolumeChangeListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnVolumeChanged(p0);
        }
    }
}

namespace Com.Unity3d.Services.Monetization
{
    /// <summary>
    /// Forwards placement content events to an app's IUnityMonetizationListener. Both callbacks
    /// carry a placement string and a PlacementContent peer.
    /// </summary>
    internal static class IUnityMonetizationListenerInvoker
    {
        static Delegate cb_onPlacementContentReady_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_;
        static Delegate GetOnPlacementContentReady_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_Handler() => cb_onPlacementContentReady_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_ ??= JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_OnPlacementContentReady_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_);

        static void n_OnPlacementContentReady_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            IUnityMonetizationListener __this = Java.Lang.Object.GetObject<IUnityMonetizationListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            PlacementContent p1 = Java.Lang.Object.GetObject<PlacementContent>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnPlacementContentReady(p0, p1);
        }

        static Delegate cb_onPlacementContentStateChange_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_;
        /// <summary>
        /// Six IntPtrs: the env, the Java `this`, then the string, the content and two state
        /// objects.
        /// </summary>
        static Delegate GetOnPlacementContentStateChange_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_Handler() => cb_onPlacementContentStateChange_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_ ??= JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_OnPlacementContentStateChange_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_);

        static void n_OnPlacementContentStateChange_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
        {
            IUnityMonetizationListener __this = Java.Lang.Object.GetObject<IUnityMonetizationListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            PlacementContent p1 = Java.Lang.Object.GetObject<PlacementContent>(native_p1, JniHandleOwnership.DoNotTransfer);
            // Both state arguments are wrapped as PlacementContentState peers and passed in Java
            // argument order: native_p2 as p2, then native_p3 as p3.
            UnityMonetization.PlacementContentState p2 = Java.Lang.Object.GetObject<UnityMonetization.PlacementContentState>(native_p2, JniHandleOwnership.DoNotTransfer);
            UnityMonetization.PlacementContentState p3 = Java.Lang.Object.GetObject<UnityMonetization.PlacementContentState>(native_p3, JniHandleOwnership.DoNotTransfer);
            __this.OnPlacementContentStateChange(p0, p1, p2, p3);
        }
    }
}

namespace Com.Unity3d.Services.Monetization.Placementcontent.Ads
{
    /// <summary>
    /// Forwards ad start and ad finish to an app's IShowAdListener. The finish handler reuses the
    /// UnityAds.FinishState peer.
    /// </summary>
    internal static class IShowAdListenerInvoker
    {
        static Delegate cb_onAdFinished_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_;
        static Delegate GetOnAdFinished_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_Handler() => cb_onAdFinished_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_ ??= JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_OnAdFinished_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_);

        static void n_OnAdFinished_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            IShowAdListener __this = Java.Lang.Object.GetObject<IShowAdListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            UnityAds.FinishState p1 = Java.Lang.Object.GetObject<UnityAds.FinishState>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnAdFinished(p0, p1);
        }

        static Delegate cb_onAdStarted_Ljava_lang_String_;
        static Delegate GetOnAdStarted_Ljava_lang_String_Handler() => cb_onAdStarted_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnAdStarted_Ljava_lang_String_);

        static void n_OnAdStarted_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IShowAdListener __this = Java.Lang.Object.GetObject<IShowAdListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnAdStarted(p0);
        }
    }
}

namespace Com.Unity3d.Services.Purchasing.Core
{
    /// <summary>
    /// Lets the Java side ask an app's IPurchasingAdapter to make a purchase or fetch products. In
    /// both cases Java passes a listener that the app is expected to answer through.
    /// </summary>
    internal static class IPurchasingAdapterInvoker
    {
        static Delegate cb_onPurchase_Ljava_lang_String_Lcom_unity3d_services_purchasing_core_ITransactionListener_Ljava_util_Map_;
        /// <summary>
        /// Five IntPtrs: the env, the Java `this`, the product string, the listener and the map.
        /// </summary>
        static Delegate GetOnPurchase_Ljava_lang_String_Lcom_unity3d_services_purchasing_core_ITransactionListener_Ljava_util_Map_Handler() => cb_onPurchase_Ljava_lang_String_Lcom_unity3d_services_purchasing_core_ITransactionListener_Ljava_util_Map_ ??= JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_OnPurchase_Ljava_lang_String_Lcom_unity3d_services_purchasing_core_ITransactionListener_Ljava_util_Map_);

        static void n_OnPurchase_Ljava_lang_String_Lcom_unity3d_services_purchasing_core_ITransactionListener_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            IPurchasingAdapter __this = Java.Lang.Object.GetObject<IPurchasingAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // p1 is a Java-side listener. ITransactionListenerInvoker below is the wrapper through
            // which the app's calls on it reach the Java object.
            ITransactionListener p1 = Java.Lang.Object.GetObject<ITransactionListener>(native_p1, JniHandleOwnership.DoNotTransfer);
            // The map's values are wrapped as Java.Lang.Object, so the app has to convert each one
            // to the Java type it expects.
            var p2 = JavaDictionary<string, Java.Lang.Object>.FromJniHandle(native_p2, JniHandleOwnership.DoNotTransfer);
            __this.OnPurchase(p0, p1, p2);
        }

        static Delegate cb_retrieveProducts_Lcom_unity3d_services_purchasing_core_IRetrieveProductsListener_;
        static Delegate GetRetrieveProducts_Lcom_unity3d_services_purchasing_core_IRetrieveProductsListener_Handler() => cb_retrieveProducts_Lcom_unity3d_services_purchasing_core_IRetrieveProductsListener_ ??= JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RetrieveProducts_Lcom_unity3d_services_purchasing_core_IRetrieveProductsListener_);

        static void n_RetrieveProducts_Lcom_unity3d_services_purchasing_core_IRetrieveProductsListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IPurchasingAdapter __this = Java.Lang.Object.GetObject<IPurchasingAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The app gets a Java-side listener here too, and IRetrieveProductsListenerInvoker
            // carries its answer back.
            IRetrieveProductsListener p0 = Java.Lang.Object.GetObject<IRetrieveProductsListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RetrieveProducts(p0);
        }
    }

    // Wraps a Java-side IRetrieveProductsListener; its handlers serve an app's own implementation.
    [Register("com/unity3d/services/purchasing/core/IRetrieveProductsListener", DoNotGenerateAcw = true)]
    internal class IRetrieveProductsListenerInvoker : Java.Lang.Object, IRetrieveProductsListener
    {
        /// <summary>
        /// Ties the wrapper to the Java interface type. Validate uses its class reference for the
        /// instance-of check.
        /// </summary>
        static readonly JniPeerMembers _members = new JniPeerMembers("com/unity3d/services/purchasing/core/IRetrieveProductsListener", typeof(IRetrieveProductsListenerInvoker));
        /// <summary>
        /// A global reference to the wrapped object's class. It stays valid across calls and
        /// threads until Dispose, and method IDs are looked up against it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Called inside the base-constructor call, so a handle of the wrong Java type throws
        /// before any peer is made. The message names the object's actual Java class.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, _members.JniPeerType.PeerReference.Handle))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.unity3d.services.purchasing.core.IRetrieveProductsListener"));
            return handle;
        }

        public IRetrieveProductsListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference, which lasts only for the current native
            // frame. It is promoted to a global one and the local one is freed at once, so the
            // class stays usable for later callbacks.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        protected override void Dispose(bool disposing)
        {
            // The check and the reset to zero make a second Dispose skip DeleteGlobalRef, so the
            // same global reference is never released twice.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            // Releases this wrapper's own reference first, then lets the base class release the
            // object handle.
            base.Dispose(disposing);
        }

        static Delegate cb_onProductsRetrieved_Ljava_util_List_;
        /// <summary>
        /// Same delegate pattern as the handler classes, for the case where the listener is an
        /// app's own implementation.
        /// </summary>
        static Delegate GetOnProductsRetrieved_Ljava_util_List_Handler() => cb_onProductsRetrieved_Ljava_util_List_ ??= JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnProductsRetrieved_Ljava_util_List_);

        static void n_OnProductsRetrieved_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IRetrieveProductsListener __this = Java.Lang.Object.GetObject<IRetrieveProductsListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming java.util.List as a list of Product peers without taking
            // ownership of the caller's reference.
            var p0 = JavaList<Product>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnProductsRetrieved(p0);
        }

        /// <summary>
        /// The method ID, looked up once per wrapper instance and then reused; zero means not
        /// looked up yet.
        /// </summary>
        IntPtr id_onProductsRetrieved_Ljava_util_List_;
        /// <summary>
        /// Runs the opposite way to the n_ handler: the app calls it and the call goes to the
        /// wrapped Java listener.
        /// </summary>
        public unsafe void OnProductsRetrieved(IList<Product> p0)
        {
            // "(Ljava/util/List;)V" means one java.util.List argument and a void return, which
            // must match the Java method or the lookup fails.
            if (id_onProductsRetrieved_Ljava_util_List_ == IntPtr.Zero)
                id_onProductsRetrieved_Ljava_util_List_ = JNIEnv.GetMethodID(class_ref, "onProductsRetrieved", "(Ljava/util/List;)V");
            // Makes a Java list holding the products and returns a new local reference to it,
            // which this method owns.
            IntPtr native_p0 = JavaList<Product>.ToLocalJniHandle(p0);
            // One JValue slot for the one argument, on the stack so nothing is allocated on the
            // heap.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            JNIEnv.CallVoidMethod(Handle, id_onProductsRetrieved_Ljava_util_List_, __args);
            // Frees the list's local reference once the call has returned. Java keeps its own
            // references to anything it stored.
            JNIEnv.DeleteLocalRef(native_p0);
        }
    }

    // Wraps a Java-side ITransactionListener; its handlers serve an app's own implementation.
    [Register("com/unity3d/services/purchasing/core/ITransactionListener", DoNotGenerateAcw = true)]
    internal class ITransactionListenerInvoker : Java.Lang.Object, ITransactionListener
    {
        /// <summary>
        /// Same role as in the products wrapper, for the transaction listener type.
        /// </summary>
        static readonly JniPeerMembers _members = new JniPeerMembers("com/unity3d/services/purchasing/core/ITransactionListener", typeof(ITransactionListenerInvoker));
        IntPtr class_ref;

        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, _members.JniPeerType.PeerReference.Handle))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.unity3d.services.purchasing.core.ITransactionListener"));
            return handle;
        }

        /// <summary>
        /// Same Validate-then-global-class-reference sequence as the products wrapper. Dispose
        /// releases the class reference.
        /// </summary>
        public ITransactionListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        static Delegate cb_onTransactionComplete_Lcom_unity3d_services_purchasing_core_TransactionDetails_;
        static Delegate GetOnTransactionComplete_Lcom_unity3d_services_purchasing_core_TransactionDetails_Handler() => cb_onTransactionComplete_Lcom_unity3d_services_purchasing_core_TransactionDetails_ ??= JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnTransactionComplete_Lcom_unity3d_services_purchasing_core_TransactionDetails_);

        /// <summary>
        /// Used when the app implements ITransactionListener itself: Java reports a finished
        /// transaction and the details arrive as a TransactionDetails peer.
        /// </summary>
        static void n_OnTransactionComplete_Lcom_unity3d_services_purchasing_core_TransactionDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ITransactionListener __this = Java.Lang.Object.GetObject<ITransactionListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            TransactionDetails p0 = Java.Lang.Object.GetObject<TransactionDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnTransactionComplete(p0);
        }

        static Delegate cb_onTransactionError_Lcom_unity3d_services_purchasing_core_TransactionErrorDetails_;
        static Delegate GetOnTransactionError_Lcom_unity3d_services_purchasing_core_TransactionErrorDetails_Handler() => cb_onTransactionError_Lcom_unity3d_services_purchasing_core_TransactionErrorDetails_ ??= JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnTransactionError_Lcom_unity3d_services_purchasing_core_TransactionErrorDetails_);

        /// <summary>
        /// The error path mirrors the completion path, with a TransactionErrorDetails peer.
        /// </summary>
        static void n_OnTransactionError_Lcom_unity3d_services_purchasing_core_TransactionErrorDetails_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ITransactionListener __this = Java.Lang.Object.GetObject<ITransactionListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            TransactionErrorDetails p0 = Java.Lang.Object.GetObject<TransactionErrorDetails>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnTransactionError(p0);
        }

        IntPtr id_onTransactionComplete_Lcom_unity3d_services_purchasing_core_TransactionDetails_;
        /// <summary>
        /// The app calls this to report success to the Java listener.
        /// </summary>
        public unsafe void OnTransactionComplete(TransactionDetails p0)
        {
            if (id_onTransactionComplete_Lcom_unity3d_services_purchasing_core_TransactionDetails_ == IntPtr.Zero)
                id_onTransactionComplete_Lcom_unity3d_services_purchasing_core_TransactionDetails_ = JNIEnv.GetMethodID(class_ref, "onTransactionComplete", "(Lcom/unity3d/services/purchasing/core/TransactionDetails;)V");
            JValue* __args = stackalloc JValue[1];
            // p0 is already a Java object, so JValue takes its existing handle. No local reference
            // is created, so unlike the list case there is nothing to delete after the call.
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_onTransactionComplete_Lcom_unity3d_services_purchasing_core_TransactionDetails_, __args);
        }

        IntPtr id_onTransactionError_Lcom_unity3d_services_purchasing_core_TransactionErrorDetails_;
        /// <summary>
        /// Reports failure to the Java listener. Method-ID caching and argument passing work as
        /// they do for OnTransactionComplete.
        /// </summary>
        public unsafe void OnTransactionError(TransactionErrorDetails p0)
        {
            if (id_onTransactionError_Lcom_unity3d_services_purchasing_core_TransactionErrorDetails_ == IntPtr.Zero)
                id_onTransactionError_Lcom_unity3d_services_purchasing_core_TransactionErrorDetails_ = JNIEnv.GetMethodID(class_ref, "onTransactionError", "(Lcom/unity3d/services/purchasing/core/TransactionErrorDetails;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_onTransactionError_Lcom_unity3d_services_purchasing_core_TransactionErrorDetails_, __args);
        }
    }
}
