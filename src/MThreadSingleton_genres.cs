/*
 * Loads genre names, one per line, from an embedded resource when Instance is first read, then
 * serves them by zero-based index; double-checked locking on syncRoot with a volatile field lets
 * concurrent first reads build a single instance.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
namespace SYVILIA.Genres {
	public sealed class MThreadSingleton_genres {
		ArrayList genres = new ArrayList();
			
		private MThreadSingleton_genres() { 
			readGenresFromFile();
		}

		private void readGenresFromFile() { 
			Stream s = null;
			StreamReader r = null;
			try {
				// A missing resource leaves the list empty, so every lookup returns "".
				s = this.GetType().Assembly.GetManifestResourceStream("Singleton.Genres.txt");
				if (s != null) {
					r = new StreamReader(s);
					while (r.Peek() >= 0)
						genres.Add(r.ReadLine());
				}
			} catch (Exception e) {
				Console.WriteLine("Problem with reading file (Genres.txt) in MThreadSingleton_genres");
				Console.WriteLine(e.Message);
			} finally {
				if (s != null) s.Close();
				if (r != null) r.Close();
			}
		}

		public string getGenreFromID(int GenreID) { 
			// Out-of-range IDs return "" instead of throwing; with three lines, ID 3 gives "".
			if ((GenreID >= 0) && (GenreID < genres.Count))
				return (string)genres[GenreID];
			else
				return "";				
		}
		
		public ArrayList getGenres() { 
			// Hands out the shared list itself, so caller edits change later lookups.
			return genres;
		}

		public static MThreadSingleton_genres Instance {
		   get {
			  if (instance==null) { 
				lock (syncRoot) {
					// another thread could have created
					// the singleton by now
					if (instance==null)
					   instance = new MThreadSingleton_genres();
				 }
			  }
			  return instance;
		   }
		} 
		
		private static volatile MThreadSingleton_genres instance=null;
		private static object syncRoot = new object();
	}
}
