/*
 * Stand-in for the Java VM under the Android runtime (Mono.Android / Java.Interop): a handle table,
 * the naming rule between JNI names and the C# types of the Java side, the [Register] type map,
 * dispatch of "name.(signature)" ids to Java-side members, and Java-to-managed calls through the
 * Register connector handlers. A Java object is a plain C# object of the Java side.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Stubs.Runtime
{
	/// <summary>Carries a managed exception thrown by a callback through the Java side.</summary>
	public class ManagedException : java.lang.RuntimeException
	{
		public readonly Exception Managed;
		public ManagedException (Exception managed) : base (managed.Message) { Managed = managed; }
	}

	public static class Jvm
	{
		static readonly object gate = new object ();
		static readonly Dictionary<long, object> table = new Dictionary<long, object> ();
		static long next = 1;
		static readonly ConditionalWeakTable<object, IJavaObject> peers = new ConditionalWeakTable<object, IJavaObject> ();

		public static IntPtr NewHandle (object o)
		{
			if (o == null)
				return IntPtr.Zero;
			lock (gate) {
				table [next] = o;
				return (IntPtr) next++;
			}
		}

		public static object Deref (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (table.TryGetValue ((long) handle, out var o))
					return o;
			}
			// A deleted or unknown handle throws here. Under JNI, using a deleted reference is
			// undefined rather than reported as an exception.
			throw new InvalidOperationException ("JNI handle " + handle + " is not valid");
		}

		public static void Delete (IntPtr handle)
		{
			lock (gate)
				table.Remove ((long) handle);
		}

		/// <summary>Gives a managed peer its own handle to the object behind <paramref name="handle"/>.</summary>
		public static IntPtr Attach (IJavaObject peer, IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return IntPtr.Zero;
			var o = Deref (handle);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Delete (handle);
			if (!ReferenceEquals (o, peer))
				peers.AddOrUpdate (o, peer);
			return NewHandle (o);
		}

		// ---- naming rule ----

		static readonly Assembly javaSide = typeof (Jvm).Assembly;

		/// <summary>"com/google/firebase/firestore/Query$Direction" → the Java side's C# type.</summary>
		public static Type JavaType (string jniName)
		{
			switch (jniName) {
			case "java/lang/String": return typeof (string);
			case "java/lang/Long": return typeof (long);
			case "java/lang/Integer": return typeof (int);
			case "java/lang/Double": return typeof (double);
			case "java/lang/Boolean": return typeof (bool);
			case "java/util/ArrayList": case "java/util/List": case "java/util/Collection": return typeof (List<object>);
			case "java/util/HashMap": case "java/util/Map": return typeof (Dictionary<string, object>);
			case "java/util/HashSet": case "java/util/Set": return typeof (HashSet<object>);
			case "java/io/InputStream": return typeof (System.IO.Stream);
			case "java/lang/Object": return typeof (object);
			}
			// Every array name maps to System.Array whatever its element type. The runtime
			// resolves each array class by its element.
			if (jniName.StartsWith ("["))
				return typeof (Array);
			return javaSide.GetType (jniName.Replace ('/', '.').Replace ('$', '+'));
		}

		/// <summary>The JNI names of an object's class, its bases and its interfaces, most derived first.</summary>
		public static List<string> JavaNames (object o)
		{
			var names = new List<string> ();
			switch (o) {
			case null: return names;
			// In this stub, strings, boxed numbers and collections get only a short list of names.
			// Interfaces the Java classes implement, such as CharSequence, Comparable or Iterable,
			// are absent, so IsInstanceOf gives false for them where Java gives true.
			case string: names.Add ("java/lang/String"); break;
			case long: names.Add ("java/lang/Long"); names.Add ("java/lang/Number"); break;
			case int: names.Add ("java/lang/Integer"); names.Add ("java/lang/Number"); break;
			case double: names.Add ("java/lang/Double"); names.Add ("java/lang/Number"); break;
			case bool: names.Add ("java/lang/Boolean"); break;
			case IList<object>: names.AddRange (new [] { "java/util/ArrayList", "java/util/List", "java/util/Collection" }); break;
			case IDictionary<string, object>: names.AddRange (new [] { "java/util/HashMap", "java/util/Map" }); break;
			case HashSet<object>: names.AddRange (new [] { "java/util/HashSet", "java/util/Set", "java/util/Collection" }); break;
			case System.IO.Stream: names.Add ("java/io/InputStream"); break;
			// The name is "[" plus the C# element type's name, such as [Byte or [Object. It is not
			// a JNI descriptor such as [B or [Ljava/lang/Object;.
			case Array a: names.Add ("[" + a.GetType ().GetElementType ().Name); break;
			case IJavaObject: {
				for (var t = o.GetType (); t != null; t = t.BaseType)
					AddRegistered (names, t);
				foreach (var i in o.GetType ().GetInterfaces ())
					AddRegistered (names, i);
				break;
			}
			default:
				for (var t = o.GetType (); t != null && t != typeof (object) && t != typeof (Exception); t = t.BaseType)
					names.Add (JniName (t));
				foreach (var i in o.GetType ().GetInterfaces ())
					if (i.Namespace != null && (i.Namespace.StartsWith ("com.") || i.Namespace.StartsWith ("java.") || i.Namespace.StartsWith ("android.")))
						names.Add (JniName (i));
				break;
			}
			names.Add ("java/lang/Object");
			return names;
		}

		static void AddRegistered (List<string> names, Type t)
		{
			var r = t.GetCustomAttribute<RegisterAttribute> (false);
			if (r != null && !names.Contains (r.Name))
				names.Add (r.Name);
		}

		public static string JniName (Type t)
		{
			var name = t.FullName;
			int tick = name.IndexOf ('`');
			if (tick >= 0)
				name = name.Substring (0, tick);
			return name.Replace ('.', '/').Replace ('+', '$');
		}

		public static bool IsInstanceOf (object o, string jniName) => o != null && JavaNames (o).Contains (jniName);

		// ---- type map ----

		static readonly Dictionary<string, List<Type>> typeMap = new Dictionary<string, List<Type>> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();

		static void Scan ()
		{
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ()) {
				if (scanned.Contains (asm) || asm.IsDynamic)
					continue;
				scanned.Add (asm);
				Type [] types;
				try { types = asm.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (x => x != null).ToArray (); }
				foreach (var t in types) {
					if (t.IsInterface || t.Name.EndsWith ("Invoker") || t.ContainsGenericParameters)
						continue;
					var r = t.GetCustomAttribute<RegisterAttribute> (false);
					if (r == null)
						continue;
					if (!typeMap.TryGetValue (r.Name, out var list))
						typeMap [r.Name] = list = new List<Type> ();
					list.Add (t);
				}
			}
		}

		static Type PeerType (object o, Type wanted)
		{
			lock (gate) {
				Scan ();
				foreach (var name in JavaNames (o))
					if (typeMap.TryGetValue (name, out var list))
						foreach (var t in list)
							if (wanted.IsAssignableFrom (t))
								return t;
			}
			return wanted;
		}

		static Type Invoker (Type t)
		{
			var r = t.GetCustomAttribute<RegisterAttribute> (false);
			if (t.IsInterface && r?.ConnectorTypeName is string name && name.Length > 0)
				return t.Assembly.GetType (name.Replace ('/', '+'));
			return t.Assembly.GetType (t.FullName + "Invoker");
		}

		/// <summary>The managed peer of the object behind a handle (Java.Lang.Object.GetObject).</summary>
		public static object GetObject (Type wanted, IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var o = Deref (handle);
			try {
				if (o is IJavaObject && wanted.IsInstanceOfType (o))
					return o;
				lock (gate) {
					if (peers.TryGetValue (o, out var peer) && wanted.IsInstanceOfType (peer))
						return peer;
				}
				var type = PeerType (o, wanted);
				if (type.IsInterface || type.IsAbstract)
					type = Invoker (type) ?? throw new InvalidCastException ("No invoker for " + type);
				var ctor = type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
						new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null)
					?? throw new MissingMethodException (type + " has no (IntPtr, JniHandleOwnership) constructor");
				try {
					return ctor.Invoke (new object [] { handle, JniHandleOwnership.DoNotTransfer });
				} catch (TargetInvocationException e) {
					throw e.InnerException;
				}
			} finally {
				if (transfer != JniHandleOwnership.DoNotTransfer)
					Delete (handle);
			}
		}

		// ---- values between the managed side and the Java side ----

		/// <summary>A managed value as the Java side holds it.</summary>
		public static object ToJava (object v)
		{
			switch (v) {
			case null: return null;
			case IJavaObject j: return Deref (j.Handle);
			case string or long or int or double or bool or float or byte: return v;
			case IDictionary d: {
				var m = new Dictionary<string, object> ();
				foreach (DictionaryEntry e in d)
					m [(string) ToJava (e.Key)] = ToJava (e.Value);
				return m;
			}
			case IEnumerable e when v is not Array: {
				var l = new List<object> ();
				foreach (var x in e)
					l.Add (ToJava (x));
				return l;
			}
			case Array a: {
				var r = new object [a.Length];
				for (int i = 0; i < a.Length; i++)
					r [i] = ToJava (a.GetValue (i));
				return r;
			}
			}
			return v;
		}

		/// <summary>A Java-side value as a managed value of the type asked for.</summary>
		public static object FromJava (object o, Type t)
		{
			if (o == null)
				return null;
			if (t == typeof (string))
				return o.ToString ();
			if (t.IsPrimitive)
				return Convert.ChangeType (o, t);
			if (t == typeof (object) && o is not IJavaObject)
				t = typeof (Java.Lang.Object);
			return GetObject (t, NewHandle (o), JniHandleOwnership.TransferLocalRef);
		}

		// ---- dispatch of the binding's ids ----

		static readonly Dictionary<string, Type> classes = new Dictionary<string, Type> ();

		public static List<string> ParseParameters (string sig, out string ret)
		{
			var list = new List<string> ();
			int i = 1;
			while (sig [i] != ')') {
				int start = i;
				while (sig [i] == '[') i++;
				if (sig [i] == 'L') i = sig.IndexOf (';', i);
				i++;
				list.Add (sig.Substring (start, i - start));
			}
			ret = sig.Substring (i + 1);
			return list;
		}

		/// <summary>The arguments that a signature names, read from the buffer (L…; and [ → the object behind the handle).</summary>
		public static unsafe object [] Args (string sig, JniArgumentValue* args)
		{
			var ps = ParseParameters (sig, out _);
			var values = new object [ps.Count];
			for (int i = 0; i < ps.Count; i++) {
				// Only I, J, Z, D, F and B are read as primitives. C and S fall to the default and
				// are read as object handles, whereas JNI passes them as char and short values.
				switch (ps [i] [0]) {
				case 'I': values [i] = args [i].i; break;
				case 'J': values [i] = args [i].j; break;
				case 'Z': values [i] = args [i].z; break;
				case 'D': values [i] = args [i].d; break;
				case 'F': values [i] = args [i].f; break;
				case 'B': values [i] = args [i].b; break;
				default: values [i] = Deref (args [i].l); break;
				}
			}
			return values;
		}

		/// <summary>Calls the Java-side member that an id names; the result is as the Java side gives it.</summary>
		public static unsafe object Invoke (string jniClass, object target, string id, JniArgumentValue* args)
		{
			int dot = id.IndexOf ('.');
			string name = id.Substring (0, dot);
			var values = Args (id.Substring (dot + 1), args);
			var type = target?.GetType () ?? JavaType (jniClass) ?? throw new TypeLoadException ("No Java side for " + jniClass);
			return CallJavaSide (type, target, name, values);
		}

		public static object CallJavaSide (Type type, object target, string name, object [] values)
		{
			var flags = BindingFlags.Public | BindingFlags.FlattenHierarchy | (target == null ? BindingFlags.Static : BindingFlags.Instance);
			// The method is chosen by name and argument count, preferring one whose parameter
			// types fit the values and otherwise taking the first found. The signature in the id
			// plays no part, unlike JNI, which resolves a method by its exact signature.
			var candidates = type.GetMethods (flags).Where (m => m.Name == name && m.GetParameters ().Length == values.Length).ToList ();
			var method = candidates.FirstOrDefault (m => Fits (m.GetParameters (), values)) ?? candidates.FirstOrDefault ()
				?? throw new MissingMethodException (type.FullName, name);
			var ps = method.GetParameters ();
			for (int i = 0; i < values.Length; i++)
				if (values [i] != null && ps [i].ParameterType.IsPrimitive)
					values [i] = Convert.ChangeType (values [i], ps [i].ParameterType);
			try {
				return method.Invoke (target, values);
			} catch (TargetInvocationException e) {
				throw ToManaged (e.InnerException);
			}
		}

		static bool Fits (ParameterInfo [] ps, object [] values)
		{
			for (int i = 0; i < ps.Length; i++) {
				var t = ps [i].ParameterType;
				if (values [i] == null ? t.IsValueType : !t.IsInstanceOfType (values [i]))
					return false;
			}
			return true;
		}

		/// <summary>A Java-side exception as the managed exception the caller sees.</summary>
		public static Exception ToManaged (Exception e)
		{
			if (e is ManagedException m)
				return m.Managed;
			if (e is java.lang.Throwable)
				return (Exception) GetObject (typeof (Java.Lang.Throwable), NewHandle (e), JniHandleOwnership.TransferLocalRef);
			return e;
		}

		static MemberInfo StaticMember (string jniClass, string id)
		{
			string name = id.Substring (0, id.IndexOf ('.'));
			var type = JavaType (jniClass);
			return (MemberInfo) type.GetField (name, BindingFlags.Public | BindingFlags.Static)
				?? type.GetProperty (name, BindingFlags.Public | BindingFlags.Static) ?? throw new MissingFieldException (type.FullName, name);
		}

		public static object StaticField (string jniClass, string id)
		{
			var member = StaticMember (jniClass, id);
			return member is FieldInfo f ? f.GetValue (null) : ((PropertyInfo) member).GetValue (null);
		}

		public static void SetStaticField (string jniClass, string id, object value)
		{
			var member = StaticMember (jniClass, id);
			if (member is FieldInfo f)
				f.SetValue (null, value);
			else
				((PropertyInfo) member).SetValue (null, value);
		}

		// ---- the Java side calling managed code ----

		/// <summary>
		/// Calls method <paramref name="name"/> on a Java object. Where the object is a managed peer
		/// (a user's listener, a managed subclass), the member whose [Register] names the method runs
		/// through the delegate its connector's handler returns, as Android registers natives.
		/// </summary>
		public static object Call (object target, string name, params object [] args)
		{
			if (target is not IJavaObject peer)
				return CallJavaSide (target.GetType (), target, name, args);
			var (method, register) = FindRegistered (target.GetType (), name, args.Length);
			if (method == null)
				throw new MissingMethodException (target.GetType ().FullName, name);
			var ps = ParseParameters (register.Signature, out var ret);
			try {
				var handler = Handler (method, register.Connector);
				if (handler == null) {
					var mps = method.GetParameters ();
					var values = new object [args.Length];
					for (int i = 0; i < args.Length; i++)
						values [i] = FromJava (args [i], mps [i].ParameterType);
					return ToJava (method.Invoke (target, values));
				}
				var temps = new List<IntPtr> ();
				var call = new object [args.Length + 2];
				call [0] = IntPtr.Zero;
				call [1] = NewHandle (target);
				temps.Add ((IntPtr) call [1]);
				var hps = handler.Method.GetParameters ();
				for (int i = 0; i < args.Length; i++) {
					if (ps [i] [0] == 'L' || ps [i] [0] == '[') {
						var h = NewHandle (args [i]);
						temps.Add (h);
						call [i + 2] = h;
					} else
						call [i + 2] = Convert.ChangeType (args [i], hps [i + 2].ParameterType);
				}
				try {
					var result = handler.DynamicInvoke (call);
					if (ret [0] == 'L' || ret [0] == '[') {
						var h = (IntPtr) result;
						var o = Deref (h);
						Delete (h);
						return o;
					}
					return result;
				} finally {
					foreach (var h in temps)
						Delete (h);
				}
			} catch (TargetInvocationException e) {
				throw ToJavaException (e.InnerException);
			}
		}

		public static Exception ToJavaException (Exception e)
		{
			if (e is TargetInvocationException t)
				e = t.InnerException;
			if (e is Java.Lang.Throwable j && Deref (j.Handle) is Exception javaSide && javaSide is not IJavaObject)
				return javaSide;
			return e is java.lang.Throwable ? e : new ManagedException (e);
		}

		static (MethodInfo, RegisterAttribute) FindRegistered (Type type, string name, int count)
		{
			var types = new List<Type> ();
			for (var t = type; t != null; t = t.BaseType)
				types.Add (t);
			types.AddRange (type.GetInterfaces ());
			const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
			foreach (var t in types) {
				foreach (var m in t.GetMethods (all)) {
					var r = m.GetCustomAttribute<RegisterAttribute> (false);
					if (r != null && r.Name == name && r.Signature != null && ParseParameters (r.Signature, out _).Count == count)
						return (Implementation (type, t, m), r);
				}
				foreach (var p in t.GetProperties (all)) {
					var r = p.GetCustomAttribute<RegisterAttribute> (false);
					if (r != null && r.Name == name && r.Signature != null && count == 0 && p.GetMethod != null)
						return (Implementation (type, t, p.GetMethod), r);
				}
			}
			return (null, null);
		}

		/// <summary>For an interface method, the class's method that implements it.</summary>
		static MethodInfo Implementation (Type type, Type declaring, MethodInfo m)
		{
			if (!declaring.IsInterface)
				return m;
			var map = type.GetInterfaceMap (declaring);
			return map.TargetMethods [Array.IndexOf (map.InterfaceMethods, m)];
		}

		static Delegate Handler (MethodInfo method, string connector)
		{
			if (string.IsNullOrEmpty (connector))
				return null;
			var parts = connector.Split (new [] { ':' }, 2);
			Type type = method.DeclaringType;
			if (parts.Length == 2) {
				var typeName = parts [1].Split (',') [0].Trim ().Replace ('/', '+');
				var asmName = parts [1].Substring (parts [1].IndexOf (',') + 1).Trim ();
				var asm = AppDomain.CurrentDomain.GetAssemblies ().FirstOrDefault (a => a.GetName ().Name == asmName) ?? Assembly.Load (asmName);
				type = asm.GetType (typeName);
			}
			for (var t = type; t != null; t = t.BaseType) {
				var h = t.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (h != null)
					return (Delegate) h.Invoke (null, null);
			}
			throw new MissingMethodException (type.FullName, parts [0]);
		}
	}
}
