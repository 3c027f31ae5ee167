// Stand-in for the Android types that the binding names (DialogFragment, SearchView's listeners,
// DialogInterface and its OnClickListener), over the JavaVM stand-in: only what the binding's calls need.
using System;
using Android.Runtime;

namespace Android.App {
	[Register ("android/app/DialogFragment", DoNotGenerateAcw = true)]
	public class DialogFragment : Java.Lang.Object {

		protected DialogFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Android.Widget {
	/// <summary>
	/// SearchView is a plain C# class here with no members but its two listener interfaces, unlike
	/// Android's SearchView, which is a bound view deriving from Java.Lang.Object.
	/// </summary>
	public class SearchView {

		public interface IOnCloseListener : IJavaObject {
			bool OnClose ();
		}

		public interface IOnQueryTextListener : IJavaObject {
			bool OnQueryTextChange (string newText);

			bool OnQueryTextSubmit (string query);
		}
	}
}

namespace Android.Content {
	[Register ("android/content/DialogInterface", "", "Android.Content.IDialogInterfaceInvoker")]
	public interface IDialogInterface : IJavaObject {
	}

	internal class IDialogInterfaceInvoker : Java.Lang.Object, IDialogInterface {

		public IDialogInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("android/content/DialogInterface$OnClickListener", "", "Android.Content.IDialogInterfaceOnClickListenerInvoker")]
	public interface IDialogInterfaceOnClickListener : IJavaObject {
		[Register ("onClick", "(Landroid/content/DialogInterface;I)V", "GetOnClick_Landroid_content_DialogInterface_IHandler:Android.Content.IDialogInterfaceOnClickListenerInvoker, Mono.Android")]
		void OnClick (IDialogInterface dialog, int which);
	}

	internal class IDialogInterfaceOnClickListenerInvoker : Java.Lang.Object, IDialogInterfaceOnClickListener {

		static Delegate cb_onClick_Landroid_content_DialogInterface_I;

		public IDialogInterfaceOnClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate GetOnClick_Landroid_content_DialogInterface_IHandler ()
		{
			if (cb_onClick_Landroid_content_DialogInterface_I == null)
				cb_onClick_Landroid_content_DialogInterface_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnClick_Landroid_content_DialogInterface_I);
			return cb_onClick_Landroid_content_DialogInterface_I;
		}

		static void n_OnClick_Landroid_content_DialogInterface_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dialog, int which)
		{
			IDialogInterfaceOnClickListener __this = Java.Lang.Object.GetObject<IDialogInterfaceOnClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IDialogInterface dialog = Java.Lang.Object.GetObject<IDialogInterface> (native_dialog, JniHandleOwnership.DoNotTransfer);
			__this.OnClick (dialog, which);
		}

		public unsafe void OnClick (IDialogInterface dialog, int which)
		{
			IntPtr native_dialog = JNIEnv.ToLocalJniHandle (dialog);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_dialog);
			__args [1] = new JValue (which);
			// The class handle passed is zero, which this stub's GetMethodID ignores; JNI needs
			// the object's class to look up a method ID.
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (IntPtr.Zero, "onClick", "(Landroid/content/DialogInterface;I)V"), __args);
			JNIEnv.DeleteLocalRef (native_dialog);
		}
	}
}
