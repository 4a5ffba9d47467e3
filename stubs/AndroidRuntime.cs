/*
 * Stand-in for the Android runtime's JNI layer (Mono.Android's Android.Runtime and Java.Interop):
 * Register attributes, JNIEnv, JValue, JniPeerMembers / XAPeerMembers and JniArgumentValue, working
 * on the handle table of Stubs.Runtime.Jvm.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Stubs.Runtime;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Constructor | AttributeTargets.Enum, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		/// <summary>For an interface, the third argument names its invoker.</summary>
		public string ConnectorTypeName => Connector;
		public bool DoNotGenerateAcw { get; set; }
		public int ApiSince { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute { }

	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	public interface IJavaObject : IDisposable, Java.Interop.IJavaPeerable
	{
		IntPtr Handle { get; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] internal IntPtr l;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal double d;
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (bool value) : this () { z = value; }
		public JValue (double value) : this () { d = value; }
		public JValue (Java.Lang.Object value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static class JNIEnv
	{
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : Jvm.NewHandle (Jvm.Deref (value.Handle));

		public static void DeleteLocalRef (IntPtr handle) => Jvm.Delete (handle);
		public static IntPtr NewGlobalRef (IntPtr handle) => Jvm.NewHandle (Jvm.Deref (handle));
		public static void DeleteGlobalRef (IntPtr handle) => Jvm.Delete (handle);

		public static IntPtr NewString (string text) => Jvm.NewHandle (text);

		public static string GetString (IntPtr handle, JniHandleOwnership transfer)
		{
			var s = (string) Jvm.Deref (handle);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Jvm.Delete (handle);
			return s;
		}

		public static IntPtr NewArray (Array array)
		{
			if (array == null)
				return IntPtr.Zero;
			if (array is byte [] bytes)
				return Jvm.NewHandle (bytes.Clone ());
			var r = array is string [] ? new string [array.Length] : new object [array.Length];
			for (int i = 0; i < array.Length; i++)
				r.SetValue (Jvm.ToJava (array.GetValue (i)), i);
			return Jvm.NewHandle (r);
		}

		public static Array GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			if (handle == IntPtr.Zero)
				return null;
			var source = (Array) Jvm.Deref (handle);
			var r = Array.CreateInstance (elementType, source.Length);
			CopyArray (handle, r);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Jvm.Delete (handle);
			return r;
		}

		/// <summary>Copies a Java array into a managed one.</summary>
		public static void CopyArray (IntPtr source, Array destination)
		{
			if (source == IntPtr.Zero || destination == null)
				return;
			var s = (Array) Jvm.Deref (source);
			var t = destination.GetType ().GetElementType ();
			for (int i = 0; i < destination.Length && i < s.Length; i++)
				destination.SetValue (Jvm.FromJava (s.GetValue (i), t), i);
		}

		/// <summary>Copies a managed array into a Java one.</summary>
		public static void CopyArray (Array source, IntPtr destination)
		{
			if (source == null || destination == IntPtr.Zero)
				return;
			var d = (Array) Jvm.Deref (destination);
			for (int i = 0; i < source.Length && i < d.Length; i++)
				d.SetValue (Jvm.ToJava (source.GetValue (i)), i);
		}

		public static bool IsInstanceOf (IntPtr handle, IntPtr klass)
			=> Jvm.IsInstanceOf (Jvm.Deref (handle), ((java.lang.Class) Jvm.Deref (klass)).getName ());

		public static IntPtr GetObjectClass (IntPtr handle)
			=> Jvm.NewHandle (java.lang.Class.ForName (Jvm.JavaNames (Jvm.Deref (handle)) [0]));

		public static string GetClassNameFromInstance (IntPtr handle) => Jvm.JavaNames (Jvm.Deref (handle)) [0].Replace ('/', '.');

		static readonly List<(string, string)> methods = new List<(string, string)> ();

		/// <summary>
		/// This stub ignores klass and makes an ID from the index of the name and signature pair
		/// plus one, so the ID is shared by every class and the call never fails. JNI's GetMethodID
		/// looks the method up in that class and throws NoSuchMethodError when the method is
		/// absent.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr klass, string name, string signature)
		{
			lock (methods) {
				int i = methods.IndexOf ((name, signature));
				if (i < 0) {
					methods.Add ((name, signature));
					i = methods.Count - 1;
				}
				return (IntPtr) (i + 1);
			}
		}

		static unsafe object Call (IntPtr handle, IntPtr method, JValue* args)
		{
			(string name, string sig) m;
			lock (methods)
				m = methods [(int) method - 1];
			try {
				return Jvm.Call (Jvm.Deref (handle), m.name, Jvm.Args (m.sig, (Java.Interop.JniArgumentValue*) args));
			} catch (Exception e) {
				throw Jvm.ToManaged (e);
			}
		}

		public static unsafe void CallVoidMethod (IntPtr handle, IntPtr method, JValue* args) => Call (handle, method, args);
		public static unsafe void CallVoidMethod (IntPtr handle, IntPtr method) => Call (handle, method, null);

		public static unsafe IntPtr CallObjectMethod (IntPtr handle, IntPtr method, JValue* args) => Jvm.NewHandle (Call (handle, method, args));
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// This stub returns the delegate unchanged, while Mono.Android wraps it so that exceptions
		/// thrown inside it go to the runtime's unhandled-exception handling instead of crossing
		/// into Java.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	/// <summary>The Android runtime's JniPeerMembers for binding classes.</summary>
	public class XAPeerMembers : Java.Interop.JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
	}
}

namespace Java.Interop
{
	using Android.Runtime;

	public interface IJavaPeerable : IDisposable
	{
		JniObjectReference PeerReference { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string [] typeParameters) { TypeParameters = typeParameters; }
		public string [] TypeParameters { get; }
	}

	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue
	{
		[FieldOffset (0)] internal IntPtr l;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal byte b;
		public JniArgumentValue (IntPtr value) : this () { l = value; }
		public JniArgumentValue (int value) : this () { i = value; }
		public JniArgumentValue (long value) : this () { j = value; }
		public JniArgumentValue (bool value) : this () { z = value; }
		public JniArgumentValue (double value) : this () { d = value; }
		public JniArgumentValue (float value) : this () { f = value; }
		public JniArgumentValue (JniObjectReference value) : this () { l = value.Handle; }
		public JniArgumentValue (IJavaPeerable value) : this () { l = value == null ? IntPtr.Zero : ((IJavaObject) value).Handle; }
	}

	public class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }

		internal static JniObjectReference Result (object value) => new JniObjectReference (Jvm.NewHandle (value));

		internal unsafe object Invoke (IJavaPeerable self, string id, JniArgumentValue* args)
		{
			var target = self == null ? null : Jvm.Deref (((IJavaObject) self).Handle);
			if (target is IJavaObject)
				throw new InvalidOperationException ("No Java side behind " + target.GetType () + " for " + id);
			return Jvm.Invoke (JniPeerTypeName, target, id, args);
		}
	}

	public sealed class JniType
	{
		readonly string name;
		JniObjectReference reference;
		internal JniType (string name) { this.name = name; }
		public JniObjectReference PeerReference {
			get {
				if (reference.Handle == IntPtr.Zero)
					reference = new JniObjectReference (Jvm.NewHandle (java.lang.Class.ForName (name)));
				return reference;
			}
		}
	}

	public sealed unsafe class JniInstanceMethods
	{
		readonly JniPeerMembers members;
		internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }

		/// <summary>Makes the Java-side object of the class by the constructor that the signature names.</summary>
		public JniObjectReference StartCreateInstance (string signature, Type managedType, JniArgumentValue* args)
		{
			try {
				return JniPeerMembers.Result (Activator.CreateInstance (Jvm.JavaType (members.JniPeerTypeName), Jvm.Args (signature, args)));
			} catch (System.Reflection.TargetInvocationException e) {
				throw Jvm.ToManaged (e.InnerException);
			}
		}

		public void FinishCreateInstance (string signature, IJavaPeerable self, JniArgumentValue* args) { }

		public JniObjectReference InvokeVirtualObjectMethod (string id, IJavaPeerable self, JniArgumentValue* args) => JniPeerMembers.Result (members.Invoke (self, id, args));
		public JniObjectReference InvokeAbstractObjectMethod (string id, IJavaPeerable self, JniArgumentValue* args) => InvokeVirtualObjectMethod (id, self, args);
		/// <summary>
		/// In this stub, nonvirtual calls dispatch like virtual ones, so an override runs; in
		/// Java.Interop a nonvirtual call runs the declaring class's own method and skips
		/// overrides.
		/// </summary>
		public JniObjectReference InvokeNonvirtualObjectMethod (string id, IJavaPeerable self, JniArgumentValue* args) => InvokeVirtualObjectMethod (id, self, args);
		public bool InvokeVirtualBooleanMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Convert.ToBoolean (members.Invoke (self, id, args));
		public bool InvokeAbstractBooleanMethod (string id, IJavaPeerable self, JniArgumentValue* args) => InvokeVirtualBooleanMethod (id, self, args);
		public bool InvokeNonvirtualBooleanMethod (string id, IJavaPeerable self, JniArgumentValue* args) => InvokeVirtualBooleanMethod (id, self, args);
		public int InvokeVirtualInt32Method (string id, IJavaPeerable self, JniArgumentValue* args) => Convert.ToInt32 (members.Invoke (self, id, args));
		public int InvokeAbstractInt32Method (string id, IJavaPeerable self, JniArgumentValue* args) => InvokeVirtualInt32Method (id, self, args);
		public long InvokeVirtualInt64Method (string id, IJavaPeerable self, JniArgumentValue* args) => Convert.ToInt64 (members.Invoke (self, id, args));
		public long InvokeAbstractInt64Method (string id, IJavaPeerable self, JniArgumentValue* args) => InvokeVirtualInt64Method (id, self, args);
		public double InvokeVirtualDoubleMethod (string id, IJavaPeerable self, JniArgumentValue* args) => Convert.ToDouble (members.Invoke (self, id, args));
		public void InvokeVirtualVoidMethod (string id, IJavaPeerable self, JniArgumentValue* args) => members.Invoke (self, id, args);
		public void InvokeAbstractVoidMethod (string id, IJavaPeerable self, JniArgumentValue* args) => members.Invoke (self, id, args);
	}

	public sealed unsafe class JniStaticMethods
	{
		readonly JniPeerMembers members;
		internal JniStaticMethods (JniPeerMembers members) { this.members = members; }

		public JniObjectReference InvokeObjectMethod (string id, JniArgumentValue* args) => JniPeerMembers.Result (members.Invoke (null, id, args));
		public void InvokeVoidMethod (string id, JniArgumentValue* args) => members.Invoke (null, id, args);
	}

	public sealed class JniStaticFields
	{
		readonly JniPeerMembers members;
		internal JniStaticFields (JniPeerMembers members) { this.members = members; }

		public JniObjectReference GetObjectValue (string id) => JniPeerMembers.Result (Jvm.StaticField (members.JniPeerTypeName, id));
		public void SetValue (string id, JniObjectReference value) => Jvm.SetStaticField (members.JniPeerTypeName, id, Jvm.Deref (value.Handle));
	}
}
