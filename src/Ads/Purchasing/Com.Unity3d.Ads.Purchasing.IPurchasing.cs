/*
 * Declares the .NET view of the Java interface com.unity3d.ads.purchasing.IPurchasing: three
 * callbacks with no arguments and one that takes a string command. As with the other listeners,
 * each Register attribute names the Java method, its JNI signature and the handler on
 * IPurchasingInvoker that forwards Java calls to a managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Ads.Purchasing {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.ads.purchasing']/interface[@name='IPurchasing']"
	[Register ("com/unity3d/ads/purchasing/IPurchasing", "", "Com.Unity3d.Ads.Purchasing.IPurchasingInvoker")]
	public interface IPurchasing : IJavaObject, IDisposable {
		/// <summary>
		/// Signature ()V: no arguments and no return value, so the result has to be reported by
		/// other means.
		/// </summary>
		[Register ("onGetProductCatalog", "()V", "GetOnGetProductCatalogHandler:Com.Unity3d.Ads.Purchasing.IPurchasingInvoker, MediationRennebex")]
		void OnGetProductCatalog ();

		/// <summary>
		/// Also ()V: despite the name, the version is not returned through this call.
		/// </summary>
		[Register ("onGetPurchasingVersion", "()V", "GetOnGetPurchasingVersionHandler:Com.Unity3d.Ads.Purchasing.IPurchasingInvoker, MediationRennebex")]
		void OnGetPurchasingVersion ();

		[Register ("onInitializePurchasing", "()V", "GetOnInitializePurchasingHandler:Com.Unity3d.Ads.Purchasing.IPurchasingInvoker, MediationRennebex")]
		void OnInitializePurchasing ();

		/// <summary>
		/// The only purchasing callback that carries data: a single java.lang.String.
		/// </summary>
		[Register ("onPurchasingCommand", "(Ljava/lang/String;)V", "GetOnPurchasingCommand_Ljava_lang_String_Handler:Com.Unity3d.Ads.Purchasing.IPurchasingInvoker, MediationRennebex")]
		void OnPurchasingCommand (string p0);

	}
}
