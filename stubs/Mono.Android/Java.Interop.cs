// Stand-in for Java.Interop's peer members, references and type registrations, over the JavaVM stand-in:
// only what the binding's calls need.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Interop {
	public class JniPeerMembers {

		readonly string jni_peer_type_name;
		JniType jni_peer_type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			jni_peer_type_name = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods ();
			StaticMethods = new JniStaticMethods (this);
		}

		public Type ManagedPeerType { get; }

		public JniInstanceMethods InstanceMethods { get; }

		public JniStaticMethods StaticMethods { get; }

		public JniType JniPeerType {
			get { return jni_peer_type ??= new JniType (new JniObjectReference (JavaVM.NewRef (JavaVM.FindClass (jni_peer_type_name)))); }
		}
	}

	public class XAPeerMembers : JniPeerMembers {

		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public sealed class JniType {

		public JniType (JniObjectReference peerReference)
		{
			PeerReference = peerReference;
		}

		public JniObjectReference PeerReference { get; }
	}

	public sealed class JniInstanceMethods {

		public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			return new JniObjectReference (JavaVM.NewObject (declaringType));
		}

		/// <summary>
		/// This does nothing here, and StartCreateInstance ignores the signature and parameters and
		/// makes the object through its parameterless constructor; Java.Interop runs the Java
		/// constructor that the signature names with those parameters.
		/// </summary>
		public unsafe void FinishCreateInstance (string constructorSignature, IJavaObject self, JniArgumentValue* parameters)
		{
		}

		public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
		{
			return (bool) Invoke (encodedMember, self, parameters);
		}

		public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
		{
			Invoke (encodedMember, self, parameters);
		}

		static unsafe object Invoke (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
		{
			var target = JavaVM.Deref (self.Handle);
			return JavaVM.Invoke (target.GetType (), target, encodedMember, (IntPtr*) parameters);
		}
	}

	public sealed class JniStaticMethods {

		readonly JniPeerMembers members;

		internal JniStaticMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
		{
			var type = (Type) JavaVM.Deref (members.JniPeerType.PeerReference.Handle);
			return new JniObjectReference (JavaVM.NewRef (JavaVM.Invoke (type, null, encodedMember, (IntPtr*) parameters)));
		}
	}

	public struct JniObjectReference {

		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	// One argument of a call: a reference's handle, the same size as an IntPtr.
	public struct JniArgumentValue {

		readonly IntPtr value;

		public JniArgumentValue (IntPtr value)
		{
			this.value = value;
		}
	}

	public sealed class JavaTypeParametersAttribute : Attribute {

		/// <summary>
		/// The type parameters are dropped here, where Java.Interop's attribute keeps them as
		/// TypeParameters.
		/// </summary>
		public JavaTypeParametersAttribute (string[] typeParameters)
		{
		}
	}

	public static class TypeManager {

		static readonly Dictionary<string, Converter<string, Type>> packages = new Dictionary<string, Converter<string, Type>> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			for (int i = 0; i < packages.Length; i++)
				TypeManager.packages [packages [i]] = lookups [i];
		}

		// Each mapping is "javaType:ManagedType".
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			foreach (var mapping in mappings)
				if (mapping.StartsWith (javaType + ":", StringComparison.Ordinal))
					return mapping.Substring (javaType.Length + 1);
			return null;
		}
	}
}
