// Stand-in for the Xamarin runtime's Java.Lang and Java.Interop types, which only run on a device; the handle
// table in Android.Runtime.JavaVm plays the Java VM.
using System;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang {

	public class Object : IJavaObject {
		// An app's own object: a managed peer with a handle of its own.
		public Object () { Handle = JavaVm.Add (this); }
		public Object (IntPtr handle, JniHandleOwnership transfer) { Handle = handle; }

		public IntPtr Handle { get; }
		public virtual global::Java.Interop.JniPeerMembers JniPeerMembers => null;
		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => GetType ();

		public void Dispose () => Dispose (true);
		protected virtual void Dispose (bool disposing) {}

		public override string ToString () => JavaVm.Entry (Handle)?.Value?.ToString () ?? base.ToString ();

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => (T) GetObject (handle, typeof (T));
		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => (T) GetObject (handle, typeof (T));

		// Null for Java null, the peer for a peer's handle, else a wrapper: for an interface its Invoker.
		internal static object GetObject (IntPtr handle, Type type)
		{
			if (JavaVm.Entry (handle) == null)
				return JavaVm.ToNet (handle);
			if (type.IsInterface)
				type = type.Assembly.GetType (type.FullName + "Invoker", true);
			return Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions,
					null, new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
		}
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw=true)]
	public sealed class Integer : Object {
		internal Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public int IntValue () => (int) JavaVm.Entry (Handle).Value;
	}
}

namespace Java.Interop {

	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniType (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
		}
		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
	}

	public class JniType {
		public JniType (string classname) { PeerReference = new JniObjectReference (JNIEnv.FindClass (classname)); }
		public JniObjectReference PeerReference { get; }
	}

	public struct JniObjectReference {
		public JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
	}
}
