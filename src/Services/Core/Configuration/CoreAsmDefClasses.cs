/*
 * Declares managed peers for Java types that the handlers in the invoker classes pass to an app:
 * monetization, placement content, and purchasing products and transactions. Each maps onto an
 * existing Java class through its registered name, with DoNotGenerateAcw so no Java class is
 * produced. Each has only an internal (handle, ownership) constructor, used when the runtime wraps
 * a handle. UnityMonetization is sealed, but PlacementContent, Product, TransactionDetails and
 * TransactionErrorDetails are not.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Services.Monetization
{
    [Register("com/unity3d/services/monetization/UnityMonetization", DoNotGenerateAcw = true)]
    public sealed class UnityMonetization : Java.Lang.Object
    {
        internal UnityMonetization(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// The nested state type that the placement content state-change handler receives twice.
        /// </summary>
        [Register("com/unity3d/services/monetization/UnityMonetization$PlacementContentState", DoNotGenerateAcw = true)]
        public sealed class PlacementContentState : Java.Lang.Object
        {
            internal PlacementContentState(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
        }
    }
}

namespace Com.Unity3d.Services.Monetization.Placementcontent.Core
{
    [Register("com/unity3d/services/monetization/placementcontent/core/PlacementContent", DoNotGenerateAcw = true)]
    public class PlacementContent : Java.Lang.Object
    {
        internal PlacementContent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Com.Unity3d.Services.Purchasing.Core
{
    /// <summary>
    /// Product is the element type when the java.util.List from onProductsRetrieved is wrapped.
    /// </summary>
    [Register("com/unity3d/services/purchasing/core/Product", DoNotGenerateAcw = true)]
    public class Product : Java.Lang.Object
    {
        internal Product(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/unity3d/services/purchasing/core/TransactionDetails", DoNotGenerateAcw = true)]
    public class TransactionDetails : Java.Lang.Object
    {
        internal TransactionDetails(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/unity3d/services/purchasing/core/TransactionErrorDetails", DoNotGenerateAcw = true)]
    public class TransactionErrorDetails : Java.Lang.Object
    {
        internal TransactionErrorDetails(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
