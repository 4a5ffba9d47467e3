/*
 * Checks that Firestore enum constants carry their Java names, that each read of a constant gives
 * the same object, and that Values lists them in order.
 */
using Firebase.Firestore;
using Xunit;

public class EnumTests
{
	[Fact]
	public void ConstantsComeFromTheJavaSideWithTheirNames ()
	{
		Assert.Equal ("ASCENDING", Query.Direction.Ascending.Name ());
		Assert.Equal ("CACHE", Source.Cache.Name ());
		Assert.Equal ("INCLUDE", MetadataChanges.Include.Name ());
		Assert.Same (Source.Cache, Source.Cache);
		Assert.Same (Source.Server, Source.ValueOf ("SERVER"));
		Assert.Equal (new [] { "DEFAULT", "SERVER", "CACHE" }, System.Array.ConvertAll (Source.Values (), s => s.Name ()));
	}
}
