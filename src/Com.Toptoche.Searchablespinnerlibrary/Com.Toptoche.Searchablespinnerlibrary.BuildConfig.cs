/*
 * Exposes the library's build constants to .NET and binds the Java class that declares them. Each
 * constant is a C# const tagged with its Java field name, so reading one needs no JNI call. Only
 * the constructor touches the Java runtime: it creates the Java object through the shared _members
 * table and attaches the resulting reference to this wrapper.
 */
using System;
using System.Runtime.Versioning;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Toptoche.Searchablespinnerlibrary {
	[global::Android.Runtime.Register ("com/toptoche/searchablespinnerlibrary/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}


		/// <summary>
		/// Per-type lookup table keyed by the JNI class name. The runtime uses it to find the Java
		/// class and to cache constructor IDs for this type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/toptoche/searchablespinnerlibrary/BuildConfig", typeof (BuildConfig));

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
		/// Wraps an existing Java reference. The transfer argument says whether this wrapper takes
		/// over that reference or leaves it with the caller.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.toptoche.searchablespinnerlibrary']/class[@name='BuildConfig']/field[@name='APPLICATION_ID']"
		[global::Android.Runtime.Register ("APPLICATION_ID")]
		public const string ApplicationId = "com.toptoche.searchablespinnerlibrary";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.toptoche.searchablespinnerlibrary']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.toptoche.searchablespinnerlibrary']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = false;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.toptoche.searchablespinnerlibrary']/class[@name='BuildConfig']/field[@name='FLAVOR']"
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = "";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.toptoche.searchablespinnerlibrary']/class[@name='BuildConfig']/field[@name='VERSION_CODE']"
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.toptoche.searchablespinnerlibrary']/class[@name='BuildConfig']/field[@name='VERSION_NAME']"
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = "1.3.1";

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.toptoche.searchablespinnerlibrary']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java object exists and only its managed peer is
			// being built. Creating a second Java instance is therefore skipped.
			if (Handle != IntPtr.Zero)
				return;
			// Passing GetType() rather than typeof(BuildConfig) lets a managed subclass create an
			// instance of its own registered Java class.
			JniObjectReference native__p = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the temporary JNI reference to this wrapper, so the reference
			// must not be deleted here.
			SetHandle (native__p.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
