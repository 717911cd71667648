// Stand-in for the Xamarin runtime (Mono.Android) and the Java VM, which only run on a device: a handle table
// plays the VM, and a Java call on a managed peer goes through the [Register] connector as it does there.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name) { Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	/// <summary>
	/// This stub has only DoNotTransfer, and no method here acts on the ownership passed.
	/// Mono.Android's enum also has TransferLocalRef and TransferGlobalRef.
	/// </summary>
	public enum JniHandleOwnership { DoNotTransfer }

	public struct JValue {
		internal long value;
		public JValue (int value) { this.value = value; }
		public JValue (IntPtr value) { this.value = (long) value; }
		public JValue (IJavaObject value) : this (value?.Handle ?? IntPtr.Zero) {}
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// This stub returns the delegate unchanged. Mono.Android wraps it so that a managed
		/// exception is caught at the JNI boundary. Here, an exception thrown by a connector's
		/// delegate reaches the caller of JavaVm.Invoke as it is.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class JNIEnv {
		public static IntPtr NewString (string text) => JavaVm.New (text);
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => (string) JavaVm.ToNet (value);
		public static IntPtr FindClass (string classname) => JavaVm.FindClass (classname);
		public static IntPtr GetObjectClass (IntPtr jobject) => FindClass (JavaVm.Types (jobject).First ());
		public static string GetClassNameFromInstance (IntPtr jobject) => JavaVm.Types (jobject).First ().Replace ('/', '.');
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => JavaVm.Types (obj).Contains (JavaVm.ToNet (clazz));
		/// <summary>
		/// This stub gives back the same handle and keeps no reference, and the two deletes below
		/// do nothing. JNI makes a distinct global reference that DeleteGlobalRef must free.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;
		public static void DeleteGlobalRef (IntPtr jobject) {}
		public static void DeleteLocalRef (IntPtr jobject) {}
		/// <summary>
		/// This stub ignores the class, so an ID stands for a name and signature in any class. An
		/// unknown pair gets a new ID instead of the NoSuchMethodError that JNI raises.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => JavaVm.MethodID (name, signature);
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => JavaVm.Invoke (jobject, jmethod, parms);
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (int) JavaVm.Invoke (jobject, jmethod, parms);
	}

	public static class JavaDictionary<K, V> {
		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			((Dictionary<IntPtr, IntPtr>) JavaVm.Entry (handle)?.Value)?.ToDictionary (e => (K) JavaVm.ToManaged (e.Key, typeof (K)), e => (V) JavaVm.ToManaged (e.Value, typeof (V)));
	}

	public static class JavaList<T> {
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			((List<IntPtr>) JavaVm.Entry (handle)?.Value)?.Select (e => (T) JavaVm.ToManaged (e, typeof (T))).ToList ();
		public static IntPtr ToLocalJniHandle (IList<T> items) => JavaVm.New (items);
	}

	// The Java side: a Java object is a class name with its interfaces, a value (a string, an Integer's int, a
	// list's or a map's handles, or the toString text) and the Java methods called on it; a managed peer stands as itself.
	public sealed class JavaVm {
		static readonly List<object> heap = new List<object> ();
		static readonly List<(string Name, string Signature)> methods = new List<(string, string)> ();

		readonly string [] types;
		internal readonly object Value;
		public readonly List<(string Name, object [] Args)> Calls = new List<(string, object [])> ();

		JavaVm (object value, params string [] types) { Value = value; this.types = types; }

		public static IntPtr NewObject (string jniClass, string text, params string [] interfaces) =>
			Add (new JavaVm (text, interfaces.Prepend (jniClass).ToArray ()));

		// A .NET value as the Java object that stands for it; a handle or a peer as it is.
		public static IntPtr New (object value) => value switch {
			null => IntPtr.Zero,
			IntPtr handle => handle,
			IJavaObject peer => peer.Handle,
			string s => Add (new JavaVm (s, "java/lang/String")),
			int i => Add (new JavaVm (i, "java/lang/Integer")),
			IDictionary map => Add (new JavaVm (map.Keys.Cast<object> ().ToDictionary (New, k => New (map [k])), "java/util/HashMap", "java/util/Map")),
			IEnumerable list => Add (new JavaVm (list.Cast<object> ().Select (New).ToList (), "java/util/ArrayList", "java/util/List")),
			_ => throw new NotSupportedException (value.GetType ().FullName),
		};

		public static JavaVm Entry (IntPtr handle) => handle == IntPtr.Zero ? null : heap [(int) handle - 1] as JavaVm;

		// The Java side calls a method on an object, as JNI does; returns what an int method returns.
		public static unsafe object Call (IJavaObject target, string name, string signature, params object [] args)
		{
			IntPtr id = JNIEnv.GetMethodID (JNIEnv.GetObjectClass (target.Handle), name, signature);
			JValue [] values = args.Select (a => a is int i ? new JValue (i) : new JValue (New (a))).ToArray ();
			fixed (JValue* parms = values) {
				if (signature.EndsWith (")I"))
					return JNIEnv.CallIntMethod (target.Handle, id, parms);
				JNIEnv.CallVoidMethod (target.Handle, id, parms);
			}
			return null;
		}

		internal static IntPtr Add (object entry)
		{
			heap.Add (entry);
			return (IntPtr) heap.Count;
		}

		internal static IntPtr FindClass (string name)
		{
			int i = heap.FindIndex (e => e is JavaVm c && c.types [0] == "java/lang/Class" && (string) c.Value == name);
			return i < 0 ? Add (new JavaVm (name, "java/lang/Class")) : (IntPtr) (i + 1);
		}

		internal static IntPtr MethodID (string name, string signature)
		{
			if (!methods.Contains ((name, signature)))
				methods.Add ((name, signature));
			return methods.IndexOf ((name, signature)) + 1;
		}

		internal static IEnumerable<string> Types (IntPtr handle)
		{
			if (Entry (handle) is JavaVm o)
				return o.types;
			Type type = heap [(int) handle - 1].GetType ();
			return type.GetInterfaces ().Select (t => t.GetCustomAttribute<RegisterAttribute> ()?.Name).Where (n => n != null)
				.Prepend (type.FullName.Replace ('.', '/'));
		}

		// What a Java object is as a .NET value: a list's items each so, a peer itself.
		internal static object ToNet (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			object value = Entry (handle) is JavaVm o ? o.Value : heap [(int) handle - 1];
			return value is List<IntPtr> items ? items.Select (ToNet).ToList () : value;
		}

		internal static object ToManaged (IntPtr handle, Type type) =>
			type == typeof (string) ? JNIEnv.GetString (handle, JniHandleOwnership.DoNotTransfer) : Java.Lang.Object.GetObject (handle, type);

		internal static unsafe object Invoke (IntPtr target, IntPtr method, JValue* parms)
		{
			var (name, signature) = methods [(int) method - 1];
			var args = new List<object> ();
			for (int i = 1; signature [i] != ')'; i++) {
				args.Add (signature [i] == 'I' ? (int) parms [args.Count].value : (object) (IntPtr) parms [args.Count].value);
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
			}
			if (Entry (target) is JavaVm o) {
				o.Calls.Add ((name, args.Select (a => a is IntPtr h ? ToNet (h) : a).ToArray ()));
				return null;
			}
			RegisterAttribute member = heap [(int) target - 1].GetType ().GetInterfaces ().SelectMany (t => t.GetMethods ())
				.Select (m => m.GetCustomAttribute<RegisterAttribute> ()).First (r => r != null && r.Name == name && r.Signature == signature);
			string [] connector = member.Connector.Split (':');
			MethodInfo getter = Type.GetType (connector [1], true).GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
				?? throw new MissingMethodException (connector [1], connector [0]);
			var handler = (Delegate) getter.Invoke (null, null);
			return handler.Method.Invoke (handler.Target, BindingFlags.DoNotWrapExceptions, null, args.Prepend (target).Prepend (IntPtr.Zero).ToArray (), null);
		}
	}
}
