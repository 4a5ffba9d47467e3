/*
 * Stand-in for the Java platform classes that the Java side uses (java.lang, java.util.Date,
 * java.nio.ByteBuffer, android.os.Parcel): plain C# types named by the JNI naming rule.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace java.lang
{
	public class Throwable : System.Exception
	{
		public Throwable (string message, System.Exception cause = null) : base (message, cause) { }
		public string getMessage () => Message;
		public override string ToString () => GetType ().FullName + (Message == null ? "" : ": " + Message);
	}

	public class Exception : Throwable
	{
		public Exception (string message, System.Exception cause = null) : base (message, cause) { }
	}

	public class RuntimeException : Exception
	{
		public RuntimeException (string message, System.Exception cause = null) : base (message, cause) { }
	}

	public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException (string message) : base (message) { }
	}

	public class IllegalStateException : RuntimeException
	{
		public IllegalStateException (string message) : base (message) { }
	}

	public class NullPointerException : RuntimeException
	{
		public NullPointerException (string message) : base (message) { }
	}

	/// <summary>A class, by its JNI name; one instance per name.</summary>
	public sealed class Class
	{
		static readonly Dictionary<string, Class> all = new Dictionary<string, Class> ();
		readonly string name;
		Class (string name) { this.name = name; }

		/// <summary>
		/// Any name gives a class here, made on first use, unlike Java's Class.forName, which
		/// throws ClassNotFoundException for an unknown class.
		/// </summary>
		public static Class ForName (string jniName)
		{
			lock (all) {
				if (!all.TryGetValue (jniName, out var c))
					all [jniName] = c = new Class (jniName);
				return c;
			}
		}

		public string getName () => name;
		public override string ToString () => "class " + name.Replace ('/', '.');
	}

	/// <summary>Base of the Java side's enums: constants are static readonly fields of the subclass.</summary>
	public abstract class Enum
	{
		readonly string constant;
		readonly int index;
		protected Enum (string name, int ordinal) { constant = name; index = ordinal; }
		public string name () => constant;
		public int ordinal () => index;
		public override string ToString () => constant;

		protected static T [] Values<T> () where T : Enum
			=> typeof (T).GetFields (BindingFlags.Public | BindingFlags.Static).Where (f => f.FieldType == typeof (T))
				.Select (f => (T) f.GetValue (null)).OrderBy (e => e.index).ToArray ();

		protected static T ValueOf<T> (string name) where T : Enum
			=> Values<T> ().FirstOrDefault (e => e.constant == name) ?? throw new IllegalArgumentException ("No enum constant " + typeof (T).FullName + "." + name);
	}
}

namespace java.util
{
	public sealed class Date
	{
		readonly long millis;
		public Date (long millis) { this.millis = millis; }
		public long getTime () => millis;
		public override bool Equals (object o) => o is Date d && d.millis == millis;
		public override int GetHashCode () => millis.GetHashCode ();
		/// <summary>
		/// This stub gives ISO 8601, unlike Java's Date.toString, which writes a fixed English form
		/// with the time zone.
		/// </summary>
		public override string ToString () => DateTimeOffset.FromUnixTimeMilliseconds (millis).ToString ("o");
	}
}

namespace java.nio
{
	public sealed class ByteBuffer
	{
		public readonly byte [] Bytes;
		public ByteBuffer (byte [] bytes) { Bytes = bytes; }
	}
}

namespace android.os
{
	/// <summary>Values written in order; reading starts at the data position.</summary>
	public sealed class Parcel
	{
		readonly List<object> values = new List<object> ();
		int position;
		public void setDataPosition (int p) => position = p;
		public void writeLong (long v) => values.Add (v);
		public void writeInt (int v) => values.Add (v);
		/// <summary>
		/// Reading past the last written value throws here, where Android's Parcel gives 0.
		/// </summary>
		public long readLong () => (long) values [position++];
		public int readInt () => (int) values [position++];
	}
}
