/*
 * Prints the shared instance's genre count, then the genre for each command-line ID; a non-numeric
 * argument makes int.Parse throw.
 */
#:project ../src/Singleton.csproj
using System;
using SYVILIA.Genres;

class Example {
	static void Main(string[] args) {
		MThreadSingleton_genres genres = MThreadSingleton_genres.Instance;
		Console.WriteLine(genres.getGenres().Count + " genres");
		foreach (string id in args)
			Console.WriteLine(id + ": " + genres.getGenreFromID(int.Parse(id)));
	}
}
