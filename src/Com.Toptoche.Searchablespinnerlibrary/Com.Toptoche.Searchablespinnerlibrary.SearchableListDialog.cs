/*
 * Binds a Java dialog fragment that shows a searchable list. It lets .NET code create the dialog
 * from a list, set its title and positive button, and register listeners for item clicks and
 * search-text changes. Calls from .NET go through _members, which invokes the Java method by a
 * name-and-signature key. Calls from Java into a .NET subclass enter through the static n_
 * methods. The Get...Handler methods create the delegates for these entry points once and cache
 * them, and each n_ method unwraps JNI handles before calling the virtual .NET method. Each nested
 * Invoker class wraps a Java object that implements one of the listener interfaces, so .NET code
 * can call that object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Versioning;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Toptoche.Searchablespinnerlibrary {

	[global::Android.Runtime.Register ("com/toptoche/searchablespinnerlibrary/SearchableListDialog", DoNotGenerateAcw=true)]
	public class SearchableListDialog : global::Android.App.DialogFragment, global::Android.Widget.SearchView.IOnCloseListener, global::Android.Widget.SearchView.IOnQueryTextListener {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.toptoche.searchablespinnerlibrary']/class[@name='SearchableListDialog']/interface[@name='SearchableListDialog.SearchableItem']"
		[Register ("com/toptoche/searchablespinnerlibrary/SearchableListDialog$SearchableItem", "", "Com.Toptoche.Searchablespinnerlibrary.SearchableListDialog/ISearchableItemInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string[]{"T"})]
		public interface ISearchableItem : global::Java.IO.ISerializable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.toptoche.searchablespinnerlibrary']/class[@name='SearchableListDialog']/interface[@name='SearchableListDialog.SearchableItem']/method[@name='onSearchableItemClicked' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='int']]"
			[Register ("onSearchableItemClicked", "(Ljava/lang/Object;I)V", "GetOnSearchableItemClicked_Ljava_lang_Object_IHandler:Com.Toptoche.Searchablespinnerlibrary.SearchableListDialog/ISearchableItemInvoker, SymeTec")]
			void OnSearchableItemClicked (global::Java.Lang.Object item, int position);

		}

		/// <summary>
		/// Lets .NET code call a Java object that implements the item-click interface through
		/// ISearchableItem. The interface's Register attribute names this class, so the runtime
		/// uses it when such a Java reference has no managed peer yet.
		/// </summary>
		[global::Android.Runtime.Register ("com/toptoche/searchablespinnerlibrary/SearchableListDialog$SearchableItem", DoNotGenerateAcw=true)]
		internal class ISearchableItemInvoker : global::Java.Lang.Object, ISearchableItem {

			/// <summary>
			/// Global reference to the wrapped object's runtime class, not the interface class,
			/// because method IDs are looked up on the class. It is created in the constructor and
			/// deleted in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Handle of the interface class itself. It is used only by Validate to test whether an
			/// incoming object implements the interface.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the implementing class rather than the interface, matching the class that
			/// method IDs come from.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the existing managed peer for the handle if there is one; otherwise it
			/// builds a wrapper. The transfer argument decides who keeps the reference.
			/// </summary>
			public static ISearchableItem GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ISearchableItem> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base-constructor argument, so a mismatched object is rejected before any
			/// wrapper state is set up. For example, a handle to a java.lang.String throws
			/// InvalidCastException naming that class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.toptoche.searchablespinnerlibrary.SearchableListDialog.SearchableItem"));
				return handle;
			}

			/// <summary>
			/// Deletes the class reference before the base class releases the object handle.
			/// Zeroing the field makes a repeated Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ISearchableItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Fetches the class as a temporary local reference and promotes it to a global one
				// that outlives this JNI frame. It then frees the local reference so local
				// references do not accumulate.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Static cache that keeps the delegate Java calls into alive, so it is built only
			/// once.
			/// </summary>
			static Delegate cb_onSearchableItemClicked_Ljava_lang_Object_I;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute of ISearchableItem.OnSearchableItemClicked. The
			/// runtime calls it to get the native entry point when a .NET class implementing the
			/// interface is registered with Java. The first call builds the delegate and later
			/// calls reuse it.
			/// </summary>
			static Delegate GetOnSearchableItemClicked_Ljava_lang_Object_IHandler ()
			{
				if (cb_onSearchableItemClicked_Ljava_lang_Object_I == null)
					cb_onSearchableItemClicked_Ljava_lang_Object_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnSearchableItemClicked_Ljava_lang_Object_I);
				return cb_onSearchableItemClicked_Ljava_lang_Object_I;
			}

			/// <summary>
			/// Entry point from Java. It maps the receiver and item handles to managed objects
			/// without taking ownership, because both references belong to the calling JNI frame.
			/// It then calls through the interface so the .NET implementation runs.
			/// </summary>
			static void n_OnSearchableItemClicked_Ljava_lang_Object_I (IntPtr jnienv, IntPtr native__this, IntPtr native_item, int position)
			{
				ISearchableItem __this = global::Java.Lang.Object.GetObject<SearchableListDialog.ISearchableItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
				__this.OnSearchableItemClicked (item, position);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker. It stays zero until the first call looks it up.
			/// </summary>
			IntPtr id_onSearchableItemClicked_Ljava_lang_Object_I;
			public unsafe void OnSearchableItemClicked (global::Java.Lang.Object item, int position)
			{
				if (id_onSearchableItemClicked_Ljava_lang_Object_I == IntPtr.Zero)
					id_onSearchableItemClicked_Ljava_lang_Object_I = JNIEnv.GetMethodID (class_ref, "onSearchableItemClicked", "(Ljava/lang/Object;I)V");
				// Local reference for the item argument. It is deleted after the call so repeated
				// clicks do not fill the local reference table.
				IntPtr native_item = JNIEnv.ToLocalJniHandle (item);
				// The argument order must follow the signature (Object, int): item goes in slot 0
				// and position in slot 1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_item);
				__args [1] = new JValue (position);
				JNIEnv.CallVoidMethod (Handle, id_onSearchableItemClicked_Ljava_lang_Object_I, __args);
				JNIEnv.DeleteLocalRef (native_item);
			}

			/// <summary>
			/// Keyed by the nested interface's JNI name, where "$" separates it from the outer
			/// dialog class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/toptoche/searchablespinnerlibrary/SearchableListDialog$SearchableItem", typeof (ISearchableItemInvoker));
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}


		/// <summary>
		/// Lookup table for the dialog class. Every call below passes it a "name.signature" key,
		/// such as "setTitle.(Ljava/lang/String;)V", and the key must match the Java method exactly
		/// for the method to be found.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/toptoche/searchablespinnerlibrary/SearchableListDialog", typeof (SearchableListDialog));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java dialog that already exists. It is protected so
		/// subclasses can forward it.
		/// </summary>
		protected SearchableListDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.toptoche.searchablespinnerlibrary']/class[@name='SearchableListDialog']/constructor[@name='SearchableListDialog' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SearchableListDialog () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java object was created first and only its
			// managed peer is being built. In that case a second Java dialog is not made.
			if (Handle != IntPtr.Zero)
				return;
			// GetType() makes a .NET subclass instantiate its own registered Java class instead of
			// the base dialog class.
			JniObjectReference native__p = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (native__p.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.toptoche.searchablespinnerlibrary']/class[@name='SearchableListDialog']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("newInstance", "(Ljava/util/List;)Lcom/toptoche/searchablespinnerlibrary/SearchableListDialog;", "")]
		public static unsafe global::Com.Toptoche.Searchablespinnerlibrary.SearchableListDialog NewInstance (global::System.Collections.IList items)
		{
			// Converts the .NET list into a local reference to a java.util.List, which must be
			// freed after the call.
			IntPtr native_items = global::Android.Runtime.JavaList.ToLocalJniHandle (items);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_items);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newInstance.(Ljava/util/List;)Lcom/toptoche/searchablespinnerlibrary/SearchableListDialog;", __args);
				// TransferLocalRef gives the returned reference to the resulting managed object,
				// so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Toptoche.Searchablespinnerlibrary.SearchableListDialog> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the list reference is released on every
				// path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_items);
			}
		}

		static Delegate cb_onClose;
#pragma warning disable 0169
		/// <summary>
		/// Named in OnClose's Register attribute. The runtime uses it so that Java calls to onClose
		/// on a .NET subclass reach the .NET override. The delegate is built on the first request
		/// and reused afterwards.
		/// </summary>
		static Delegate GetOnCloseHandler ()
		{
			if (cb_onClose == null)
				cb_onClose = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnClose);
			return cb_onClose;
		}

		/// <summary>
		/// Finds the managed dialog for the Java receiver and calls the virtual OnClose, so any
		/// override runs. The bool it returns goes back to Java unchanged.
		/// </summary>
		static bool n_OnClose (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<Com.Toptoche.Searchablespinnerlibrary.SearchableListDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnClose ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.toptoche.searchablespinnerlibrary']/class[@name='SearchableListDialog']/method[@name='onClose' and count(parameter)=0]"
		[Register ("onClose", "()Z", "GetOnCloseHandler")]
		public virtual unsafe bool OnClose ()
		{
			// When this object's runtime type is a .NET subclass, the members table makes a
			// non-virtual call to the Java implementation. As a result, base.OnClose() inside an
			// override does not loop back into the override.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("onClose.()Z", this, null);
		}

		static Delegate cb_onQueryTextChange_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnQueryTextChange_Ljava_lang_String_Handler ()
		{
			if (cb_onQueryTextChange_Ljava_lang_String_ == null)
				cb_onQueryTextChange_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnQueryTextChange_Ljava_lang_String_);
			return cb_onQueryTextChange_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java string without taking its reference. It then lets the virtual
		/// OnQueryTextChange, which may be overridden, produce the bool returned to Java.
		/// </summary>
		static bool n_OnQueryTextChange_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_s)
		{
			Com.Toptoche.Searchablespinnerlibrary.SearchableListDialog __this = global::Java.Lang.Object.GetObject<Com.Toptoche.Searchablespinnerlibrary.SearchableListDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string s = JNIEnv.GetString (native_s, JniHandleOwnership.DoNotTransfer);
			return __this.OnQueryTextChange (s);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.toptoche.searchablespinnerlibrary']/class[@name='SearchableListDialog']/method[@name='onQueryTextChange' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onQueryTextChange", "(Ljava/lang/String;)Z", "GetOnQueryTextChange_Ljava_lang_String_Handler")]
		public virtual unsafe bool OnQueryTextChange (string s)
		{
			// New local Java string holding the query text. The finally block frees it even if the
			// call throws.
			IntPtr native_s = JNIEnv.NewString (s);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_s);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("onQueryTextChange.(Ljava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_s);
			}
		}

		static Delegate cb_onQueryTextSubmit_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnQueryTextSubmit_Ljava_lang_String_Handler ()
		{
			if (cb_onQueryTextSubmit_Ljava_lang_String_ == null)
				cb_onQueryTextSubmit_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnQueryTextSubmit_Ljava_lang_String_);
			return cb_onQueryTextSubmit_Ljava_lang_String_;
		}

		/// <summary>
		/// Same pattern as the text-change entry point, for submitted queries. The override's bool
		/// becomes Java's return value.
		/// </summary>
		static bool n_OnQueryTextSubmit_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_s)
		{
			Com.Toptoche.Searchablespinnerlibrary.SearchableListDialog __this = global::Java.Lang.Object.GetObject<Com.Toptoche.Searchablespinnerlibrary.SearchableListDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string s = JNIEnv.GetString (native_s, JniHandleOwnership.DoNotTransfer);
			return __this.OnQueryTextSubmit (s);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.toptoche.searchablespinnerlibrary']/class[@name='SearchableListDialog']/method[@name='onQueryTextSubmit' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onQueryTextSubmit", "(Ljava/lang/String;)Z", "GetOnQueryTextSubmit_Ljava_lang_String_Handler")]
		public virtual unsafe bool OnQueryTextSubmit (string s)
		{
			// The query is converted to a local Java string that lives only for this call.
			IntPtr native_s = JNIEnv.NewString (s);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_s);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("onQueryTextSubmit.(Ljava/lang/String;)Z", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_s);
			}
		}

		static Delegate cb_setOnSearchTextChangedListener_Lcom_toptoche_searchablespinnerlibrary_SearchableListDialog_OnSearchTextChanged_;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the entry point Java uses when a .NET subclass overrides
		/// SetOnSearchTextChangedListener. The delegate is created once.
		/// </summary>
		static Delegate GetSetOnSearchTextChangedListener_Lcom_toptoche_searchablespinnerlibrary_SearchableListDialog_OnSearchTextChanged_Handler ()
		{
			if (cb_setOnSearchTextChangedListener_Lcom_toptoche_searchablespinnerlibrary_SearchableListDialog_OnSearchTextChanged_ == null)
				cb_setOnSearchTextChangedListener_Lcom_toptoche_searchablespinnerlibrary_SearchableListDialog_OnSearchTextChanged_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnSearchTextChangedListener_Lcom_toptoche_searchablespinnerlibrary_SearchableListDialog_OnSearchTextChanged_);
			return cb_setOnSearchTextChangedListener_Lcom_toptoche_searchablespinnerlibrary_SearchableListDialog_OnSearchTextChanged_;
		}

		/// <summary>
		/// Wraps the listener handle without taking ownership. If the Java listener has no managed
		/// peer, the runtime wraps it in IOnSearchTextChangedInvoker. The result is passed to the
		/// virtual setter.
		/// </summary>
		static void n_SetOnSearchTextChangedListener_Lcom_toptoche_searchablespinnerlibrary_SearchableListDialog_OnSearchTextChanged_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onSearchTextChanged)
		{
			Com.Toptoche.Searchablespinnerlibrary.SearchableListDialog __this = global::Java.Lang.Object.GetObject<Com.Toptoche.Searchablespinnerlibrary.SearchableListDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Toptoche.Searchablespinnerlibrary.SearchableListDialog.IOnSearchTextChanged onSearchTextChanged = global::Java.Lang.Object.GetObject<global::Com.Toptoche.Searchablespinnerlibrary.SearchableListDialog.IOnSearchTextChanged> (native_onSearchTextChanged, JniHandleOwnership.DoNotTransfer);
			__this.SetOnSearchTextChangedListener (onSearchTextChanged);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.toptoche.searchablespinnerlibrary']/class[@name='SearchableListDialog']/method[@name='setOnSearchTextChangedListener' and count(parameter)=1 and parameter[1][@type='com.toptoche.searchablespinnerlibrary.SearchableListDialog.OnSearchTextChanged']]"
		[Register ("setOnSearchTextChangedListener", "(Lcom/toptoche/searchablespinnerlibrary/SearchableListDialog$OnSearchTextChanged;)V", "GetSetOnSearchTextChangedListener_Lcom_toptoche_searchablespinnerlibrary_SearchableListDialog_OnSearchTextChanged_Handler")]
		public virtual unsafe void SetOnSearchTextChangedListener (global::Com.Toptoche.Searchablespinnerlibrary.SearchableListDialog.IOnSearchTextChanged onSearchTextChanged)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Null is sent as a null JNI reference. Any other listener must be a Java.Lang.Object,
			// because the cast used to reach its Handle throws InvalidCastException otherwise. The
			// handle is borrowed, not deleted.
			__args [0] = new JniArgumentValue ((onSearchTextChanged == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onSearchTextChanged).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setOnSearchTextChangedListener.(Lcom/toptoche/searchablespinnerlibrary/SearchableListDialog$OnSearchTextChanged;)V", this, __args);
		}

		static Delegate cb_setOnSearchableItemClickListener_Lcom_toptoche_searchablespinnerlibrary_SearchableListDialog_SearchableItem_;
#pragma warning disable 0169
		/// <summary>
		/// Entry-point factory for overrides of SetOnSearchableItemClickListener. It builds the
		/// delegate once and caches it.
		/// </summary>
		static Delegate GetSetOnSearchableItemClickListener_Lcom_toptoche_searchablespinnerlibrary_SearchableListDialog_SearchableItem_Handler ()
		{
			if (cb_setOnSearchableItemClickListener_Lcom_toptoche_searchablespinnerlibrary_SearchableListDialog_SearchableItem_ == null)
				cb_setOnSearchableItemClickListener_Lcom_toptoche_searchablespinnerlibrary_SearchableListDialog_SearchableItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnSearchableItemClickListener_Lcom_toptoche_searchablespinnerlibrary_SearchableListDialog_SearchableItem_);
			return cb_setOnSearchableItemClickListener_Lcom_toptoche_searchablespinnerlibrary_SearchableListDialog_SearchableItem_;
		}

		/// <summary>
		/// Wraps the Java item-click listener, using ISearchableItemInvoker when it has no managed
		/// peer, and hands it to the virtual setter.
		/// </summary>
		static void n_SetOnSearchableItemClickListener_Lcom_toptoche_searchablespinnerlibrary_SearchableListDialog_SearchableItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_searchableItem)
		{
			Com.Toptoche.Searchablespinnerlibrary.SearchableListDialog __this = global::Java.Lang.Object.GetObject<Com.Toptoche.Searchablespinnerlibrary.SearchableListDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Toptoche.Searchablespinnerlibrary.SearchableListDialog.ISearchableItem searchableItem = global::Java.Lang.Object.GetObject<global::Com.Toptoche.Searchablespinnerlibrary.SearchableListDialog.ISearchableItem> (native_searchableItem, JniHandleOwnership.DoNotTransfer);
			__this.SetOnSearchableItemClickListener (searchableItem);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.toptoche.searchablespinnerlibrary']/class[@name='SearchableListDialog']/method[@name='setOnSearchableItemClickListener' and count(parameter)=1 and parameter[1][@type='com.toptoche.searchablespinnerlibrary.SearchableListDialog.SearchableItem']]"
		[Register ("setOnSearchableItemClickListener", "(Lcom/toptoche/searchablespinnerlibrary/SearchableListDialog$SearchableItem;)V", "GetSetOnSearchableItemClickListener_Lcom_toptoche_searchablespinnerlibrary_SearchableListDialog_SearchableItem_Handler")]
		public virtual unsafe void SetOnSearchableItemClickListener (global::Com.Toptoche.Searchablespinnerlibrary.SearchableListDialog.ISearchableItem searchableItem)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The same null and Java.Lang.Object rules apply as for the search-text listener.
			__args [0] = new JniArgumentValue ((searchableItem == null) ? IntPtr.Zero : ((global::Java.Lang.Object) searchableItem).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setOnSearchableItemClickListener.(Lcom/toptoche/searchablespinnerlibrary/SearchableListDialog$SearchableItem;)V", this, __args);
		}

		static Delegate cb_setPositiveButton_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPositiveButton_Ljava_lang_String_Handler ()
		{
			if (cb_setPositiveButton_Ljava_lang_String_ == null)
				cb_setPositiveButton_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPositiveButton_Ljava_lang_String_);
			return cb_setPositiveButton_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the button text and forwards it to the one-argument SetPositiveButton, which a
		/// subclass may override.
		/// </summary>
		static void n_SetPositiveButton_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_strPositiveButtonText)
		{
			Com.Toptoche.Searchablespinnerlibrary.SearchableListDialog __this = global::Java.Lang.Object.GetObject<Com.Toptoche.Searchablespinnerlibrary.SearchableListDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string strPositiveButtonText = JNIEnv.GetString (native_strPositiveButtonText, JniHandleOwnership.DoNotTransfer);
			__this.SetPositiveButton (strPositiveButtonText);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.toptoche.searchablespinnerlibrary']/class[@name='SearchableListDialog']/method[@name='setPositiveButton' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setPositiveButton", "(Ljava/lang/String;)V", "GetSetPositiveButton_Ljava_lang_String_Handler")]
		public virtual unsafe void SetPositiveButton (string strPositiveButtonText)
		{
			// Local Java string for the button text, freed in finally.
			IntPtr native_strPositiveButtonText = JNIEnv.NewString (strPositiveButtonText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_strPositiveButtonText);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPositiveButton.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_strPositiveButtonText);
			}
		}

		static Delegate cb_setPositiveButton_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_;
#pragma warning disable 0169
		static Delegate GetSetPositiveButton_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_Handler ()
		{
			if (cb_setPositiveButton_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_ == null)
				cb_setPositiveButton_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPositiveButton_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_);
			return cb_setPositiveButton_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_;
		}

		/// <summary>
		/// Entry point for the two-argument overload. The text is converted and the click listener
		/// is wrapped, both without taking their references.
		/// </summary>
		static void n_SetPositiveButton_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_strPositiveButtonText, IntPtr native_onClickListener)
		{
			Com.Toptoche.Searchablespinnerlibrary.SearchableListDialog __this = global::Java.Lang.Object.GetObject<Com.Toptoche.Searchablespinnerlibrary.SearchableListDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string strPositiveButtonText = JNIEnv.GetString (native_strPositiveButtonText, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.IDialogInterfaceOnClickListener onClickListener = global::Java.Lang.Object.GetObject<global::Android.Content.IDialogInterfaceOnClickListener> (native_onClickListener, JniHandleOwnership.DoNotTransfer);
			__this.SetPositiveButton (strPositiveButtonText, onClickListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.toptoche.searchablespinnerlibrary']/class[@name='SearchableListDialog']/method[@name='setPositiveButton' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.DialogInterface.OnClickListener']]"
		[Register ("setPositiveButton", "(Ljava/lang/String;Landroid/content/DialogInterface$OnClickListener;)V", "GetSetPositiveButton_Ljava_lang_String_Landroid_content_DialogInterface_OnClickListener_Handler")]
		public virtual unsafe void SetPositiveButton (string strPositiveButtonText, global::Android.Content.IDialogInterfaceOnClickListener onClickListener)
		{
			// Only the text needs a new local reference. The listener is passed by its existing
			// handle, so only the text is freed afterwards.
			IntPtr native_strPositiveButtonText = JNIEnv.NewString (strPositiveButtonText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_strPositiveButtonText);
				// A null listener becomes a null JNI reference. Otherwise the listener must be a
				// Java.Lang.Object for the cast to succeed.
				__args [1] = new JniArgumentValue ((onClickListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onClickListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPositiveButton.(Ljava/lang/String;Landroid/content/DialogInterface$OnClickListener;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_strPositiveButtonText);
			}
		}

		static Delegate cb_setTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setTitle_Ljava_lang_String_ == null)
				cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTitle_Ljava_lang_String_);
			return cb_setTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java title string and calls the virtual SetTitle.
		/// </summary>
		static void n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_strTitle)
		{
			Com.Toptoche.Searchablespinnerlibrary.SearchableListDialog __this = global::Java.Lang.Object.GetObject<Com.Toptoche.Searchablespinnerlibrary.SearchableListDialog> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string strTitle = JNIEnv.GetString (native_strTitle, JniHandleOwnership.DoNotTransfer);
			__this.SetTitle (strTitle);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.toptoche.searchablespinnerlibrary']/class[@name='SearchableListDialog']/method[@name='setTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
		public virtual unsafe void SetTitle (string strTitle)
		{
			// Local Java string for the title, freed in finally whether or not the call succeeds.
			IntPtr native_strTitle = JNIEnv.NewString (strTitle);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_strTitle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTitle.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_strTitle);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.toptoche.searchablespinnerlibrary']/class[@name='SearchableListDialog']/interface[@name='SearchableListDialog.OnSearchTextChanged']"
		[Register ("com/toptoche/searchablespinnerlibrary/SearchableListDialog$OnSearchTextChanged", "", "Com.Toptoche.Searchablespinnerlibrary.SearchableListDialog/IOnSearchTextChangedInvoker")]
		public interface IOnSearchTextChanged : IJavaObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.toptoche.searchablespinnerlibrary']/class[@name='SearchableListDialog']/interface[@name='SearchableListDialog.OnSearchTextChanged']/method[@name='onSearchTextChanged' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("onSearchTextChanged", "(Ljava/lang/String;)V", "GetOnSearchTextChanged_Ljava_lang_String_Handler:Com.Toptoche.Searchablespinnerlibrary.SearchableListDialog/IOnSearchTextChangedInvoker, SymeTec")]
			void OnSearchTextChanged (string text);

		}

		/// <summary>
		/// Lets .NET code call a Java object that implements the search-text callback through
		/// IOnSearchTextChanged. It works the same way as the item-click invoker.
		/// </summary>
		[global::Android.Runtime.Register ("com/toptoche/searchablespinnerlibrary/SearchableListDialog$OnSearchTextChanged", DoNotGenerateAcw=true)]
		internal class IOnSearchTextChangedInvoker : global::Java.Lang.Object, IOnSearchTextChanged {

			/// <summary>
			/// Global reference to the listener's runtime class, used for method lookup and deleted
			/// in Dispose.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static IOnSearchTextChanged GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnSearchTextChanged> (handle, transfer);
			}

			/// <summary>
			/// Called before the base constructor, so a Java object that does not implement the
			/// callback interface throws InvalidCastException before any wrapper state is set up.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.toptoche.searchablespinnerlibrary.SearchableListDialog.OnSearchTextChanged"));
				return handle;
			}

			/// <summary>
			/// The class reference is deleted first and then zeroed, so a second Dispose does
			/// nothing with it.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Promotes the class reference to a global one so it stays valid after this JNI frame
			/// ends, and frees the temporary local reference.
			/// </summary>
			public IOnSearchTextChangedInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onSearchTextChanged_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetOnSearchTextChanged_Ljava_lang_String_Handler ()
			{
				if (cb_onSearchTextChanged_Ljava_lang_String_ == null)
					cb_onSearchTextChanged_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSearchTextChanged_Ljava_lang_String_);
				return cb_onSearchTextChanged_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry point from Java. It borrows the receiver and text references and calls the
			/// .NET OnSearchTextChanged implementation.
			/// </summary>
			static void n_OnSearchTextChanged_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
			{
				SearchableListDialog.IOnSearchTextChanged __this = global::Java.Lang.Object.GetObject<SearchableListDialog.IOnSearchTextChanged> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
				__this.OnSearchTextChanged (text);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID looked up lazily on the first call and reused afterwards.
			/// </summary>
			IntPtr id_onSearchTextChanged_Ljava_lang_String_;
			public unsafe void OnSearchTextChanged (string text)
			{
				if (id_onSearchTextChanged_Ljava_lang_String_ == IntPtr.Zero)
					id_onSearchTextChanged_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSearchTextChanged", "(Ljava/lang/String;)V");
				// Local Java string for the text. It is deleted once CallVoidMethod returns so
				// frequent text changes do not accumulate references.
				IntPtr native_text = JNIEnv.NewString (text);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_text);
				JNIEnv.CallVoidMethod (Handle, id_onSearchTextChanged_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_text);
			}

			/// <summary>
			/// Keyed by the nested callback interface's JNI name.
			/// </summary>
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/toptoche/searchablespinnerlibrary/SearchableListDialog$OnSearchTextChanged", typeof (IOnSearchTextChangedInvoker));
		}
	}
}
