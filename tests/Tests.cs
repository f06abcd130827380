/*
 * Checks the shared genre instance: eight concurrent tasks must all receive the same object, index
 * lookups return that entry or an empty string outside 0 to 79, and the list has 80 entries.
 */
using System.Threading.Tasks;
using SYVILIA.Genres;
using Xunit;

public class Tests {
	[Fact]
	public async Task instanceIsOneObjectForEveryThread() {
		Task<MThreadSingleton_genres>[] tasks = new Task<MThreadSingleton_genres>[8];
		for (int i = 0; i < tasks.Length; i++)
			tasks[i] = Task.Run(() => MThreadSingleton_genres.Instance);
		foreach (MThreadSingleton_genres g in await Task.WhenAll(tasks))
			Assert.Same(MThreadSingleton_genres.Instance, g);
	}

	[Fact]
	public void getGenreFromIDGivesTheLineAtThatIndexOrEmpty() {
		MThreadSingleton_genres g = MThreadSingleton_genres.Instance;
		Assert.Equal("Blues", g.getGenreFromID(0));
		Assert.Equal("Country", g.getGenreFromID(2));
		Assert.Equal("Hard Rock", g.getGenreFromID(79));
		Assert.Equal("", g.getGenreFromID(-1));
		Assert.Equal("", g.getGenreFromID(80));
	}

	[Fact]
	public void getGenresIsTheWholeSharedList() {
		MThreadSingleton_genres g = MThreadSingleton_genres.Instance;
		Assert.Equal(80, g.getGenres().Count);
		// Assert.Same compares references, so repeated calls must hand back the same list object
		// rather than copies.
		Assert.Same(g.getGenres(), g.getGenres());
	}
}
