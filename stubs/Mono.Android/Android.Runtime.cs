// Stand-in for Xamarin.Android's Android.Runtime (JNIEnv, JValue, JavaList, [Register] …) over the JavaVM
// stand-in: only what the binding's calls need.
using System;
using System.Collections;
using System.Linq;
using Java.Interop;

namespace Android.Runtime {
	public sealed class RegisterAttribute : Attribute {

		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }

		public string Signature { get; }

		// A method's "Get…Handler[:Type, Assembly]"; an interface's invoker type.
		public string Connector { get; }

		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer,
		TransferLocalRef,
	}

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	// One argument of a JNIEnv call: a reference's handle or an int, the same size as an IntPtr.
	public struct JValue {

		readonly IntPtr value;

		public JValue (IntPtr value)
		{
			this.value = value;
		}

		public JValue (int value)
		{
			this.value = value;
		}
	}

	public static class JNIEnv {

		public static IntPtr NewString (string text)
		{
			return JavaVM.NewRef (text);
		}

		public static string GetString (IntPtr handle, JniHandleOwnership transfer)
		{
			return (string) JavaVM.Deref (handle);
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : NewGlobalRef (value.Handle);
		}

		public static IntPtr NewGlobalRef (IntPtr handle)
		{
			return JavaVM.NewRef (JavaVM.Deref (handle));
		}

		public static void DeleteLocalRef (IntPtr handle)
		{
			JavaVM.DeleteRef (handle);
		}

		public static void DeleteGlobalRef (IntPtr handle)
		{
			JavaVM.DeleteRef (handle);
		}

		public static IntPtr GetObjectClass (IntPtr handle)
		{
			return JavaVM.NewRef (JavaVM.Deref (handle).GetType ());
		}

		public static bool IsInstanceOf (IntPtr handle, IntPtr klass)
		{
			return ((Type) JavaVM.Deref (klass)).IsInstanceOfType (JavaVM.Deref (handle));
		}

		public static string GetClassNameFromInstance (IntPtr handle)
		{
			return JavaVM.Deref (handle).GetType ().FullName;
		}

		// A method ID is a reference to its "name.(signature)".
		public static IntPtr GetMethodID (IntPtr klass, string name, string signature)
		{
			return JavaVM.NewRef (name + "." + signature);
		}

		public static unsafe void CallVoidMethod (IntPtr handle, IntPtr method, JValue* args)
		{
			var target = JavaVM.Deref (handle);
			JavaVM.Invoke (target.GetType (), target, (string) JavaVM.Deref (method), (IntPtr*) args);
		}
	}

	public static class JNINativeWrapper {

		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}

	public static class JavaList {

		// A java.util.List of the items, each a Java object: a Java.Lang.Object the object behind its handle.
		public static IntPtr ToLocalJniHandle (IList items)
		{
			return items == null ? IntPtr.Zero : JavaVM.NewRef (items.Cast<object> ().Select (i => i is IJavaObject o ? JavaVM.Deref (o.Handle) : i).ToList ());
		}
	}
}
