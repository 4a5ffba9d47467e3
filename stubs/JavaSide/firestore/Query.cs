/*
 * The Java side (stand-in for the Java client): references, queries with their filters, orders,
 * cursors and limits, snapshots of documents and queries with their document changes, and the
 * snapshot listeners on them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using com.google.android.gms.tasks;
using Stubs.Runtime;

namespace java.util
{
	public sealed class Iterator
	{
		readonly IEnumerator<object> items;
		bool? ahead;
		public Iterator (IEnumerable<object> items) { this.items = items.GetEnumerator (); }
		public bool hasNext () => ahead ??= items.MoveNext ();

		public object next ()
		{
			// In this stub, running past the end throws IllegalStateException, whereas
			// java.util.Iterator.next throws NoSuchElementException.
			if (!hasNext ())
				throw new java.lang.IllegalStateException ("No more elements");
			ahead = null;
			return items.Current;
		}
	}
}

namespace com.google.firebase.firestore
{
	public static class ResourcePath
	{
		/// <summary>A slash-separated path; a collection's has an odd number of segments, a document's an even one.</summary>
		public static string Parse (string path, bool odd, string kind)
		{
			if (path == null)
				throw new java.lang.NullPointerException ("Provided " + kind + " path must not be null.");
			var segments = path.Trim ('/').Split ('/');
			if (segments.Any (s => s.Length == 0))
				throw new java.lang.IllegalArgumentException ("Invalid path (" + path + "). Paths must not contain // in them.");
			if ((segments.Length % 2 == 1) != odd)
				throw new java.lang.IllegalArgumentException ("Invalid " + kind + " reference. " + char.ToUpper (kind [0]) + kind.Substring (1) + " references must have an " + (odd ? "odd" : "even") + " number of segments, but " + path.Trim ('/') + " has " + segments.Length);
			return string.Join ("/", segments);
		}
	}

	public class DocumentReference
	{
		readonly FirebaseFirestore firestore;
		public readonly string Path;
		public DocumentReference (FirebaseFirestore firestore, string path) { this.firestore = firestore; Path = path; }

		public FirebaseFirestore getFirestore () => firestore;
		public string getId () => Path.Substring (Path.LastIndexOf ('/') + 1);
		public string getPath () => Path;
		public CollectionReference getParent () => new CollectionReference (firestore, Path.Substring (0, Path.LastIndexOf ('/')));
		public CollectionReference collection (string path) => new CollectionReference (firestore, Path + "/" + ResourcePath.Parse (path, odd: true, "collection"));

		public Task set (object data) => Commit (() => Write.Set (this, data));
		public Task set (object data, SetOptions options) => Commit (() => Write.Set (this, data, options ?? throw new java.lang.NullPointerException ("Provided options must not be null.")));
		public Task update (Dictionary<string, object> data) => Commit (() => Write.Update (this, Write.Pairs (data)));
		public Task update (object field, object value, object [] more) => Commit (() => Write.Update (this, Write.Pairs (field, value, more)));
		public Task delete () => Commit (() => Write.Delete (this));
		Task Commit (Func<Write> write) => firestore.Start ().Commit (new List<Write> { write () });

		public Task get () => get (Source.DEFAULT);
		public Task get (Source source) => firestore.Read (source, "document", () => firestore.Snapshot (this, source == Source.CACHE));

		public ListenerRegistration addSnapshotListener (object listener) => addSnapshotListener (null, MetadataChanges.EXCLUDE, listener);
		public ListenerRegistration addSnapshotListener (MetadataChanges changes, object listener) => addSnapshotListener (null, changes, listener);
		public ListenerRegistration addSnapshotListener (Android.App.Activity activity, object listener) => addSnapshotListener (activity, MetadataChanges.EXCLUDE, listener);
		public ListenerRegistration addSnapshotListener (Java.Util.Concurrent.IExecutor executor, object listener) => addSnapshotListener (executor, MetadataChanges.EXCLUDE, listener);

		/// <summary>A first snapshot now, then one whenever the document changes (or, with INCLUDE, its metadata).</summary>
		public ListenerRegistration addSnapshotListener (object context, MetadataChanges changes, object listener)
		{
			firestore.Start ();
			DocumentSnapshot last = null;
			var l = new Listener (firestore.Listeners, context, () => {
				var now = firestore.Snapshot (this);
				bool dataChanged = last == null || !Values.Equal (last.Data, now.Data);
				if (dataChanged || changes == MetadataChanges.INCLUDE && !last.getMetadata ().Equals (now.getMetadata ())) {
					last = now;
					Jvm.Call (listener, "onEvent", now, null);
				}
			});
			l.Fire ();
			return l;
		}

		public override bool Equals (object o) => o is DocumentReference d && d.firestore == firestore && d.Path == Path;
		public override int GetHashCode () => Path.GetHashCode ();
		public override string ToString () => "DocumentReference(" + Path + ")";
	}

	public sealed class CollectionReference : Query
	{
		public CollectionReference (FirebaseFirestore firestore, string path) : base (firestore, path, group: false) { }
	}

	public sealed class SnapshotMetadata
	{
		readonly bool pendingWrites, fromCache;
		public SnapshotMetadata (bool pendingWrites, bool fromCache) { this.pendingWrites = pendingWrites; this.fromCache = fromCache; }
		public bool hasPendingWrites () => pendingWrites;
		public bool isFromCache () => fromCache;
		public override bool Equals (object o) => o is SnapshotMetadata m && m.pendingWrites == pendingWrites && m.fromCache == fromCache;
		public override int GetHashCode () => (pendingWrites ? 1 : 0) + (fromCache ? 2 : 0);
	}

	public class DocumentSnapshot
	{
		readonly FirebaseFirestore firestore;
		public readonly string Path;
		public readonly Dictionary<string, object> Data;
		readonly SnapshotMetadata metadata;

		public DocumentSnapshot (FirebaseFirestore firestore, string path, Dictionary<string, object> data, SnapshotMetadata metadata)
		{
			this.firestore = firestore;
			Path = path;
			Data = data;
			this.metadata = metadata;
		}

		public sealed class ServerTimestampBehavior : java.lang.Enum
		{
			ServerTimestampBehavior (string name, int ordinal) : base (name, ordinal) { }
			public static readonly ServerTimestampBehavior NONE = new ServerTimestampBehavior ("NONE", 0);
			public static readonly ServerTimestampBehavior ESTIMATE = new ServerTimestampBehavior ("ESTIMATE", 1);
			public static readonly ServerTimestampBehavior PREVIOUS = new ServerTimestampBehavior ("PREVIOUS", 2);
			public static readonly ServerTimestampBehavior DEFAULT = NONE;
			public static ServerTimestampBehavior [] values () => Values<ServerTimestampBehavior> ().Distinct ().ToArray ();
			public static ServerTimestampBehavior valueOf (string name) => ValueOf<ServerTimestampBehavior> (name);
		}

		public bool exists () => Data != null;
		public string getId () => Path.Substring (Path.LastIndexOf ('/') + 1);
		public DocumentReference getReference () => new DocumentReference (firestore, Path);
		public SnapshotMetadata getMetadata () => metadata;

		public Dictionary<string, object> getData () => getData (ServerTimestampBehavior.NONE);
		public Dictionary<string, object> getData (ServerTimestampBehavior behavior) => (Dictionary<string, object>) Read (Data, behavior);

		/// <summary>A stored value as a reader sees it: a server timestamp not yet set resolves by the behaviour.</summary>
		internal static object Read (object v, ServerTimestampBehavior behavior) => v switch {
			PendingTimestamp p when behavior == ServerTimestampBehavior.ESTIMATE => p.Estimate,
			PendingTimestamp p when behavior == ServerTimestampBehavior.PREVIOUS => Read (p.Previous, behavior),
			PendingTimestamp => null,
			Dictionary<string, object> m => m.ToDictionary (x => x.Key, x => Read (x.Value, behavior)),
			List<object> l => l.Select (x => Read (x, behavior)).ToList (),
			_ => v,
		};

		public bool contains (object field)
			=> Data != null && (FieldPath.From (field).IsKey || Values.Get (Data, FieldPath.From (field)) != Values.Absent);

		public object get (object field) => get (field, ServerTimestampBehavior.NONE);

		public object get (object field, ServerTimestampBehavior behavior)
		{
			var path = FieldPath.From (field);
			if (path.IsKey)
				return getReference ();
			var v = Data == null ? Values.Absent : Values.Get (Data, path);
			return v == Values.Absent ? null : Read (v, behavior);
		}

		public object get (object field, java.lang.Class type) => get (field, type, ServerTimestampBehavior.NONE);
		public object get (object field, java.lang.Class type, ServerTimestampBehavior behavior) => Convert (get (field, behavior), type.getName (), field);

		/// <summary>
		/// In this stub, a field of another type fails through Convert with its general "Could not
		/// deserialize object" message, whereas the Java client's getString throws a
		/// RuntimeException saying that the field is not a java.lang.String.
		/// </summary>
		public string getString (string field) => (string) Convert (get (field), "java/lang/String", field);
		public object getLong (string field) => Convert (get (field), "java/lang/Long", field);
		public object getDouble (string field) => Convert (get (field), "java/lang/Double", field);
		public object getBoolean (string field) => Convert (get (field), "java/lang/Boolean", field);
		public com.google.firebase.Timestamp getTimestamp (string field) => getTimestamp (field, ServerTimestampBehavior.NONE);
		public com.google.firebase.Timestamp getTimestamp (string field, ServerTimestampBehavior behavior) => (com.google.firebase.Timestamp) Convert (get (field, behavior), "com/google/firebase/Timestamp", field);
		public java.util.Date getDate (string field) => getDate (field, ServerTimestampBehavior.NONE);
		public java.util.Date getDate (string field, ServerTimestampBehavior behavior) => (java.util.Date) Convert (get (field, behavior), "java/util/Date", field);
		public GeoPoint getGeoPoint (string field) => (GeoPoint) Convert (get (field), "com/google/firebase/firestore/GeoPoint", field);
		public Blob getBlob (string field) => (Blob) Convert (get (field), "com/google/firebase/firestore/Blob", field);
		public DocumentReference getDocumentReference (string field) => (DocumentReference) Convert (get (field), "com/google/firebase/firestore/DocumentReference", field);

		public object toObject (java.lang.Class type) => toObject (type, ServerTimestampBehavior.NONE);
		public object toObject (java.lang.Class type, ServerTimestampBehavior behavior) => Data == null ? null : Convert (getData (behavior), type.getName (), null);

		/// <summary>A value as the class asked for; numbers convert between Long and Double, a Timestamp to a Date.</summary>
		internal static object Convert (object v, string type, object field)
		{
			if (v == null)
				return null;
			switch (type) {
			case "java/lang/Object": return v;
			// A number outside the range of long (or, below, int) throws .NET's OverflowException
			// from System.Convert in this stub, not the Java RuntimeException that the Java
			// client's mapper raises for an out-of-range value.
			case "java/lang/Long" when v is long or double: return System.Convert.ToInt64 (Math.Truncate (System.Convert.ToDouble (v)));
			case "java/lang/Integer" when v is long or double: return System.Convert.ToInt32 (Math.Truncate (System.Convert.ToDouble (v)));
			case "java/lang/Double" when v is long or double: return System.Convert.ToDouble (v);
			case "java/util/Date" when v is com.google.firebase.Timestamp t: return t.toDate ();
			case "java/util/Map" or "java/util/HashMap" when v is Dictionary<string, object>: return v;
			case "java/util/List" or "java/util/ArrayList" when v is List<object>: return v;
			}
			if (Jvm.IsInstanceOf (v, type))
				return v;
			throw new java.lang.RuntimeException ("Could not deserialize object. Failed to convert value of type " + Jvm.JavaNames (v) [0].Replace ('/', '.') + " to " + type.Replace ('/', '.') + (field == null ? "" : " (found in field '" + field + "')"));
		}

		public override bool Equals (object o) => o is DocumentSnapshot d && d.Path == Path && Values.Equal (d.Data, Data) && d.metadata.Equals (metadata);
		public override int GetHashCode () => Path.GetHashCode ();
	}

	public sealed class QueryDocumentSnapshot : DocumentSnapshot
	{
		public QueryDocumentSnapshot (DocumentSnapshot s) : base (s.getReference ().getFirestore (), s.Path, s.Data, s.getMetadata ()) { }
	}

	public sealed class DocumentChange
	{
		readonly Type type;
		readonly QueryDocumentSnapshot document;
		public readonly int OldIndex, NewIndex;
		public DocumentChange (Type type, QueryDocumentSnapshot document, int oldIndex, int newIndex) { this.type = type; this.document = document; OldIndex = oldIndex; NewIndex = newIndex; }

		public Type getType () => type;
		public QueryDocumentSnapshot getDocument () => document;

		public sealed class Type : java.lang.Enum
		{
			Type (string name, int ordinal) : base (name, ordinal) { }
			public static readonly Type ADDED = new Type ("ADDED", 0);
			public static readonly Type MODIFIED = new Type ("MODIFIED", 1);
			public static readonly Type REMOVED = new Type ("REMOVED", 2);
			public static Type [] values () => Values<Type> ();
			public static Type valueOf (string name) => ValueOf<Type> (name);
		}

		/// <summary>The changes from one list of documents to the next: removals, then additions and modifications in the new order.</summary>
		public static List<DocumentChange> Between (List<QueryDocumentSnapshot> before, List<QueryDocumentSnapshot> after, bool metadata)
		{
			var changes = new List<DocumentChange> ();
			var old = new List<QueryDocumentSnapshot> (before);
			foreach (var d in before.Where (d => !after.Any (a => a.Path == d.Path))) {
				changes.Add (new DocumentChange (Type.REMOVED, d, old.IndexOf (d), -1));
				old.Remove (d);
			}
			for (int i = 0; i < after.Count; i++) {
				var d = after [i];
				int was = old.FindIndex (o => o.Path == d.Path);
				if (was < 0) {
					changes.Add (new DocumentChange (Type.ADDED, d, -1, i));
					old.Insert (i, d);
				} else if (!Values.Equal (old [was].Data, d.Data) || metadata && !old [was].getMetadata ().Equals (d.getMetadata ())) {
					changes.Add (new DocumentChange (Type.MODIFIED, d, was, i));
					old.RemoveAt (was);
					old.Insert (i, d);
				}
			}
			return changes;
		}
	}

	/// <summary>
	/// No Equals or GetHashCode is defined here, so two snapshots compare by reference in this
	/// stub, unlike the Java client's QuerySnapshot, which overrides equals.
	/// </summary>
	public sealed class QuerySnapshot
	{
		readonly Query query;
		readonly List<QueryDocumentSnapshot> documents;
		readonly List<QueryDocumentSnapshot> before;
		readonly SnapshotMetadata metadata;

		public QuerySnapshot (Query query, List<QueryDocumentSnapshot> documents, List<QueryDocumentSnapshot> before, SnapshotMetadata metadata)
		{
			this.query = query;
			this.documents = documents;
			this.before = before;
			this.metadata = metadata;
		}

		public Query getQuery () => query;
		public SnapshotMetadata getMetadata () => metadata;
		public List<object> getDocuments () => documents.Cast<object> ().ToList ();
		public List<QueryDocumentSnapshot> Documents => documents;
		public bool isEmpty () => documents.Count == 0;
		public int size () => documents.Count;
		public java.util.Iterator iterator () => new java.util.Iterator (documents);
		public List<object> getDocumentChanges () => getDocumentChanges (MetadataChanges.EXCLUDE);
		public List<object> getDocumentChanges (MetadataChanges changes) => DocumentChange.Between (before, documents, changes == MetadataChanges.INCLUDE).Cast<object> ().ToList ();
		public List<object> toObjects (java.lang.Class type) => toObjects (type, DocumentSnapshot.ServerTimestampBehavior.NONE);
		public List<object> toObjects (java.lang.Class type, DocumentSnapshot.ServerTimestampBehavior behavior) => documents.Select (d => d.toObject (type, behavior)).ToList ();
	}
}

namespace com.google.firebase.firestore
{
	public partial class Query
	{
		protected readonly FirebaseFirestore firestore;
		/// <summary>The collection's path, or for a collection group its id.</summary>
		public readonly string Path;
		readonly bool group;
		List<(FieldPath field, string op, object value)> filters = new List<(FieldPath, string, object)> ();
		List<(FieldPath field, bool descending)> orders = new List<(FieldPath, bool)> ();
		long limitCount = -1;
		bool limitToLastCount;
		(List<object> values, bool inclusive)? start, end;

		static readonly string [] inequalities = { "<", "<=", ">", ">=", "!=", "not-in" };

		public Query (FirebaseFirestore firestore, string path, bool group) { this.firestore = firestore; Path = path; this.group = group; }

		public FirebaseFirestore getFirestore () => firestore;

		Query With (Action<Query> change)
		{
			var q = new Query (firestore, Path, group) {
				filters = new List<(FieldPath, string, object)> (filters),
				orders = new List<(FieldPath, bool)> (orders),
				limitCount = limitCount, limitToLastCount = limitToLastCount, start = start, end = end,
			};
			change (q);
			return q;
		}

		public Query whereEqualTo (object field, object value) => Where (field, "==", value);
		public Query whereNotEqualTo (object field, object value) => Where (field, "!=", value);
		public Query whereLessThan (object field, object value) => Where (field, "<", value);
		public Query whereLessThanOrEqualTo (object field, object value) => Where (field, "<=", value);
		public Query whereGreaterThan (object field, object value) => Where (field, ">", value);
		public Query whereGreaterThanOrEqualTo (object field, object value) => Where (field, ">=", value);
		public Query whereArrayContains (object field, object value) => Where (field, "array-contains", value);
		public Query whereArrayContainsAny (object field, List<object> values) => Where (field, "array-contains-any", values);
		public Query whereIn (object field, List<object> values) => Where (field, "in", values);
		public Query whereNotIn (object field, List<object> values) => Where (field, "not-in", values);

		Query Where (object field, string op, object value)
		{
			var path = FieldPath.From (field);
			value = Values.Normalize (value);
			// Only emptiness is checked in this stub; the Java client also rejects lists longer
			// than its limit for these disjunctive filters.
			if (op is "in" or "array-contains-any" or "not-in" && (value is not List<object> list || list.Count == 0))
				throw new java.lang.IllegalArgumentException ("Invalid Query. A non-empty array is required for '" + op + "' filters.");
			if (path.IsKey) {
				if (op.StartsWith ("array-contains"))
					throw new java.lang.IllegalArgumentException ("Invalid query. You can't perform '" + op + "' queries on FieldPath.documentId().");
				value = value is List<object> ids ? ids.Select (Key).ToList () : Key (value);
			}
			if (inequalities.Contains (op)) {
				var other = filters.FirstOrDefault (f => inequalities.Contains (f.op) && !f.field.Equals (path)).field;
				if (other != null)
					throw new java.lang.IllegalArgumentException ("Invalid Query. All where filters with an inequality (notEqualTo, notIn, lessThan, lessThanOrEqualTo, greaterThan, or greaterThanOrEqualTo) must be on the same field. But you have filters on '" + other + "' and '" + path + "'");
				if (orders.Count > 0 && !orders [0].field.Equals (path))
					throw InequalityOrder (path, orders [0].field);
			}
			return With (q => q.filters.Add ((path, op, value)));
		}

		static java.lang.IllegalArgumentException InequalityOrder (FieldPath inequality, FieldPath order)
			=> new java.lang.IllegalArgumentException ("Invalid query. You have an inequality where filter (whereLessThan(), whereGreaterThan(), etc.) on field '" + inequality + "' and so you must also have '" + inequality + "' as your first orderBy() field, but your first orderBy() is currently on field '" + order + "' instead.");

		/// <summary>A document id (or, in a collection group, a path) as the reference it names.</summary>
		DocumentReference Key (object value)
		{
			if (value is DocumentReference d)
				return d;
			if (value is not string id)
				throw new java.lang.IllegalArgumentException ("Invalid query. When querying with FieldPath.documentId() you must provide a valid String or DocumentReference, but it was of type: " + Jvm.JavaNames (value) [0].Replace ('/', '.'));
			if (!group && id.Contains ('/'))
				throw new java.lang.IllegalArgumentException ("Invalid query. When querying a collection by FieldPath.documentId() you must provide a plain document ID, but '" + id + "' contains a '/' character.");
			return new DocumentReference (firestore, group ? ResourcePath.Parse (id, odd: false, "document") : Path + "/" + id);
		}

		public Query orderBy (object field) => orderBy (field, Direction.ASCENDING);

		public Query orderBy (object field, Direction direction)
		{
			var path = FieldPath.From (field);
			if (start != null || end != null)
				throw new java.lang.IllegalArgumentException ("Invalid query. You must not call Query.startAt() or Query.startAfter() before calling Query.orderBy().");
			var inequality = filters.FirstOrDefault (f => inequalities.Contains (f.op)).field;
			if (orders.Count == 0 && inequality != null && !inequality.Equals (path))
				throw InequalityOrder (inequality, path);
			return With (q => q.orders.Add ((path, direction == Direction.DESCENDING)));
		}

		public Query limit (long count) => Limit (count, false);
		public Query limitToLast (long count) => Limit (count, true);

		Query Limit (long count, bool last)
		{
			if (count <= 0)
				throw new java.lang.IllegalArgumentException ("Invalid Query. Query limit (" + count + ") is invalid. Limit must be positive.");
			return With (q => { q.limitCount = count; q.limitToLastCount = last; });
		}

		public Query startAt (object [] values) => With (q => q.start = (Cursor ("startAt", values), true));
		public Query startAt (DocumentSnapshot snapshot) => With (q => q.start = (Cursor ("startAt", snapshot), true));
		public Query startAfter (object [] values) => With (q => q.start = (Cursor ("startAfter", values), false));
		public Query startAfter (DocumentSnapshot snapshot) => With (q => q.start = (Cursor ("startAfter", snapshot), false));
		public Query endAt (object [] values) => With (q => q.end = (Cursor ("endAt", values), true));
		public Query endAt (DocumentSnapshot snapshot) => With (q => q.end = (Cursor ("endAt", snapshot), true));
		public Query endBefore (object [] values) => With (q => q.end = (Cursor ("endBefore", values), false));
		public Query endBefore (DocumentSnapshot snapshot) => With (q => q.end = (Cursor ("endBefore", snapshot), false));

		List<object> Cursor (string method, object [] values)
		{
			if (values.Length > orders.Count)
				throw new java.lang.IllegalArgumentException ("Too many arguments provided to " + method + "(). The number of arguments must be less than or equal to the number of orderBy() clauses.");
			return values.Select ((v, i) => orders [i].field.IsKey ? Key (v) : Values.Normalize (v)).ToList ();
		}

		/// <summary>A snapshot's values for every order, the document itself last.</summary>
		List<object> Cursor (string method, DocumentSnapshot snapshot)
		{
			if (!snapshot.exists ())
				throw new java.lang.IllegalArgumentException ("Can't use a DocumentSnapshot for a document that doesn't exist for " + method + "().");
			// In this stub, a snapshot that lacks one of the order fields puts the absent marker
			// into the cursor, whereas the Java client throws an IllegalArgumentException saying
			// that the orderBy field does not exist.
			return OrderValues (snapshot, Orders ());
		}

		static List<object> OrderValues (DocumentSnapshot d, List<(FieldPath field, bool descending)> order) => order.Select (o => Value (d, o.field)).ToList ();

		/// <summary>Orders a document's values against another's, or against a cursor's first values.</summary>
		static int Compare (List<object> values, List<object> other, List<(FieldPath field, bool descending)> order)
		{
			for (int i = 0; i < other.Count; i++) {
				int c = Values.Compare (values [i], other [i]);
				if (c != 0)
					return order [i].descending ? -c : c;
			}
			return 0;
		}

		/// <summary>The orders a query sorts by: its own, the inequality field where it has none, then the document.</summary>
		List<(FieldPath field, bool descending)> Orders ()
		{
			var result = new List<(FieldPath field, bool descending)> (orders);
			var inequality = filters.FirstOrDefault (f => inequalities.Contains (f.op)).field;
			if (result.Count == 0 && inequality != null)
				result.Add ((inequality, false));
			if (result.Count == 0 || !result [^1].field.IsKey)
				result.Add ((FieldPath.documentId (), result.Count > 0 && result [^1].descending));
			return result;
		}

		static object Value (DocumentSnapshot d, FieldPath field) => field.IsKey ? d.getReference () : Values.Get (d.Data, field);

		bool Matches (DocumentSnapshot d, (FieldPath field, string op, object value) f)
		{
			var v = Value (d, f.field);
			if (v == Values.Absent)
				return false;
			var list = f.value as List<object>;
			switch (f.op) {
			case "==": return Values.Equal (v, f.value);
			case "!=": return !Values.Equal (v, f.value);
			case "in": return list.Any (x => Values.Equal (v, x));
			case "not-in": return !list.Any (x => Values.Equal (v, x));
			case "array-contains": return v is List<object> a && a.Any (x => Values.Equal (x, f.value));
			case "array-contains-any": return v is List<object> b && b.Any (x => list.Any (y => Values.Equal (x, y)));
			}
			if (!Values.SameType (v, f.value))
				return false;
			int c = Values.Compare (v, f.value);
			return f.op switch { "<" => c < 0, "<=" => c <= 0, ">" => c > 0, _ => c >= 0 };
		}

		bool InScope (string path)
		{
			int slash = path.LastIndexOf ('/');
			if (!group)
				return path.Substring (0, slash) == Path;
			var segments = path.Split ('/');
			return segments [^2] == Path;
		}

		/// <summary>The documents that the query gives, in its order.</summary>
		public List<QueryDocumentSnapshot> Run ()
		{
			if (limitToLastCount && orders.Count == 0)
				throw new java.lang.IllegalStateException ("limitToLast() queries require specifying at least one orderBy() clause");
			var order = Orders ();
			var docs = firestore.Paths.Where (InScope)
				.Select (p => firestore.Snapshot (new DocumentReference (firestore, p)))
				.Where (d => filters.All (f => Matches (d, f)) && order.All (o => Value (d, o.field) != Values.Absent))
				.Select (d => (doc: d, values: OrderValues (d, order)))
				.ToList ();
			docs.Sort ((a, b) => Compare (a.values, b.values, order));
			if (start is var (from, fromInclusive))
				docs = docs.Where (d => Compare (d.values, from, order) is var c && (c > 0 || c == 0 && fromInclusive)).ToList ();
			if (end is var (to, toInclusive))
				docs = docs.Where (d => Compare (d.values, to, order) is var c && (c < 0 || c == 0 && toInclusive)).ToList ();
			if (limitCount >= 0)
				docs = (limitToLastCount ? docs.TakeLast ((int) limitCount) : docs.Take ((int) limitCount)).ToList ();
			return docs.Select (d => new QueryDocumentSnapshot (d.doc)).ToList ();
		}

		QuerySnapshot Snapshot (List<QueryDocumentSnapshot> before, bool cacheRead = false)
		{
			var docs = Run ();
			return new QuerySnapshot (this, docs, before, firestore.Metadata (docs.Any (d => d.getMetadata ().hasPendingWrites ()), cacheRead));
		}

		public Task get () => get (Source.DEFAULT);
		public Task get (Source source) => firestore.Read (source, "documents", () => Snapshot (new List<QueryDocumentSnapshot> (), source == Source.CACHE));

		public ListenerRegistration addSnapshotListener (object listener) => addSnapshotListener (null, MetadataChanges.EXCLUDE, listener);
		public ListenerRegistration addSnapshotListener (MetadataChanges changes, object listener) => addSnapshotListener (null, changes, listener);
		public ListenerRegistration addSnapshotListener (Android.App.Activity activity, object listener) => addSnapshotListener (activity, MetadataChanges.EXCLUDE, listener);
		public ListenerRegistration addSnapshotListener (Java.Util.Concurrent.IExecutor executor, object listener) => addSnapshotListener (executor, MetadataChanges.EXCLUDE, listener);

		/// <summary>A first snapshot now, then one whenever the results change (or, with INCLUDE, their metadata); an error ends it.</summary>
		public ListenerRegistration addSnapshotListener (object context, MetadataChanges changes, object listener)
		{
			firestore.Start ();
			QuerySnapshot last = null;
			Listener l = null;
			l = new Listener (firestore.Listeners, context, () => {
				QuerySnapshot now;
				try {
					now = Snapshot (last?.Documents ?? new List<QueryDocumentSnapshot> ());
				} catch (java.lang.Exception e) {
					l.remove ();
					Jvm.Call (listener, "onEvent", null, new FirebaseFirestoreException (e.Message, FirebaseFirestoreException.Code.INVALID_ARGUMENT, e));
					return;
				}
				bool include = changes == MetadataChanges.INCLUDE;
				if (last == null || now.getDocumentChanges (changes).Count > 0 || include && !last.getMetadata ().Equals (now.getMetadata ())) {
					last = now;
					Jvm.Call (listener, "onEvent", now, null);
				}
			});
			l.Fire ();
			return l;
		}
	}
}
