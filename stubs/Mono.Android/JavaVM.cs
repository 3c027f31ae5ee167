// Stand-in for the Java VM behind Xamarin.Android's runtime, which can't be had here. A Java object is a
// plain C# object in a table of references, and an IntPtr handle names an entry; java.lang.String is a
// string, java.util.List a List<object>, java/lang/Object a plain object, and any other Java class is the
// C# type named as that class (package as namespace, '$' as a nested type), found as a VM finds its class path.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Runtime;

namespace Java.Interop {
	public static class JavaVM {

		static readonly ConcurrentDictionary<IntPtr, object> references = new ConcurrentDictionary<IntPtr, object> ();
		static readonly ConcurrentDictionary<object, Java.Lang.Object> peers = new ConcurrentDictionary<object, Java.Lang.Object> (ReferenceEqualityComparer.Instance);
		static long last_handle;

		public static IntPtr NewRef (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			var handle = (IntPtr) Interlocked.Increment (ref last_handle);
			references [handle] = value;
			return handle;
		}

		public static object Deref (IntPtr handle)
		{
			return handle == IntPtr.Zero ? null : references [handle];
		}

		public static void DeleteRef (IntPtr handle)
		{
			references.TryRemove (handle, out _);
		}

		public static Type FindClass (string jniName)
		{
			if (jniName == "java/lang/Object")
				return typeof (object);
			var name = jniName.Replace ('/', '.').Replace ('$', '+');
			var type = AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetType (name)).FirstOrDefault (t => t != null);
			foreach (var path in Directory.GetFiles (AppContext.BaseDirectory, "*.dll"))
				if (type == null)
					try {
						type = Assembly.Load (AssemblyName.GetAssemblyName (path)).GetType (name);
					} catch (BadImageFormatException) {
					}
			return type;
		}

		// The Java object of a C# type: the class named by the first [Register (…, DoNotGenerateAcw = true)] up its bases.
		public static IntPtr NewObject (Type type)
		{
			while (type.GetCustomAttribute<RegisterAttribute> (false) is not { DoNotGenerateAcw: true })
				type = type.BaseType;
			return NewRef (Activator.CreateInstance (FindClass (type.GetCustomAttribute<RegisterAttribute> (false).Name)));
		}

		public static void AddPeer (IntPtr handle, Java.Lang.Object peer)
		{
			var value = Deref (handle);
			if (value != null)
				peers.TryAdd (value, peer);
		}

		public static Java.Lang.Object Peer (object value)
		{
			return value != null && peers.TryGetValue (value, out var peer) ? peer : null;
		}

		// C# calling Java: the Java class's own method "name.(signature)", each argument read by the signature.
		public static unsafe object Invoke (Type type, object target, string encodedMember, IntPtr* args)
		{
			var dot = encodedMember.IndexOf ('.');
			var kinds = Kinds (encodedMember.Substring (dot + 1));
			var values = new object [kinds.Count];
			for (int i = 0; i < values.Length; i++)
				values [i] = kinds [i] == 'I' ? (int) args [i] : kinds [i] == 'Z' ? args [i] != IntPtr.Zero : Deref (args [i]);
			return Method (type, encodedMember.Substring (0, dot), values.Length).Invoke (target, values);
		}

		// Java calling a method on one of its objects: where the object's C# peer implements a bound interface method
		// or overrides a bound virtual method of that name and signature, the binding's own handler runs it.
		public static object Call (object self, string name, string signature, params object[] args)
		{
			var peer = Peer (self);
			var handler = peer == null ? null : Handler (peer.GetType (), name, signature);
			if (handler == null)
				return Method (self.GetType (), name, args.Length).Invoke (self, args);
			var kinds = Kinds (signature);
			var values = new object [args.Length + 2];
			values [0] = IntPtr.Zero;
			values [1] = NewRef (self);
			for (int i = 0; i < args.Length; i++)
				values [i + 2] = kinds [i] == 'I' || kinds [i] == 'Z' ? args [i] : NewRef (args [i]);
			try {
				return handler.DynamicInvoke (values);
			} finally {
				foreach (var value in values)
					if (value is IntPtr handle)
						DeleteRef (handle);
			}
		}

		static Delegate Handler (Type type, string name, string signature)
		{
			var declaring = type.GetInterfaces ().ToList ();
			for (var t = type; t != null; t = t.BaseType)
				declaring.Add (t);
			foreach (var d in declaring)
				foreach (var m in d.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					var r = m.GetCustomAttribute<RegisterAttribute> (false);
					if (r == null || r.Name != name || r.Signature != signature)
						continue;
					if (!d.IsInterface && type.GetMethod (m.Name, m.GetParameters ().Select (p => p.ParameterType).ToArray ()).DeclaringType == d)
						continue;
					var connector = r.Connector.Split (':');
					var host = connector.Length > 1 ? Type.GetType (connector [1].Replace ('/', '+'), true) : d;
					return (Delegate) host.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke (null, null);
				}
			return null;
		}

		static MethodInfo Method (Type type, string name, int count)
		{
			return type.GetMethods ().First (m => m.Name == name && m.GetParameters ().Length == count);
		}

		// One letter a parameter of a JNI signature: 'I', 'Z', or 'L' and '[' for an object.
		static List<char> Kinds (string signature)
		{
			var kinds = new List<char> ();
			for (int i = 1; signature [i] != ')'; i++) {
				kinds.Add (signature [i]);
				while (signature [i] == '[')
					i++;
				if (signature [i] == 'L')
					i = signature.IndexOf (';', i);
			}
			return kinds;
		}
	}
}
