/*
 * Exercises the model-level field path, field mask, snapshot version and bundle progress types
 * directly, without writing any documents. Paths are built from segments or parsed from the
 * backtick-quoted server format, then compared, trimmed and extended. A field mask is a set of
 * such paths used for coverage checks. Bundle progress is derived from a metadata subclass whose
 * overridden totals feed the start and success states.
 */
using System.Collections.Generic;
using System.Linq;
using Firebase.Firestore.Bundle;
using Firebase.Firestore.Model;
using Firebase.Firestore.Model.Mutation;
using Java.Lang;
using Xunit;

public class ModelTests
{
	[Fact]
	public void FieldPathsAndTheirBasePathOperations ()
	{
		// The second segment holds a dot, so its canonical form wraps it in backticks, giving
		// "a.`b.c`". Parsing that string back yields an equal path.
		var path = FieldPath.FromSegments (new List<string> { "a", "b.c" });
		Assert.Equal ("a.`b.c`", path.CanonicalString ());
		Assert.True (path.Equals (FieldPath.FromServerFormat ("a.`b.c`")));
		Assert.Equal (("a", "b.c", "b.c", 2), (path.FirstSegment, path.LastSegment, path.GetSegment (1), path.Length ()));

		// PopLast returns the base path type, so the result is cast back to FieldPath before
		// path-specific checks.
		var a = (FieldPath) path.PopLast ()!;
		Assert.True (a.Equals (FieldPath.FromSingleSegment ("a")));
		// "a" is the immediate parent of "a.`b.c`" because it is a prefix exactly one segment
		// shorter. The longer path is not a prefix of the shorter one.
		Assert.True (a.IsPrefixOf (path) && a.IsImmediateParentOf (path) && !path.IsPrefixOf (a));
		Assert.Equal ("`b.c`", ((FieldPath) path.PopFirst ()).CanonicalString ());
		Assert.Equal ("a.x", ((FieldPath) a.Append ("x")).CanonicalString ());
		// Appending a whole path adds all its segments, and the dotted one stays quoted: "a" plus
		// "a.`b.c`" gives "a.a.`b.c`".
		Assert.Equal ("a.a.`b.c`", ((FieldPath) a.Append (path)).CanonicalString ());
		Assert.True (((FieldPath) path.KeepFirst (1)).Equals (a));
		// Popping both segments of the two-segment path leaves an empty path rather than failing.
		Assert.True (((FieldPath) path.PopFirst (2)).IsEmpty);
		// Segments are compared one by one, and a shorter prefix sorts first: "a" is below
		// "a.`b.c`". Against "a.b", the second segments "b.c" and "b" differ, and "b.c" is the
		// greater string.
		Assert.True (a.CompareTo (path) < 0 && path.CompareTo (FieldPath.FromServerFormat ("a.b")) > 0);

		// The key field is the single segment "__name__", whether taken from KeyPath or built by
		// hand.
		Assert.True (FieldPath.KeyPath.IsKeyField && FieldPath.FromSingleSegment ("__name__").IsKeyField && !a.IsKeyField);
		Assert.True (FieldPath.EmptyPath.IsEmpty);
	}

	[Fact]
	public void ServerFormatReadsEscapesAndRefusesEmptySegments ()
	{
		// The C# literal is the text `a\`b`.`c.d`.e, where a backslash escapes a backtick inside a
		// quoted segment and the quotes let a dot stay inside a segment, giving a`b, c.d and e.
		var p = FieldPath.FromServerFormat ("`a\\`b`.`c.d`.e");
		Assert.Equal (("a`b", "c.d", "e"), (p.GetSegment (0), p.GetSegment (1), p.GetSegment (2)));
		// Each string leaves an empty segment, an unclosed backtick or a trailing backslash, and
		// each is refused with a thrown Java exception.
		foreach (var bad in new [] { "a..b", ".a", "a.", "`a", "a\\" })
			Assert.ThrowsAny<Throwable> (() => FieldPath.FromServerFormat (bad));
		// Popping more segments than the path holds throws; popping exactly all of them is shown
		// above to give an empty path.
		Assert.ThrowsAny<Throwable> (() => FieldPath.FromSingleSegment ("a").PopFirst (2));
	}

	[Fact]
	public void FieldMasksCoverTheirPathsAndWhatLiesBelow ()
	{
		var mask = FieldMask.FromSet (new List<FieldPath> { FieldPath.FromServerFormat ("a.b"), FieldPath.FromSingleSegment ("c") });
		// The mask is a set with no defined order, so its entries are sorted before comparing.
		Assert.Equal (new [] { "a.b", "c" }, mask.Mask.Select (f => f.CanonicalString ()).OrderBy (s => s));
		// A mask covers each of its paths and everything below them: "a.b" covers "a.b.z".
		Assert.True (mask.Covers (FieldPath.FromServerFormat ("a.b.z")) && mask.Covers (FieldPath.FromSingleSegment ("c")));
		// A mask never covers an ancestor of its paths, so "a" is outside a mask holding "a.b".
		Assert.False (mask.Covers (FieldPath.FromSingleSegment ("a")));
		Assert.False (FieldMask.Empty.Covers (FieldPath.FromSingleSegment ("c")));
	}

	[Fact]
	public void SnapshotVersionNoneIsTheEpoch ()
	{
		var none = SnapshotVersion.None;
		Assert.Equal (0, none.Timestamp.Seconds);
		Assert.Equal (0, none.CompareTo (SnapshotVersion.None));
		// The cast to Java Object selects the other CompareTo overload, and both must report
		// equality.
		Assert.Equal (0, none.CompareTo ((Object) SnapshotVersion.None));
	}

	/// <summary>A user's metadata: the client reads its overrides.</summary>
	class Metadata : BundleMetadata
	{
		public Metadata () : base (System.IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer) { }
		public override int TotalDocuments => 3;
		public override long TotalBytes => 300;
	}

	[Fact]
	public void ProgressStartsAndEndsFromABundlesMetadata ()
	{
		// The initial progress has loaded nothing and takes its totals, 3 documents and 300 bytes,
		// from the metadata overrides.
		var initial = Firebase.Firestore.LoadBundleTaskProgress.ForInitial (new Metadata ());
		Assert.Equal ((0, 3, 0L, 300L), (initial.DocumentsLoaded, initial.TotalDocuments, initial.BytesLoaded, initial.TotalBytes));
		Assert.Equal (Firebase.Firestore.LoadBundleTaskProgress.TaskState.Running, initial.GetTaskState ());
		// Success reports everything as loaded, so the loaded counts equal the totals from the
		// metadata.
		var success = Firebase.Firestore.LoadBundleTaskProgress.ForSuccess (new Metadata ());
		Assert.Equal ((3, 3, 300L, 300L), (success.DocumentsLoaded, success.TotalDocuments, success.BytesLoaded, success.TotalBytes));
		Assert.Equal (Firebase.Firestore.LoadBundleTaskProgress.TaskState.Success, success.GetTaskState ());
		Assert.Null (success.Exception);
	}
}
