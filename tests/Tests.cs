/*
 * Starts the movie viewer application, then checks that its MDI editor opens an .mcmv file as a
 * MovieViewer child and a .mimov file as a MoviePlayer child.
 */
using NUnit.Framework;
using App.MovieViewerApp;
[TestFixture]
public class Tests
{
	[Test]
	public void OpensMovies()
	{
		new MovieViewerApplication().StartUpShared();
		MovieViewerMdiEditor editor = new MovieViewerMdiEditor();
		editor.Init();
		editor.Open("a.mcmv");
		editor.Open("b.mimov");
		Assert.AreEqual("MovieViewer", editor.MdiChildren[0].GetType().Name);
		Assert.AreEqual("MoviePlayer", editor.MdiChildren[1].GetType().Name);
	}
}
