/*
 * Declares Xamarin.Android binding interfaces that let .NET code implement, or call through, Java
 * listener and adapter interfaces from the com/unity3d services packages. Each Register attribute
 * ties a C# interface or member to a Java type name and a JNI descriptor, plus a connector string
 * naming a handler getter on an Invoker type in the MediationPokewalk assembly. The runtime uses
 * that connector to route a Java call into the C# implementation. Every interface extends
 * IJavaObject and IDisposable, so an implementer needs a Java peer, usually by deriving from
 * Java.Lang.Object.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Unity3d.Services.Core.Configuration;
using Com.Unity3d.Services.Core.Connectivity;
using Com.Unity3d.Services.Core.Device;
using Com.Unity3d.Services.Monetization;
using Com.Unity3d.Services.Monetization.Placementcontent.Ads;
using Com.Unity3d.Services.Purchasing.Core;

namespace Com.Unity3d.Services.Core.Configuration
{
    /// <summary>
    /// The second argument is empty because a type has no JNI signature; the third names the
    /// Invoker type used to wrap a Java object implementing this interface when it reaches .NET.
    /// </summary>
    [Register("com/unity3d/services/core/configuration/IInitializationListener", "", "Com.Unity3d.Services.Core.Configuration.IInitializationListenerInvoker")]
    public interface IInitializationListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// The descriptor (Ljava/lang/String;I)V means a String then an int, returning void, so p0
        /// and p1 must keep that order and those types or Java dispatch will no longer match.
        /// </summary>
        [Register("onSdkInitializationFailed", "(Ljava/lang/String;I)V", "GetOnSdkInitializationFailed_Ljava_lang_String_IHandler:Com.Unity3d.Services.Core.Configuration.IInitializationListenerInvoker, MediationPokewalk")]
        void OnSdkInitializationFailed(string p0, int p1);

        /// <summary>
        /// The ()V descriptor takes no arguments and returns nothing.
        /// </summary>
        [Register("onSdkInitialized", "()V", "GetOnSdkInitializedHandler:Com.Unity3d.Services.Core.Configuration.IInitializationListenerInvoker, MediationPokewalk")]
        void OnSdkInitialized();
    }
}

namespace Com.Unity3d.Services.Core.Connectivity
{
    /// <summary>
    /// The two callbacks are separate Java methods with no shared state here; an implementer must
    /// supply both.
    /// </summary>
    [Register("com/unity3d/services/core/connectivity/IConnectivityListener", "", "Com.Unity3d.Services.Core.Connectivity.IConnectivityListenerInvoker")]
    public interface IConnectivityListener : IJavaObject, IDisposable
    {
        [Register("onConnected", "()V", "GetOnConnectedHandler:Com.Unity3d.Services.Core.Connectivity.IConnectivityListenerInvoker, MediationPokewalk")]
        void OnConnected();

        [Register("onDisconnected", "()V", "GetOnDisconnectedHandler:Com.Unity3d.Services.Core.Connectivity.IConnectivityListenerInvoker, MediationPokewalk")]
        void OnDisconnected();
    }
}

namespace Com.Unity3d.Services.Core.Device
{
    /// <summary>
    /// Unlike the other interfaces here, this one also exposes a value that Java reads back rather
    /// than only receiving calls.
    /// </summary>
    [Register("com/unity3d/services/core/device/IVolumeChangeListener", "", "Com.Unity3d.Services.Core.Device.IVolumeChangeListenerInvoker")]
    public interface IVolumeChangeListener : IJavaObject, IDisposable
    {
        int StreamType
        {
            [Register("getStreamType", "()I", "GetGetStreamTypeHandler:Com.Unity3d.Services.Core.Device.IVolumeChangeListenerInvoker, MediationPokewalk")]
            get;
        }

        /// <summary>
        /// The (I)V descriptor carries a single int argument into p0.
        /// </summary>
        [Register("onVolumeChanged", "(I)V", "GetOnVolumeChanged_IHandler:Com.Unity3d.Services.Core.Device.IVolumeChangeListenerInvoker, MediationPokewalk")]
        void OnVolumeChanged(int p0);
    }
}

namespace Com.Unity3d.Services.Monetization
{
    /// <summary>
    /// Extending IUnityServicesListener means an implementer must also provide that interface's
    /// members alongside the two below.
    /// </summary>
    [Register("com/unity3d/services/monetization/IUnityMonetizationListener", "", "Com.Unity3d.Services.Monetization.IUnityMonetizationListenerInvoker")]
    public interface IUnityMonetizationListener : IUnityServicesListener, IJavaObject, IDisposable
    {
        [Register("onPlacementContentReady", "(Ljava/lang/String;Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;)V", "GetOnPlacementContentReady_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_Handler:Com.Unity3d.Services.Monetization.IUnityMonetizationListenerInvoker, MediationPokewalk")]
        void OnPlacementContentReady(string p0, Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent p1);

        /// <summary>
        /// The $ in the descriptor marks PlacementContentState as a class nested in
        /// UnityMonetization; p2 and p3 are both of that type, passed in the Java parameter order.
        /// </summary>
        [Register("onPlacementContentStateChange", "(Ljava/lang/String;Lcom/unity3d/services/monetization/placementcontent/core/PlacementContent;Lcom/unity3d/services/monetization/UnityMonetization$PlacementContentState;Lcom/unity3d/services/monetization/UnityMonetization$PlacementContentState;)V", "GetOnPlacementContentStateChange_Ljava_lang_String_Lcom_unity3d_services_monetization_placementcontent_core_PlacementContent_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_Lcom_unity3d_services_monetization_UnityMonetization_PlacementContentState_Handler:Com.Unity3d.Services.Monetization.IUnityMonetizationListenerInvoker, MediationPokewalk")]
        void OnPlacementContentStateChange(string p0, Com.Unity3d.Services.Monetization.Placementcontent.Core.PlacementContent p1, UnityMonetization.PlacementContentState p2, UnityMonetization.PlacementContentState p3);
    }
}

namespace Com.Unity3d.Services.Monetization.Placementcontent.Ads
{
    [Register("com/unity3d/services/monetization/placementcontent/ads/IShowAdListener", "", "Com.Unity3d.Services.Monetization.Placementcontent.Ads.IShowAdListenerInvoker")]
    public interface IShowAdListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// FinishState is nested in com/unity3d/ads/UnityAds, and its namespace is not imported
        /// above, so the type is written fully qualified.
        /// </summary>
        [Register("onAdFinished", "(Ljava/lang/String;Lcom/unity3d/ads/UnityAds$FinishState;)V", "GetOnAdFinished_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_Handler:Com.Unity3d.Services.Monetization.Placementcontent.Ads.IShowAdListenerInvoker, MediationPokewalk")]
        void OnAdFinished(string p0, Com.Unity3d.Ads.UnityAds.FinishState p1);

        [Register("onAdStarted", "(Ljava/lang/String;)V", "GetOnAdStarted_Ljava_lang_String_Handler:Com.Unity3d.Services.Monetization.Placementcontent.Ads.IShowAdListenerInvoker, MediationPokewalk")]
        void OnAdStarted(string p0);
    }
}

namespace Com.Unity3d.Services.Purchasing.Core
{
    [Register("com/unity3d/services/purchasing/core/IPurchasingAdapter", "", "Com.Unity3d.Services.Purchasing.Core.IPurchasingAdapterInvoker")]
    public interface IPurchasingAdapter : IJavaObject, IDisposable
    {
        /// <summary>
        /// java.util.Map is marshalled as IDictionary&lt;string, Java.Lang.Object&gt;, so values
        /// arrive still as Java objects and need converting; p1 is an ITransactionListener whose
        /// two callbacks are declared below.
        /// </summary>
        [Register("onPurchase", "(Ljava/lang/String;Lcom/unity3d/services/purchasing/core/ITransactionListener;Ljava/util/Map;)V", "GetOnPurchase_Ljava_lang_String_Lcom_unity3d_services_purchasing_core_ITransactionListener_Ljava_util_Map_Handler:Com.Unity3d.Services.Purchasing.Core.IPurchasingAdapterInvoker, MediationPokewalk")]
        void OnPurchase(string p0, ITransactionListener p1, IDictionary<string, Java.Lang.Object> p2);

        /// <summary>
        /// p0 is the IRetrieveProductsListener whose OnProductsRetrieved method takes the resulting
        /// list.
        /// </summary>
        [Register("retrieveProducts", "(Lcom/unity3d/services/purchasing/core/IRetrieveProductsListener;)V", "GetRetrieveProducts_Lcom_unity3d_services_purchasing_core_IRetrieveProductsListener_Handler:Com.Unity3d.Services.Purchasing.Core.IPurchasingAdapterInvoker, MediationPokewalk")]
        void RetrieveProducts(IRetrieveProductsListener p0);
    }
    
    [Register("com/unity3d/services/purchasing/core/IRetrieveProductsListener", "", "Com.Unity3d.Services.Purchasing.Core.IRetrieveProductsListenerInvoker")]
    public interface IRetrieveProductsListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// java.util.List is marshalled as IList&lt;Product&gt;, one element per Java list entry.
        /// </summary>
        [Register("onProductsRetrieved", "(Ljava/util/List;)V", "GetOnProductsRetrieved_Ljava_util_List_Handler:Com.Unity3d.Services.Purchasing.Core.IRetrieveProductsListenerInvoker, MediationPokewalk")]
        void OnProductsRetrieved(IList<Product> p0);
    }
    
    [Register("com/unity3d/services/purchasing/core/ITransactionListener", "", "Com.Unity3d.Services.Purchasing.Core.ITransactionListenerInvoker")]
    public interface ITransactionListener : IJavaObject, IDisposable
    {
        [Register("onTransactionComplete", "(Lcom/unity3d/services/purchasing/core/TransactionDetails;)V", "GetOnTransactionComplete_Lcom_unity3d_services_purchasing_core_TransactionDetails_Handler:Com.Unity3d.Services.Purchasing.Core.ITransactionListenerInvoker, MediationPokewalk")]
        void OnTransactionComplete(TransactionDetails p0);

        /// <summary>
        /// Completion and error are distinct Java methods, each taking its own details type, so an
        /// implementer handles them separately.
        /// </summary>
        [Register("onTransactionError", "(Lcom/unity3d/services/purchasing/core/TransactionErrorDetails;)V", "GetOnTransactionError_Lcom_unity3d_services_purchasing_core_TransactionErrorDetails_Handler:Com.Unity3d.Services.Purchasing.Core.ITransactionListenerInvoker, MediationPokewalk")]
        void OnTransactionError(TransactionErrorDetails p0);
    }
}
