/*
 * Defines the movie viewer's application object, which gives the base Application its registry
 * root, title and splash/about images, and registers file extensions. Shared initialization adds
 * an update checker and a forum URL. Main starts the shared application before handing an MDI
 * editor to Application.Shared.
 */
using System;
using System.Security.Permissions;

using B3.CoreKit;
using B3.AppKit;
using B3.InstallMovieViewerKit;
using B3.CheckForUpdatesKit;

namespace App.MovieViewerApp
{
	public class MovieViewerApplication : Application
	{
		public override string RegistryRoot
		{
			get { return "Movie Viewer"; }
		}

		public override string Title
		{
			get { return "TorbeTra Movie Viewer V3"; }
		}

		public override string AboutImageFile
		{
			get { return "resources:Images/About.bmp"; }
		}

		public override string SplashImageFile
		{
			get { return "resources:Images/About.bmp"; }
		}

		public MovieViewerApplication()
		{
			RunSplash = true;
		}
		
		protected override void RegisterFileExtensions()
		{
			MovieViewerFileExtensions.Install(); }
		protected override void InitShared()
		{ 
			base.InitShared();
			// Created after base.InitShared so the base setup runs first, and keyed by the same
			// RegistryRoot the application reports.
			CheckForUpdatesController = new CheckForUpdatesController(RegistryRoot);
			UserForumsUrl = new Url("http://forums.example");
		}
		
		[STAThread]
		static void Main()
		{
			// Startup comes first because the editor is then run through Application.Shared rather
			// than through this instance.
			new MovieViewerApplication().StartUpShared(); //IMPORTANT 

			Editor editor = new MovieViewerMdiEditor();
			Application.Shared.RunEditor(editor);
		}

	}
}
