/*
 * Stand-in for Mono.Android's collection wrappers (JavaList, JavaDictionary, JavaSet) and stream
 * adapters (InputStreamInvoker, InputStreamAdapter): managed views of the Java side's List<object>,
 * Dictionary<string, object>, HashSet<object> and Stream.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Stubs.Runtime;

namespace Android.Runtime
{
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList : Java.Lang.Object, IList
	{
		public JavaList () : base (Jvm.NewHandle (new List<object> ()), JniHandleOwnership.TransferLocalRef) { }
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		protected List<object> Items => (List<object>) Jvm.Deref (Handle);

		public static JavaList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : new JavaList (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList list)
			=> list == null ? IntPtr.Zero : Jvm.NewHandle (list is JavaList j ? j.Items : list.Cast<object> ().Select (Jvm.ToJava).ToList ());

		public object this [int index] {
			get => Jvm.FromJava (Items [index], typeof (Java.Lang.Object));
			set => Items [index] = Jvm.ToJava (value);
		}
		public int Count => Items.Count;
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => Items;
		public int Add (object value) { Items.Add (Jvm.ToJava (value)); return Items.Count - 1; }
		public void Clear () => Items.Clear ();
		public bool Contains (object value) => Items.Contains (Jvm.ToJava (value));
		public int IndexOf (object value) => Items.IndexOf (Jvm.ToJava (value));
		public void Insert (int index, object value) => Items.Insert (index, Jvm.ToJava (value));
		public void Remove (object value) => Items.Remove (Jvm.ToJava (value));
		public void RemoveAt (int index) => Items.RemoveAt (index);
		public void CopyTo (Array array, int index) { foreach (var x in this) array.SetValue (x, index++); }
		public IEnumerator GetEnumerator () { for (int i = 0; i < Count; i++) yield return this [i]; }
	}

	public class JavaList<T> : JavaList, IList<T>
	{
		public JavaList () { }
		public JavaList (IEnumerable<T> items) { foreach (var x in items) Add (x); }
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static new JavaList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : new JavaList<T> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList<T> list)
			=> list == null ? IntPtr.Zero : Jvm.NewHandle (list is JavaList j ? Jvm.Deref (j.Handle) : list.Select (x => Jvm.ToJava (x)).ToList ());

		public new T this [int index] {
			get => (T) Jvm.FromJava (Items [index], typeof (T));
			set => Items [index] = Jvm.ToJava (value);
		}
		public void Add (T item) => Items.Add (Jvm.ToJava (item));
		public bool Contains (T item) => Items.Contains (Jvm.ToJava (item));
		public int IndexOf (T item) => Items.IndexOf (Jvm.ToJava (item));
		public void Insert (int index, T item) => Items.Insert (index, Jvm.ToJava (item));
		public bool Remove (T item) => Items.Remove (Jvm.ToJava (item));
		public void CopyTo (T [] array, int index) { foreach (var x in this) array [index++] = x; }
		public new IEnumerator<T> GetEnumerator () { for (int i = 0; i < Count; i++) yield return this [i]; }
	}

	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public class JavaDictionary : Java.Lang.Object, IDictionary
	{
		public JavaDictionary () : base (Jvm.NewHandle (new Dictionary<string, object> ()), JniHandleOwnership.TransferLocalRef) { }
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// Keys must be strings in this stub, because the map is a Dictionary&lt;string, object&gt;
		/// and other key types fail the cast with InvalidCastException, whereas the Java HashMap
		/// behind Mono.Android's JavaDictionary accepts any object as a key.
		/// </summary>
		protected Dictionary<string, object> Map => (Dictionary<string, object>) Jvm.Deref (Handle);

		public object this [object key] {
			get => Map.TryGetValue ((string) key, out var v) ? Jvm.FromJava (v, typeof (Java.Lang.Object)) : null;
			set => Map [(string) key] = Jvm.ToJava (value);
		}
		public ICollection Keys => Map.Keys.ToList ();
		public ICollection Values => Map.Values.Select (v => Jvm.FromJava (v, typeof (Java.Lang.Object))).ToList ();
		public int Count => Map.Count;
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => Map;
		public void Add (object key, object value) => Map.Add ((string) key, Jvm.ToJava (value));
		public void Clear () => Map.Clear ();
		public bool Contains (object key) => Map.ContainsKey ((string) key);
		public void Remove (object key) => Map.Remove ((string) key);
		public void CopyTo (Array array, int index) { foreach (var x in this) array.SetValue (x, index++); }
		IDictionaryEnumerator IDictionary.GetEnumerator ()
			=> Map.ToDictionary (p => p.Key, p => Jvm.FromJava (p.Value, typeof (Java.Lang.Object))).GetEnumerator ();
		IEnumerator IEnumerable.GetEnumerator () => ((IDictionary) this).GetEnumerator ();
	}

	public class JavaDictionary<K, V> : JavaDictionary, IDictionary<K, V>
	{
		public JavaDictionary () { }
		public JavaDictionary (IDictionary<K, V> items) { foreach (var p in items) Add (p.Key, p.Value); }
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static JavaDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : new JavaDictionary<K, V> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
			=> dictionary == null ? IntPtr.Zero : Jvm.NewHandle (dictionary is JavaDictionary j ? Jvm.Deref (j.Handle) : Jvm.ToJava (dictionary));

		static string Key (K key) => (string) Jvm.ToJava (key);

		public V this [K key] {
			get => Map.TryGetValue (Key (key), out var v) ? (V) Jvm.FromJava (v, typeof (V)) : throw new KeyNotFoundException (Key (key));
			set => Map [Key (key)] = Jvm.ToJava (value);
		}
		public new ICollection<K> Keys => Map.Keys.Select (k => (K) Jvm.FromJava (k, typeof (K))).ToList ();
		public new ICollection<V> Values => Map.Values.Select (v => (V) Jvm.FromJava (v, typeof (V))).ToList ();
		public void Add (K key, V value) => Map.Add (Key (key), Jvm.ToJava (value));
		public void Add (KeyValuePair<K, V> item) => Add (item.Key, item.Value);
		public bool ContainsKey (K key) => Map.ContainsKey (Key (key));
		public bool Contains (KeyValuePair<K, V> item) => ContainsKey (item.Key);
		public bool Remove (K key) => Map.Remove (Key (key));
		public bool Remove (KeyValuePair<K, V> item) => Remove (item.Key);
		public bool TryGetValue (K key, out V value)
		{
			var found = Map.TryGetValue (Key (key), out var v);
			value = found ? (V) Jvm.FromJava (v, typeof (V)) : default;
			return found;
		}
		public void CopyTo (KeyValuePair<K, V> [] array, int index) { foreach (var p in this) array [index++] = p; }
		public IEnumerator<KeyValuePair<K, V>> GetEnumerator ()
		{
			foreach (var p in Map.ToList ())
				yield return new KeyValuePair<K, V> ((K) Jvm.FromJava (p.Key, typeof (K)), (V) Jvm.FromJava (p.Value, typeof (V)));
		}
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	[Register ("java/util/HashSet", DoNotGenerateAcw = true)]
	public class JavaSet<T> : Java.Lang.Object, ICollection<T>
	{
		public JavaSet () : base (Jvm.NewHandle (new HashSet<object> ()), JniHandleOwnership.TransferLocalRef) { }
		public JavaSet (IEnumerable<T> items) : this () { foreach (var x in items) Add (x); }
		public JavaSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		HashSet<object> Items => (HashSet<object>) Jvm.Deref (Handle);

		public static JavaSet<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : new JavaSet<T> (handle, transfer);

		public static IntPtr ToLocalJniHandle (ICollection<T> set)
			=> set == null ? IntPtr.Zero : Jvm.NewHandle (set is JavaSet<T> j ? j.Items : new HashSet<object> (set.Select (x => Jvm.ToJava (x))));

		public int Count => Items.Count;
		public bool IsReadOnly => false;
		public void Add (T item) => Items.Add (Jvm.ToJava (item));
		public void Clear () => Items.Clear ();
		public bool Contains (T item) => Items.Contains (Jvm.ToJava (item));
		public bool Remove (T item) => Items.Remove (Jvm.ToJava (item));
		public void CopyTo (T [] array, int index) { foreach (var x in this) array [index++] = x; }
		public IEnumerator<T> GetEnumerator () { foreach (var x in Items.ToList ()) yield return (T) Jvm.FromJava (x, typeof (T)); }
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	/// <summary>A Java InputStream (a Stream on the Java side) seen as a .NET Stream.</summary>
	public static class InputStreamInvoker
	{
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var s = (Stream) Jvm.Deref (handle);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Jvm.Delete (handle);
			return s;
		}
	}

	/// <summary>A .NET Stream handed to Java as an InputStream.</summary>
	public static class InputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle (Stream stream) => Jvm.NewHandle (stream);
	}
}
