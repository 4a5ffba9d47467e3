/*
 * The Java side (stand-in for the Java client): its model classes that the binding reaches
 * (BasePath, model.FieldPath, mutation.FieldMask, SnapshotVersion).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace com.google.firebase.firestore.model
{
	public abstract class BasePath
	{
		protected readonly List<string> segments;
		protected BasePath (List<string> segments) { this.segments = segments; }

		protected abstract BasePath Make (List<string> segments);
		public abstract string canonicalString ();

		public string getSegment (int index) => segments [index];
		public string getFirstSegment () => segments [0];
		public string getLastSegment () => segments [^1];
		public bool isEmpty () => segments.Count == 0;
		public int length () => segments.Count;
		public BasePath append (string segment) => Make (segments.Append (segment).ToList ());
		public BasePath append (BasePath path) => Make (segments.Concat (path.segments).ToList ());
		public BasePath popFirst () => popFirst (1);
		public BasePath popFirst (int count) => Make (segments.Skip (Check (count)).ToList ());
		public BasePath popLast () => Make (segments.Take (segments.Count - Check (1)).ToList ());
		public BasePath keepFirst (int count) => Make (segments.Take (Check (count)).ToList ());

		int Check (int count)
		{
			if (count < 0 || count > segments.Count)
				throw new java.lang.IllegalArgumentException ("Can't take " + count + " segments of a path of length " + segments.Count);
			return count;
		}

		public bool isPrefixOf (BasePath path) => segments.Count <= path.segments.Count && path.segments.Take (segments.Count).SequenceEqual (segments);
		public bool isImmediateParentOf (BasePath child) => segments.Count + 1 == child.segments.Count && isPrefixOf (child);

		public int compareTo (BasePath other)
		{
			for (int i = 0; i < segments.Count && i < other.segments.Count; i++) {
				int c = Math.Sign (string.CompareOrdinal (segments [i], other.segments [i]));
				if (c != 0)
					return c;
			}
			return segments.Count.CompareTo (other.segments.Count);
		}

		public bool equals (object o) => Equals (o);
		public override bool Equals (object o) => o is BasePath p && p.GetType () == GetType () && p.segments.SequenceEqual (segments);
		public override int GetHashCode () => string.Join ("/", segments).GetHashCode ();
		public override string ToString () => canonicalString ();
	}

	public sealed class FieldPath : BasePath
	{
		FieldPath (List<string> segments) : base (segments) { }

		public static readonly FieldPath KEY_PATH = fromSingleSegment (firestore.FieldPath.KEY);
		public static readonly FieldPath EMPTY_PATH = new FieldPath (new List<string> ());

		protected override BasePath Make (List<string> segments) => new FieldPath (segments);

		public static FieldPath fromSingleSegment (string segment) => new FieldPath (new List<string> { segment });
		public static FieldPath fromSegments (List<object> segments) => new FieldPath (segments.Cast<string> ().ToList ());

		/// <summary>Dots separate segments; a segment in backticks may hold dots, and a backslash escapes the next character.</summary>
		public static FieldPath fromServerFormat (string path)
		{
			var result = new List<string> ();
			var current = new StringBuilder ();
			bool quoted = false;
			for (int i = 0; i < path.Length; i++) {
				char c = path [i];
				if (c == '\\') {
					if (++i == path.Length)
						throw new java.lang.IllegalArgumentException ("Trailing escape character is not allowed");
					current.Append (path [i]);
				} else if (c == '`')
					quoted = !quoted;
				else if (c == '.' && !quoted) {
					Add (result, current, path);
				} else
					current.Append (c);
			}
			if (quoted)
				throw new java.lang.IllegalArgumentException ("Unterminated ` in path " + path);
			Add (result, current, path);
			return new FieldPath (result);
		}

		static void Add (List<string> result, StringBuilder current, string path)
		{
			if (current.Length == 0)
				throw new java.lang.IllegalArgumentException ("Invalid field path (" + path + "). Paths must not be empty, begin with '.', end with '.', or contain '..'");
			result.Add (current.ToString ());
			current.Clear ();
		}

		public bool isKeyField () => Equals (KEY_PATH);

		public override string canonicalString ()
			=> string.Join (".", segments.Select (s => IsIdentifier (s) ? s : "`" + s.Replace ("\\", "\\\\").Replace ("`", "\\`") + "`"));

		static bool IsIdentifier (string s)
			=> s.Length > 0 && (char.IsAsciiLetter (s [0]) || s [0] == '_') && s.All (c => char.IsAsciiLetterOrDigit (c) || c == '_');

		public string [] Segments => segments.ToArray ();
	}

	public sealed class SnapshotVersion : IComparable<SnapshotVersion>
	{
		readonly com.google.firebase.Timestamp timestamp;
		public SnapshotVersion (com.google.firebase.Timestamp timestamp) { this.timestamp = timestamp; }

		public static readonly SnapshotVersion NONE = new SnapshotVersion (new com.google.firebase.Timestamp (0, 0));

		public com.google.firebase.Timestamp getTimestamp () => timestamp;
		public int compareTo (SnapshotVersion other) => CompareTo (other);
		public int compareTo (object other) => CompareTo ((SnapshotVersion) other);
		public int CompareTo (SnapshotVersion other) => timestamp.CompareTo (other.timestamp);
		public override bool Equals (object o) => o is SnapshotVersion v && v.timestamp.Equals (timestamp);
		public override int GetHashCode () => timestamp.GetHashCode ();
	}
}

namespace com.google.firebase.firestore.model.mutation
{
	public sealed class FieldMask
	{
		readonly HashSet<object> mask;
		FieldMask (HashSet<object> mask) { this.mask = mask; }

		public static FieldMask EMPTY = fromSet (new HashSet<object> ());
		public static FieldMask fromSet (HashSet<object> mask) => new FieldMask (mask);
		public HashSet<object> getMask () => mask;

		/// <summary>Whether the mask holds the path or one of its prefixes.</summary>
		public bool covers (FieldPath path) => mask.Cast<FieldPath> ().Any (m => m.isPrefixOf (path));
	}
}
