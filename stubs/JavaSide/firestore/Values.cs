/*
 * The Java side (stand-in for the Java client): the value types a document holds (Timestamp,
 * GeoPoint, Blob), field paths, FieldValue sentinels, SetOptions, and the order and equality of
 * values that reads and queries rest on (null, booleans, numbers, timestamps, strings, blobs,
 * references, geopoints, arrays, maps).
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace com.google.firebase
{
	public sealed class Timestamp : IComparable<Timestamp>
	{
		readonly long seconds;
		readonly int nanoseconds;

		public Timestamp (long seconds, int nanoseconds)
		{
			// Only nanoseconds are range-checked in this stub. The Firebase Timestamp also throws
			// for seconds outside the years 1 to 9999.
			if (nanoseconds < 0 || nanoseconds >= 1000000000)
				throw new java.lang.IllegalArgumentException ("Timestamp nanoseconds out of range: " + nanoseconds);
			this.seconds = seconds;
			this.nanoseconds = nanoseconds;
		}

		public static readonly global::android.os.Parcelable.Creator CREATOR = new TimestampCreator ();

		public static Timestamp now ()
		{
			long ticks = (DateTime.UtcNow - DateTime.UnixEpoch).Ticks;
			return new Timestamp (ticks / TimeSpan.TicksPerSecond, (int) (ticks % TimeSpan.TicksPerSecond) * 100);
		}

		public static Timestamp FromDate (java.util.Date date)
		{
			long ms = date.getTime ();
			long s = Math.DivRem (ms, 1000, out long rest);
			if (rest < 0) { s--; rest += 1000; }
			return new Timestamp (s, (int) rest * 1000000);
		}

		public long getSeconds () => seconds;
		public int getNanoseconds () => nanoseconds;
		public java.util.Date toDate () => new java.util.Date (seconds * 1000 + nanoseconds / 1000000);
		public int compareTo (Timestamp other) => CompareTo (other);
		public int CompareTo (Timestamp other) => seconds != other.seconds ? seconds.CompareTo (other.seconds) : nanoseconds.CompareTo (other.nanoseconds);
		public int describeContents () => 0;
		public void writeToParcel (global::android.os.Parcel dest, int flags) { dest.writeLong (seconds); dest.writeInt (nanoseconds); }
		public override bool Equals (object o) => o is Timestamp t && CompareTo (t) == 0;
		public override int GetHashCode () => HashCode.Combine (seconds, nanoseconds);
		public override string ToString () => "Timestamp(seconds=" + seconds + ", nanoseconds=" + nanoseconds + ")";

		sealed class TimestampCreator : global::android.os.Parcelable.Creator
		{
			public object createFromParcel (global::android.os.Parcel source) => new Timestamp (source.readLong (), source.readInt ());
			public object [] newArray (int size) => new Timestamp [size];
		}
	}
}

namespace com.google.firebase.firestore
{
	public sealed class GeoPoint : IComparable<GeoPoint>
	{
		readonly double latitude, longitude;

		public GeoPoint (double latitude, double longitude)
		{
			if (double.IsNaN (latitude) || latitude < -90 || latitude > 90)
				throw new java.lang.IllegalArgumentException ("Latitude must be in the range of [-90, 90]");
			if (double.IsNaN (longitude) || longitude < -180 || longitude > 180)
				throw new java.lang.IllegalArgumentException ("Longitude must be in the range of [-180, 180]");
			this.latitude = latitude;
			this.longitude = longitude;
		}

		public double getLatitude () => latitude;
		public double getLongitude () => longitude;
		public int compareTo (GeoPoint other) => CompareTo (other);
		public int CompareTo (GeoPoint other) => latitude != other.latitude ? latitude.CompareTo (other.latitude) : longitude.CompareTo (other.longitude);
		public override bool Equals (object o) => o is GeoPoint g && g.latitude == latitude && g.longitude == longitude;
		public override int GetHashCode () => HashCode.Combine (latitude, longitude);
		public override string ToString () => "GeoPoint { latitude=" + latitude + ", longitude=" + longitude + " }";
	}

	public sealed class Blob : IComparable<Blob>
	{
		readonly byte [] bytes;
		Blob (byte [] bytes) { this.bytes = bytes; }

		public static Blob fromBytes (byte [] bytes) => new Blob ((byte []) (bytes ?? throw new java.lang.NullPointerException ("Provided bytes array must not be null.")).Clone ());
		public byte [] toBytes () => (byte []) bytes.Clone ();

		/// <summary>
		/// This stub has no lowercase compareTo on Blob, although the Firebase Blob has one. A call
		/// that looks up compareTo by that name finds nothing here.
		/// </summary>
		public int CompareTo (Blob other)
		{
			for (int i = 0; i < bytes.Length && i < other.bytes.Length; i++)
				if (bytes [i] != other.bytes [i])
					return bytes [i].CompareTo (other.bytes [i]);
			return bytes.Length.CompareTo (other.bytes.Length);
		}

		public override bool Equals (object o) => o is Blob b && CompareTo (b) == 0;
		public override int GetHashCode () => bytes.Length;
	}

	/// <summary>A path to a field: its segments, or the document id.</summary>
	public sealed class FieldPath
	{
		public const string KEY = "__name__";
		public readonly string [] Segments;
		FieldPath (string [] segments) { Segments = segments; }

		public static FieldPath of (params string [] fieldNames)
		{
			if (fieldNames == null || fieldNames.Length == 0)
				throw new java.lang.IllegalArgumentException ("Invalid field path. Provided path must not be empty.");
			for (int i = 0; i < fieldNames.Length; i++)
				if (string.IsNullOrEmpty (fieldNames [i]))
					throw new java.lang.IllegalArgumentException ("Invalid field name at argument " + (i + 1) + ". Field names must not be null or empty.");
			return new FieldPath ((string []) fieldNames.Clone ());
		}

		public static FieldPath documentId () => new FieldPath (new [] { KEY });

		/// <summary>A field name as a user writes it: dots separate nested fields.</summary>
		public static FieldPath FromDotSeparatedPath (string path)
		{
			if (string.IsNullOrEmpty (path) || path.Split ('.').Any (s => s.Length == 0) || path.IndexOfAny ("~*/[]".ToCharArray ()) >= 0)
				throw new java.lang.IllegalArgumentException ("Invalid field path (" + path + "). Paths must not be empty, begin with '.', end with '.', or contain '..', '~', '*', '/', '[' or ']'");
			return new FieldPath (path.Split ('.'));
		}

		/// <summary>A name or a FieldPath, as the binding's overloads hand them in.</summary>
		public static FieldPath From (object field) => field as FieldPath ?? FromDotSeparatedPath ((string) field);

		public bool IsKey => Segments.Length == 1 && Segments [0] == KEY;
		public override bool Equals (object o) => o is FieldPath p && p.Segments.SequenceEqual (Segments);
		public override int GetHashCode () => string.Join (".", Segments).GetHashCode ();
		public override string ToString () => string.Join (".", Segments);
	}

	public abstract class FieldValue
	{
		public static FieldValue delete () => new Delete ();
		public static FieldValue serverTimestamp () => new ServerTimestamp ();
		public static FieldValue increment (long l) => new Increment (l);
		public static FieldValue increment (double d) => new Increment (d);
		public static FieldValue arrayUnion (params object [] elements) => new ArrayUnion (elements.Select (Values.Normalize).ToList ());
		public static FieldValue arrayRemove (params object [] elements) => new ArrayRemove (elements.Select (Values.Normalize).ToList ());

		/// <summary>The field's new value, given its current one (absent: <see cref="Values.Absent"/>).</summary>
		public abstract object Apply (object current);

		public sealed class Delete : FieldValue
		{
			public override object Apply (object current) => Values.Absent;
		}

		public sealed class ServerTimestamp : FieldValue
		{
			public override object Apply (object current) => new PendingTimestamp (com.google.firebase.Timestamp.now (), current == Values.Absent ? null : current);
		}

		public sealed class Increment : FieldValue
		{
			readonly object operand;
			public Increment (object operand) { this.operand = operand; }

			public override object Apply (object current)
			{
				if (current is long a && operand is long b) {
					long sum = unchecked (a + b);
					return ((a ^ sum) & (b ^ sum)) < 0 ? (a < 0 ? long.MinValue : long.MaxValue) : sum;
				}
				if (current is long or double)
					return Convert.ToDouble (current) + Convert.ToDouble (operand);
				return operand;
			}
		}

		public sealed class ArrayUnion : FieldValue
		{
			readonly List<object> elements;
			public ArrayUnion (List<object> elements) { this.elements = elements; }

			public override object Apply (object current)
			{
				var list = current is List<object> l ? new List<object> (l) : new List<object> ();
				foreach (var e in elements)
					if (!list.Any (x => Values.Equal (x, e)))
						list.Add (e);
				return list;
			}
		}

		public sealed class ArrayRemove : FieldValue
		{
			readonly List<object> elements;
			public ArrayRemove (List<object> elements) { this.elements = elements; }

			public override object Apply (object current)
				=> current is List<object> l ? l.Where (x => !elements.Any (e => Values.Equal (x, e))).ToList () : new List<object> ();
		}
	}

	/// <summary>A server timestamp that the backend has not yet set: its local estimate and the field's previous value.</summary>
	public sealed class PendingTimestamp
	{
		public readonly com.google.firebase.Timestamp Estimate;
		public readonly object Previous;
		public PendingTimestamp (com.google.firebase.Timestamp estimate, object previous) { Estimate = estimate; Previous = previous is PendingTimestamp p ? p.Previous : previous; }
	}

	public sealed class SetOptions
	{
		/// <summary>Null: merge every field given; else the fields to merge.</summary>
		public readonly List<FieldPath> Fields;
		SetOptions (List<FieldPath> fields) { Fields = fields; }

		public static SetOptions merge () => new SetOptions (null);
		public static SetOptions mergeFields (params string [] fields) => new SetOptions (fields.Select (FieldPath.FromDotSeparatedPath).ToList ());
		public static SetOptions mergeFields (List<object> fields) => new SetOptions (fields.Select (f => FieldPath.FromDotSeparatedPath ((string) f)).ToList ());
		public static SetOptions mergeFieldPaths (List<object> fields) => new SetOptions (fields.Cast<FieldPath> ().ToList ());

		public model.mutation.FieldMask getFieldMask ()
			=> Fields == null ? null : model.mutation.FieldMask.fromSet (new HashSet<object> (Fields.Select (f => model.FieldPath.fromSegments (f.Segments.Cast<object> ().ToList ()))));
	}

	/// <summary>What a document holds, in the order and with the equality that reads and queries use.</summary>
	public static class Values
	{
		/// <summary>Marks a field that is not there.</summary>
		public static readonly object Absent = new object ();

		/// <summary>A value as a user hands it in, as the document stores it.</summary>
		public static object Normalize (object v)
		{
			switch (v) {
			case int i: return (long) i;
			case short s: return (long) s;
			case float f: return (double) f;
			case java.util.Date d: return com.google.firebase.Timestamp.FromDate (d);
			case Dictionary<string, object> m: return m.ToDictionary (p => p.Key, p => p.Value is FieldValue ? p.Value : Normalize (p.Value));
			case IEnumerable<object> l when v is not string: return l.Select (Normalize).ToList ();
			}
			return v;
		}

		/// <summary>
		/// In this stub a PendingTimestamp shares rank 3 with Timestamp and is ordered by its
		/// estimate. The Firestore client instead orders pending server timestamps after every
		/// timestamp.
		/// </summary>
		static int Rank (object v) => v switch {
			null => 0,
			bool => 1,
			long or double => 2,
			com.google.firebase.Timestamp or PendingTimestamp => 3,
			string => 4,
			Blob => 5,
			DocumentReference => 6,
			GeoPoint => 7,
			List<object> => 8,
			_ => 9,
		};

		public static int Compare (object a, object b)
		{
			int ra = Rank (a), rb = Rank (b);
			if (ra != rb)
				return ra.CompareTo (rb);
			switch (a) {
			case null: return 0;
			case bool x: return x.CompareTo ((bool) b);
			case long x when b is long y: return x.CompareTo (y);
			// In this stub a long against a double is compared as two doubles. For example,
			// 9007199254740993L and 9007199254740992.0 both become 9007199254740992.0 and compare
			// equal. The Firestore client compares mixed integers and doubles exactly.
			case long or double: return CompareNumbers (Convert.ToDouble (a), Convert.ToDouble (b));
			case string x: return Math.Sign (string.CompareOrdinal (x, (string) b));
			case com.google.firebase.Timestamp or PendingTimestamp: return Stamp (a).CompareTo (Stamp (b));
			case Blob x: return x.CompareTo ((Blob) b);
			case DocumentReference x: return ComparePaths (x.Path, ((DocumentReference) b).Path);
			case GeoPoint x: return x.CompareTo ((GeoPoint) b);
			case List<object> x: {
				var y = (List<object>) b;
				for (int i = 0; i < x.Count && i < y.Count; i++) {
					int c = Compare (x [i], y [i]);
					if (c != 0)
						return c;
				}
				return x.Count.CompareTo (y.Count);
			}
			default: {
				var x = ((Dictionary<string, object>) a).OrderBy (p => p.Key, StringComparer.Ordinal).ToList ();
				var y = ((Dictionary<string, object>) b).OrderBy (p => p.Key, StringComparer.Ordinal).ToList ();
				for (int i = 0; i < x.Count && i < y.Count; i++) {
					int c = Math.Sign (string.CompareOrdinal (x [i].Key, y [i].Key));
					if (c == 0)
						c = Compare (x [i].Value, y [i].Value);
					if (c != 0)
						return c;
				}
				return x.Count.CompareTo (y.Count);
			}
			}
		}

		/// <summary>NaN orders before every other number.</summary>
		static int CompareNumbers (double x, double y)
			=> double.IsNaN (x) ? (double.IsNaN (y) ? 0 : -1) : double.IsNaN (y) ? 1 : x.CompareTo (y);

		static com.google.firebase.Timestamp Stamp (object v) => v as com.google.firebase.Timestamp ?? ((PendingTimestamp) v).Estimate;

		public static int ComparePaths (string a, string b)
		{
			var x = a.Split ('/');
			var y = b.Split ('/');
			for (int i = 0; i < x.Length && i < y.Length; i++) {
				int c = Math.Sign (string.CompareOrdinal (x [i], y [i]));
				if (c != 0)
					return c;
			}
			return x.Length.CompareTo (y.Length);
		}

		/// <summary>
		/// Equal rests on Compare, so here 1L and 1.0 count as equal, and arrayUnion and
		/// arrayRemove match them. The Firestore client's equality keeps integer and double values
		/// apart.
		/// </summary>
		public static bool Equal (object a, object b) => Rank (a) == Rank (b) && Compare (a, b) == 0;
		public static bool SameType (object a, object b) => Rank (a) == Rank (b);

		/// <summary>A deep copy, so that a snapshot keeps what it read.</summary>
		public static object Copy (object v) => v switch {
			Dictionary<string, object> m => m.ToDictionary (p => p.Key, p => Copy (p.Value)),
			List<object> l => l.Select (Copy).ToList (),
			_ => v,
		};

		/// <summary>The value at a path in a map, or <see cref="Absent"/>.</summary>
		public static object Get (Dictionary<string, object> data, FieldPath path)
		{
			object current = data;
			foreach (var s in path.Segments) {
				if (current is not Dictionary<string, object> m || !m.TryGetValue (s, out current))
					return Absent;
			}
			return current;
		}

		/// <summary>Applies a value (or a FieldValue) at a path, making the maps on the way.</summary>
		public static void Set (Dictionary<string, object> data, FieldPath path, object value)
		{
			var m = data;
			for (int i = 0; i < path.Segments.Length - 1; i++) {
				if (!m.TryGetValue (path.Segments [i], out var next) || next is not Dictionary<string, object> child) {
					if (value is FieldValue.Delete)
						return;
					m [path.Segments [i]] = child = new Dictionary<string, object> ();
				}
				m = child;
			}
			var last = path.Segments [^1];
			if (value is FieldValue fv)
				value = fv.Apply (m.TryGetValue (last, out var current) ? current : Absent);
			if (value == Absent)
				m.Remove (last);
			else
				m [last] = value;
		}

		/// <summary>The leaf paths of a map (a FieldValue and an empty map count as leaves).</summary>
		public static IEnumerable<FieldPath> Leaves (Dictionary<string, object> data, string [] prefix = null)
		{
			prefix ??= new string [0];
			foreach (var p in data) {
				var path = prefix.Append (p.Key).ToArray ();
				if (p.Value is Dictionary<string, object> m && m.Count > 0)
					foreach (var leaf in Leaves (m, path))
						yield return leaf;
				else
					yield return FieldPath.of (path);
			}
		}
	}
}

namespace android.os
{
	public static class Parcelable
	{
		public interface Creator
		{
			object createFromParcel (Parcel source);
			object [] newArray (int size);
		}
	}
}
