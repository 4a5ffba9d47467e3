/*
 * The Java side (stand-in for the Java client): its enum classes. Each constant is a static
 * readonly field named as in Java; values() and valueOf(name) come from java.lang.Enum.
 */
namespace com.google.firebase.firestore
{
	public partial class Query
	{
		/// <summary>
		/// Mirrors the Java Firestore enum classes as sealed classes, with one static instance per
		/// constant whose name and ordinal go to java.lang.Enum.
		/// </summary>
		public sealed class Direction : java.lang.Enum
		{
			Direction (string name, int ordinal) : base (name, ordinal) { }
			public static readonly Direction ASCENDING = new Direction ("ASCENDING", 0);
			public static readonly Direction DESCENDING = new Direction ("DESCENDING", 1);
			public static Direction [] values () => Values<Direction> ();
			public static Direction valueOf (string name) => ValueOf<Direction> (name);
		}
	}

	public sealed class Source : java.lang.Enum
	{
		Source (string name, int ordinal) : base (name, ordinal) { }
		public static readonly Source DEFAULT = new Source ("DEFAULT", 0);
		public static readonly Source SERVER = new Source ("SERVER", 1);
		public static readonly Source CACHE = new Source ("CACHE", 2);
		public static Source [] values () => Values<Source> ();
		public static Source valueOf (string name) => ValueOf<Source> (name);
	}

	public sealed class MetadataChanges : java.lang.Enum
	{
		MetadataChanges (string name, int ordinal) : base (name, ordinal) { }
		public static readonly MetadataChanges EXCLUDE = new MetadataChanges ("EXCLUDE", 0);
		public static readonly MetadataChanges INCLUDE = new MetadataChanges ("INCLUDE", 1);
		public static MetadataChanges [] values () => Values<MetadataChanges> ();
		public static MetadataChanges valueOf (string name) => ValueOf<MetadataChanges> (name);
	}
}
