// Stand-in for Easy Save (ES2): values kept by tag in files under Application.persistentDataPath.
// An id is "file" or "file?tag=name"; several tags share one file, kept as a JSON object.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using UnityEngine;

public static class ES2
{
	static string Split( string id, out string tag )
	{
		int q = id.IndexOf( "?tag=" );
		tag = q < 0 ? string.Empty : id.Substring( q + 5 );
		return Path.Combine( Application.persistentDataPath, q < 0 ? id : id.Substring( 0, q ) );
	}

	static Dictionary<string, JsonElement> Read( string path )
	{
		return File.Exists( path ) ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>( File.ReadAllText( path ) ) : new Dictionary<string, JsonElement>();
	}

	// True once the file exists (for an id with a tag: once that tag is saved in it).
	public static bool Exists( string id )
	{
		string tag;
		string path = Split( id, out tag );
		return File.Exists( path ) && ( tag.Length == 0 || Read( path ).ContainsKey( tag ) );
	}

	public static void Save<T>( T value, string id )
	{
		string tag;
		string path = Split( id, out tag );
		Dictionary<string, JsonElement> tags = Read( path );
		tags[tag] = JsonSerializer.SerializeToElement( value );
		Directory.CreateDirectory( Path.GetDirectoryName( Path.GetFullPath( path ) ) );
		File.WriteAllText( path, JsonSerializer.Serialize( tags, new JsonSerializerOptions { WriteIndented = true } ) );
	}

	public static T Load<T>( string id )
	{
		string tag;
		string path = Split( id, out tag );
		JsonElement value;
		if( !Read( path ).TryGetValue( tag, out value ) ) { throw new KeyNotFoundException( "ES2: nothing saved as " + id ); }
		return value.Deserialize<T>();
	}

	public static List<T> LoadList<T>( string id ) { return Load<List<T>>( id ); }
}
