/*
 * Stand-in for Mono.Android's managed Java.Lang, Java.Util, Java.Nio, Android.App and Android.OS
 * types: peers of Java objects on the Stubs.Runtime.Jvm handle table.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Stubs.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable
	{
		IntPtr handle;

		/// <summary>A managed Java object: its handle stands for itself.</summary>
		public Object () { handle = Jvm.NewHandle (this); }

		/// <summary>Wraps a Java object; with none, a user's subclass (whose Java callable wrapper Android generates) stands for itself.</summary>
		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			bool wrapper = handle == IntPtr.Zero && Attribute.GetCustomAttribute (GetType (), typeof (RegisterAttribute), false) == null;
			this.handle = wrapper ? Jvm.NewHandle (this) : Jvm.Attach (this, handle, transfer);
		}

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle);
		/// <summary>
		/// JniPeerMembers is null and ThresholdClass is zero in this stub, where Mono.Android's
		/// Java.Lang.Object returns the peer members and the class reference of java/lang/Object.
		/// </summary>
		public virtual JniPeerMembers JniPeerMembers => null;
		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => GetType ();

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T) Jvm.GetObject (typeof (T), handle, transfer);

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		object Target => handle == IntPtr.Zero ? null : Jvm.Deref (handle);

		public override string ToString () => Target is object t && !ReferenceEquals (t, this) ? t.ToString () : base.ToString ();
		public override bool Equals (object obj) => obj is Object o ? Equals (o) : obj is IJavaObject j && Equals (Target, Jvm.Deref (j.Handle));
		public virtual bool Equals (Object obj) => obj != null && Equals (Target, Jvm.Deref (obj.Handle));

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) { handle = Jvm.Attach (this, value, transfer); }
		public override int GetHashCode () => Target is object t && !ReferenceEquals (t, this) ? t.GetHashCode () : base.GetHashCode ();

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle != IntPtr.Zero)
				Jvm.Delete (handle);
			handle = IntPtr.Zero;
		}

		public static implicit operator Object (string value) => value == null ? null : new String (value);
		public static implicit operator Object (long value) => new Long (value);
		/// <summary>
		/// An int becomes a Java.Lang.Long in this stub, unlike Mono.Android, whose conversion from
		/// int gives a Java.Lang.Integer.
		/// </summary>
		public static implicit operator Object (int value) => new Long (value);
		public static implicit operator Object (double value) => new Double (value);
		public static implicit operator Object (bool value) => new Boolean (value);
	}

	/// <summary>java.lang.Throwable's managed face; a System.Exception, so it can be thrown.</summary>
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject, IJavaPeerable
	{
		IntPtr handle;

		public Throwable (IntPtr handle, JniHandleOwnership transfer) { this.handle = Jvm.Attach (this, handle, transfer); }

		public IntPtr Handle => handle;
		public JniObjectReference PeerReference => new JniObjectReference (handle);
		public virtual JniPeerMembers JniPeerMembers => null;
		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => GetType ();

		public override string Message => (Jvm.Deref (handle) as System.Exception)?.Message ?? base.Message;

		public void Dispose ()
		{
			if (handle != IntPtr.Zero)
				Jvm.Delete (handle);
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable
	{
		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object
	{
		internal Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>The Java class of a Java-side or managed type.</summary>
		public static Class FromType (Type type)
		{
			var r = (RegisterAttribute) Attribute.GetCustomAttribute (type, typeof (RegisterAttribute), false);
			var name = r?.Name ?? Jvm.JniName (type);
			return GetObject<Class> (Jvm.NewHandle (java.lang.Class.ForName (name)), JniHandleOwnership.TransferLocalRef);
		}

		public string Name => ((java.lang.Class) Jvm.Deref (Handle)).getName ().Replace ('/', '.');
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public string Name () => ((java.lang.Enum) Jvm.Deref (Handle)).name ();
		public int Ordinal () => ((java.lang.Enum) Jvm.Deref (Handle)).ordinal ();
	}

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed class String : Object
	{
		public String (string value) : base (Jvm.NewHandle (value), JniHandleOwnership.TransferLocalRef) { }
		internal String (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : Object
	{
		public Long (long value) : base (Jvm.NewHandle (value), JniHandleOwnership.TransferLocalRef) { }
		internal Long (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public long LongValue () => Convert.ToInt64 (Jvm.Deref (Handle));
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Object
	{
		/// <summary>
		/// Integer has no public constructor from int in this stub, unlike Mono.Android's
		/// Java.Lang.Integer, so a managed int reaches Java only through the Long conversion.
		/// </summary>
		internal Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public int IntValue () => Convert.ToInt32 (Jvm.Deref (Handle));
	}

	[Register ("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed class Double : Object
	{
		public Double (double value) : base (Jvm.NewHandle (value), JniHandleOwnership.TransferLocalRef) { }
		internal Double (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public double DoubleValue () => Convert.ToDouble (Jvm.Deref (Handle));
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object
	{
		public Boolean (bool value) : base (Jvm.NewHandle (value), JniHandleOwnership.TransferLocalRef) { }
		internal Boolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public bool BooleanValue () => (bool) Jvm.Deref (Handle);
	}

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public interface IRunnable : IJavaObject
	{
		[Register ("run", "()V", "")]
		void Run ();
	}

	[Register ("java/lang/Runnable", DoNotGenerateAcw = true)]
	internal sealed class IRunnableInvoker : Object, IRunnable
	{
		public IRunnableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public void Run () => Jvm.Call (Jvm.Deref (Handle), "run");
	}

	[Register ("java/lang/Comparable", "", "Java.Lang.IComparableInvoker")]
	public interface IComparable : IJavaObject
	{
		[Register ("compareTo", "(Ljava/lang/Object;)I", "")]
		int CompareTo (Object o);
	}

	[Register ("java/lang/Comparable", DoNotGenerateAcw = true)]
	internal sealed class IComparableInvoker : Object, IComparable
	{
		public IComparableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public int CompareTo (Object o) => Convert.ToInt32 (Jvm.Call (Jvm.Deref (Handle), "compareTo", Jvm.ToJava (o)));
	}

	[Register ("java/lang/Iterable", "", "")]
	public interface IIterable : IJavaObject
	{
		Java.Util.IIterator Iterator ();
	}
}

namespace Java.Util
{
	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public class Date : Java.Lang.Object
	{
		protected Date (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		/// <summary>Milliseconds since the epoch.</summary>
		public long Time => ((java.util.Date) Jvm.Deref (Handle)).getTime ();
	}

	[Register ("java/util/Iterator", "", "Java.Util.IIteratorInvoker")]
	public interface IIterator : IJavaObject
	{
		bool HasNext ();
		Java.Lang.Object Next ();
	}

	[Register ("java/util/Iterator", DoNotGenerateAcw = true)]
	internal sealed class IIteratorInvoker : Java.Lang.Object, IIterator
	{
		public IIteratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public bool HasNext () => (bool) Jvm.Call (Jvm.Deref (Handle), "hasNext");
		public Java.Lang.Object Next () => (Java.Lang.Object) Jvm.FromJava (Jvm.Call (Jvm.Deref (Handle), "next"), typeof (Java.Lang.Object));
	}
}

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/Executor", "", "Java.Util.Concurrent.IExecutorInvoker")]
	public interface IExecutor : IJavaObject
	{
		[Register ("execute", "(Ljava/lang/Runnable;)V", "")]
		void Execute (Java.Lang.IRunnable command);
	}

	[Register ("java/util/concurrent/Executor", DoNotGenerateAcw = true)]
	internal sealed class IExecutorInvoker : Java.Lang.Object, IExecutor
	{
		public IExecutorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public void Execute (Java.Lang.IRunnable command) => Jvm.Call (Jvm.Deref (Handle), "execute", Jvm.ToJava (command));
	}
}

namespace Java.Nio
{
	[Register ("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
	public class ByteBuffer : Java.Lang.Object
	{
		protected ByteBuffer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static ByteBuffer Wrap (byte [] array)
			=> GetObject<ByteBuffer> (Jvm.NewHandle (new java.nio.ByteBuffer ((byte []) array.Clone ())), JniHandleOwnership.TransferLocalRef);
	}
}

namespace Android.App
{
	/// <summary>An activity; the Activity overloads deliver until it finishes.</summary>
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Java.Lang.Object
	{
		public Activity () { }
		public bool IsFinishing { get; private set; }
		public event EventHandler Stopped;
		/// <summary>
		/// Finish in this stub marks the activity as finishing and raises Stopped at once, on the
		/// caller's thread. On Android, finish only asks the system, which stops the activity
		/// later, and Activity there has no Stopped event.
		/// </summary>
		public void Finish ()
		{
			IsFinishing = true;
			Stopped?.Invoke (this, EventArgs.Empty);
		}
	}
}

namespace Android.OS
{
	[Flags]
	public enum ParcelableWriteFlags { None = 0, ReturnValue = 1 }

	/// <summary>A parcel: values written in order and read back in the same order.</summary>
	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed class Parcel : Java.Lang.Object
	{
		internal Parcel (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static Parcel Obtain () => GetObject<Parcel> (Jvm.NewHandle (new android.os.Parcel ()), JniHandleOwnership.TransferLocalRef);
		public void SetDataPosition (int position) => ((android.os.Parcel) Jvm.Deref (Handle)).setDataPosition (position);
	}

	[Register ("android/os/Parcelable", "", "")]
	public interface IParcelable : IJavaObject
	{
		int DescribeContents ();
		void WriteToParcel (Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
	}

	[Register ("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
	public interface IParcelableCreator : IJavaObject
	{
		Java.Lang.Object CreateFromParcel (Parcel source);
		Java.Lang.Object [] NewArray (int size);
	}

	[Register ("android/os/Parcelable$Creator", DoNotGenerateAcw = true)]
	internal sealed class IParcelableCreatorInvoker : Java.Lang.Object, IParcelableCreator
	{
		public IParcelableCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public Java.Lang.Object CreateFromParcel (Parcel source) => (Java.Lang.Object) Jvm.FromJava (Jvm.Call (Jvm.Deref (Handle), "createFromParcel", Jvm.ToJava (source)), typeof (Java.Lang.Object));
		/// <summary>
		/// NewArray in this stub builds a managed array of nulls without calling the Java creator,
		/// unlike the Mono.Android invoker, which calls newArray on the Java side.
		/// </summary>
		public Java.Lang.Object [] NewArray (int size) => new Java.Lang.Object [size];
	}
}
