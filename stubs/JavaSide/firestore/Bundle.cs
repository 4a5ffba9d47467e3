/*
 * The Java side (stand-in for the Java client): bundles. loadBundle reads the bundle format, a run
 * of elements each written as its length in bytes (decimal digits) and then that much JSON with
 * one member: metadata first, then namedQuery, documentMetadata and document, with values in the
 * REST encoding. It reports progress (RUNNING from the metadata and after each document, then
 * SUCCESS, or ERROR on a malformed bundle) and, when the whole bundle reads, stores its documents
 * and names its queries; a progress listener added later gets the updates so far.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using com.google.android.gms.tasks;
using Stubs.Runtime;

namespace com.google.firebase.firestore.bundle
{
	public sealed class BundleMetadata
	{
		readonly string id;
		readonly int version, totalDocuments;
		readonly model.SnapshotVersion createTime;
		readonly long totalBytes;

		public BundleMetadata (string id, int version, model.SnapshotVersion createTime, int totalDocuments, long totalBytes)
		{
			this.id = id;
			this.version = version;
			this.createTime = createTime;
			this.totalDocuments = totalDocuments;
			this.totalBytes = totalBytes;
		}

		public string getBundleId () => id;
		public int getSchemaVersion () => version;
		public model.SnapshotVersion getCreateTime () => createTime;
		public int getTotalDocuments () => totalDocuments;
		public long getTotalBytes () => totalBytes;
	}
}

namespace com.google.firebase.firestore
{
	public sealed class LoadBundleTaskProgress
	{
		readonly int documentsLoaded, totalDocuments;
		readonly long bytesLoaded, totalBytes;
		readonly java.lang.Exception exception;
		readonly TaskState state;

		public LoadBundleTaskProgress (int documentsLoaded, int totalDocuments, long bytesLoaded, long totalBytes, java.lang.Exception exception, TaskState state)
		{
			this.documentsLoaded = documentsLoaded;
			this.totalDocuments = totalDocuments;
			this.bytesLoaded = bytesLoaded;
			this.totalBytes = totalBytes;
			this.exception = exception;
			this.state = state;
		}

		/// <summary>Nothing loaded yet of the bundle that the metadata (the Java side's, or a managed subclass) describes.</summary>
		public static LoadBundleTaskProgress forInitial (object metadata)
			=> new LoadBundleTaskProgress (0, Convert.ToInt32 (Jvm.Call (metadata, "getTotalDocuments")), 0, Convert.ToInt64 (Jvm.Call (metadata, "getTotalBytes")), null, TaskState.RUNNING);

		public static LoadBundleTaskProgress forSuccess (object metadata)
		{
			int documents = Convert.ToInt32 (Jvm.Call (metadata, "getTotalDocuments"));
			long bytes = Convert.ToInt64 (Jvm.Call (metadata, "getTotalBytes"));
			return new LoadBundleTaskProgress (documents, documents, bytes, bytes, null, TaskState.SUCCESS);
		}

		public int getDocumentsLoaded () => documentsLoaded;
		public int getTotalDocuments () => totalDocuments;
		public long getBytesLoaded () => bytesLoaded;
		public long getTotalBytes () => totalBytes;
		public java.lang.Exception getException () => exception;
		public TaskState getTaskState () => state;

		public sealed class TaskState : java.lang.Enum
		{
			TaskState (string name, int ordinal) : base (name, ordinal) { }
			public static readonly TaskState RUNNING = new TaskState ("RUNNING", 0);
			public static readonly TaskState SUCCESS = new TaskState ("SUCCESS", 1);
			public static readonly TaskState ERROR = new TaskState ("ERROR", 2);
			public static TaskState [] values () => Values<TaskState> ();
			public static TaskState valueOf (string name) => ValueOf<TaskState> (name);
		}
	}

	public sealed class LoadBundleTask : Task
	{
		readonly List<LoadBundleTaskProgress> updates = new List<LoadBundleTaskProgress> ();
		readonly List<Action<LoadBundleTaskProgress>> listeners = new List<Action<LoadBundleTaskProgress>> ();

		public LoadBundleTask addOnProgressListener (object listener) => addOnProgressListener (null, listener);

		/// <summary>Delivers the updates so far, then each one to come, through the executor and not once the activity has finished.</summary>
		public LoadBundleTask addOnProgressListener (object context, object listener)
		{
			Action<LoadBundleTaskProgress> deliver = p => Work.Run (context, () => Jvm.Call (listener, "onProgress", p));
			foreach (var p in updates.ToArray ())
				deliver (p);
			listeners.Add (deliver);
			return this;
		}

		public void updateProgress (LoadBundleTaskProgress progress)
		{
			updates.Add (progress);
			foreach (var l in listeners.ToArray ())
				l (progress);
		}

		public void setResult (LoadBundleTaskProgress progress) => SetResult (progress);
		public void setException (java.lang.Exception e) => SetException (e);
	}

	public partial class FirebaseFirestore
	{
		readonly Dictionary<string, Query> namedQueries = new Dictionary<string, Query> ();

		public LoadBundleTask loadBundle (byte [] data) => Load (data);
		public LoadBundleTask loadBundle (java.nio.ByteBuffer data) => Load (data.Bytes);

		public LoadBundleTask loadBundle (System.IO.Stream data)
		{
			var bytes = new System.IO.MemoryStream ();
			data.CopyTo (bytes);
			return Load (bytes.ToArray ());
		}

		/// <summary>The query that a loaded bundle names, or null.</summary>
		public Task getNamedQuery (string name)
		{
			Start ();
			return Task.ForResult (namedQueries.GetValueOrDefault (name));
		}

		/// <summary>
		/// Load reads, applies and completes the whole bundle on the caller's thread before it
		/// returns, so the task is already complete. The Firestore client loads a bundle on its
		/// worker queue and completes the task later.
		/// </summary>
		LoadBundleTask Load (byte [] data)
		{
			Start ();
			var task = new LoadBundleTask ();
			var changes = new Dictionary<string, Dictionary<string, object>> ();
			var queries = new Dictionary<string, Query> ();
			bundle.BundleMetadata metadata = null;
			int position = 0, loaded = 0;
			try {
				while (position < data.Length) {
					var (kind, body) = Next (data, ref position);
					if (metadata == null) {
						if (kind != "metadata")
							throw new java.lang.IllegalArgumentException ("A bundle starts with its metadata, not with " + kind);
						// A bundle is read and applied again in this stub even if its id was
						// loaded before. The Firestore client reports success at once, without
						// applying the bundle, when it already holds that bundle at the same or a
						// later create time.
						metadata = new bundle.BundleMetadata (body.GetProperty ("id").GetString (), (int) Long (body, "version"),
							new model.SnapshotVersion (Time (body.GetProperty ("createTime").GetString ())), (int) Long (body, "totalDocuments"), Long (body, "totalBytes"));
						task.updateProgress (LoadBundleTaskProgress.forInitial (metadata));
					} else if (kind == "namedQuery")
						queries [body.GetProperty ("name").GetString ()] = NamedQuery (body.GetProperty ("bundledQuery"));
					else if (kind == "documentMetadata" && body.TryGetProperty ("exists", out var exists) && exists.GetBoolean ())
						continue; // its document follows
					else if (kind is "documentMetadata" or "document") {
						changes [DocumentPath (body.GetProperty ("name").GetString ())] = kind == "document" ? Fields (body) : null;
						task.updateProgress (new LoadBundleTaskProgress (++loaded, metadata.getTotalDocuments (), position, metadata.getTotalBytes (), null, LoadBundleTaskProgress.TaskState.RUNNING));
					} else
						throw new java.lang.IllegalArgumentException ("Unknown bundle element: " + kind);
				}
				if (metadata == null)
					throw new java.lang.IllegalArgumentException ("A bundle starts with its metadata, but this one is empty");
			} catch (Exception e) {
				var error = e as java.lang.Exception ?? new java.lang.IllegalArgumentException ("Invalid bundle: " + e.Message);
				task.updateProgress (new LoadBundleTaskProgress (loaded, metadata?.getTotalDocuments () ?? 0, position, metadata?.getTotalBytes () ?? data.Length, error, LoadBundleTaskProgress.TaskState.ERROR));
				task.setException (error);
				return task;
			}
			// Every bundled document here replaces the stored one and gets a new version, whatever
			// its read time. The Firestore client keeps a stored document that is newer than the
			// bundle's.
			foreach (var (path, fields) in changes) {
				if (fields == null)
					documents.Remove (path);
				else
					documents [path] = fields;
				versions [path] = Version (path) + 1;
			}
			foreach (var (name, query) in queries)
				namedQueries [name] = query;
			Notify ();
			var done = LoadBundleTaskProgress.forSuccess (metadata);
			task.updateProgress (done);
			task.setResult (done);
			return task;
		}

		/// <summary>The element at the position: its length, then that many bytes of JSON with one member.</summary>
		static (string, JsonElement) Next (byte [] data, ref int position)
		{
			int start = position;
			while (position < data.Length && char.IsAsciiDigit ((char) data [position]))
				position++;
			if (position == start)
				throw new java.lang.IllegalArgumentException ("The bundle element at byte " + start + " does not start with its length");
			int length = int.Parse (Encoding.ASCII.GetString (data, start, position - start));
			if (length > data.Length - position)
				throw new java.lang.IllegalArgumentException ("The bundle ends inside an element of " + length + " bytes");
			using var json = JsonDocument.Parse (new ReadOnlyMemory<byte> (data, position, length));
			position += length;
			var member = json.RootElement.EnumerateObject ().Single ();
			return (member.Name, member.Value.Clone ());
		}

		static long Long (JsonElement e) => e.ValueKind == JsonValueKind.String ? long.Parse (e.GetString (), CultureInfo.InvariantCulture) : e.GetInt64 ();
		static long Long (JsonElement e, string name) => Long (e.GetProperty (name));

		/// <summary>An RFC 3339 time, its fraction to the nanosecond.</summary>
		static Timestamp Time (string text)
		{
			var fraction = Regex.Match (text, @"\.(\d+)");
			var seconds = DateTimeOffset.Parse (fraction.Success ? text.Remove (fraction.Index, fraction.Length) : text, CultureInfo.InvariantCulture).ToUnixTimeSeconds ();
			return new Timestamp (seconds, fraction.Success ? int.Parse (fraction.Groups [1].Value.PadRight (9, '0').Substring (0, 9)) : 0);
		}

		/// <summary>"projects/p/databases/d/documents/cities/sf" → "cities/sf"; the root is "".</summary>
		static string DocumentPath (string name)
		{
			int at = name.IndexOf ("/documents", StringComparison.Ordinal);
			if (at < 0)
				throw new java.lang.IllegalArgumentException ("Invalid resource name: " + name);
			return name.Substring (at + "/documents".Length).TrimStart ('/');
		}

		Dictionary<string, object> Fields (JsonElement holder) => holder.TryGetProperty ("fields", out var fields)
			? fields.EnumerateObject ().ToDictionary (f => f.Name, f => Value (f.Value))
			: new Dictionary<string, object> ();

		/// <summary>A value in the REST encoding: one member that names its type.</summary>
		object Value (JsonElement value)
		{
			var member = value.EnumerateObject ().Single ();
			var v = member.Value;
			return member.Name switch {
				"nullValue" => null,
				"booleanValue" => v.GetBoolean (),
				"integerValue" => Long (v),
				"doubleValue" => v.ValueKind == JsonValueKind.String ? double.Parse (v.GetString (), CultureInfo.InvariantCulture) : v.GetDouble (),
				"timestampValue" => Time (v.GetString ()),
				"stringValue" => v.GetString (),
				"bytesValue" => Blob.fromBytes (Convert.FromBase64String (v.GetString ())),
				"referenceValue" => new DocumentReference (this, DocumentPath (v.GetString ())),
				"geoPointValue" => new GeoPoint (Number (v, "latitude"), Number (v, "longitude")),
				"arrayValue" => v.TryGetProperty ("values", out var values) ? values.EnumerateArray ().Select (Value).ToList () : new List<object> (),
				"mapValue" => Fields (v),
				var kind => throw new java.lang.IllegalArgumentException ("Unknown value type: " + kind),
			};
		}

		/// <summary>A number member, absent when it is 0.</summary>
		static double Number (JsonElement e, string name) => e.TryGetProperty (name, out var n) ? n.GetDouble () : 0;

		static FieldPath Field (JsonElement reference) => FieldPath.of (model.FieldPath.fromServerFormat (reference.GetProperty ("fieldPath").GetString ()).Segments);

		/// <summary>A bundled query: its collection or collection group, filters, orders, cursors and limit.</summary>
		Query NamedQuery (JsonElement bundled)
		{
			var parent = DocumentPath (bundled.GetProperty ("parent").GetString ());
			var q = bundled.GetProperty ("structuredQuery");
			var from = q.GetProperty ("from") [0];
			var id = from.GetProperty ("collectionId").GetString ();
			var query = from.TryGetProperty ("allDescendants", out var all) && all.GetBoolean ()
				? collectionGroup (id) : collection (parent.Length == 0 ? id : parent + "/" + id);
			if (q.TryGetProperty ("where", out var where))
				query = Filter (query, where);
			if (q.TryGetProperty ("orderBy", out var orders))
				foreach (var o in orders.EnumerateArray ())
					query = query.orderBy (Field (o.GetProperty ("field")),
						o.TryGetProperty ("direction", out var d) && d.GetString () == "DESCENDING" ? Query.Direction.DESCENDING : Query.Direction.ASCENDING);
			if (q.TryGetProperty ("startAt", out var start))
				query = Before (start) ? query.startAt (CursorValues (start)) : query.startAfter (CursorValues (start));
			if (q.TryGetProperty ("endAt", out var end))
				query = Before (end) ? query.endBefore (CursorValues (end)) : query.endAt (CursorValues (end));
			if (q.TryGetProperty ("limit", out var limit))
				query = bundled.TryGetProperty ("limitType", out var type) && type.GetString () == "LAST" ? query.limitToLast (Long (limit)) : query.limit (Long (limit));
			return query;
		}

		static bool Before (JsonElement cursor) => cursor.TryGetProperty ("before", out var b) && b.GetBoolean ();
		object [] CursorValues (JsonElement cursor) => cursor.GetProperty ("values").EnumerateArray ().Select (Value).ToArray ();

		/// <summary>A field filter, or an AND of filters.</summary>
		Query Filter (Query query, JsonElement filter)
		{
			if (filter.TryGetProperty ("compositeFilter", out var composite)) {
				if (composite.GetProperty ("op").GetString () != "AND")
					throw new java.lang.IllegalArgumentException ("Unsupported composite filter: " + composite.GetProperty ("op").GetString ());
				foreach (var f in composite.GetProperty ("filters").EnumerateArray ())
					query = Filter (query, f);
				return query;
			}
			var field = filter.GetProperty ("fieldFilter");
			var path = Field (field.GetProperty ("field"));
			var value = Value (field.GetProperty ("value"));
			return field.GetProperty ("op").GetString () switch {
				"LESS_THAN" => query.whereLessThan (path, value),
				"LESS_THAN_OR_EQUAL" => query.whereLessThanOrEqualTo (path, value),
				"GREATER_THAN" => query.whereGreaterThan (path, value),
				"GREATER_THAN_OR_EQUAL" => query.whereGreaterThanOrEqualTo (path, value),
				"EQUAL" => query.whereEqualTo (path, value),
				"NOT_EQUAL" => query.whereNotEqualTo (path, value),
				"ARRAY_CONTAINS" => query.whereArrayContains (path, value),
				"IN" => query.whereIn (path, (List<object>) value),
				"ARRAY_CONTAINS_ANY" => query.whereArrayContainsAny (path, (List<object>) value),
				"NOT_IN" => query.whereNotIn (path, (List<object>) value),
				var op => throw new java.lang.IllegalArgumentException ("Unknown filter operator: " + op),
			};
		}
	}
}
