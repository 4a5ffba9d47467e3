// Uses the binding as an app would and prints what comes back.
using System;
using Firebase.Firestore;

class Program
{
	static void Main ()
	{
		Console.WriteLine ("Query.Direction.Ascending: " + Query.Direction.Ascending.Name ());
		Console.WriteLine ("Source.Cache: " + Source.Cache.Name ());
		Console.WriteLine ("MetadataChanges.Include: " + MetadataChanges.Include.Name ());
	}
}
