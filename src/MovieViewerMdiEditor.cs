/*
 * Main MDI window that hosts movie documents. Init sets the icon, test folders and patterns, and a
 * help viewer loaded from a bundled manual before calling base.Init. NewContainedEditor picks a
 * child editor from the file extension. Most menu and toolbar overrides simply defer to the base
 * class.
 */
using System.Windows.Forms;

using B3.CoreKit;
using B3.AppKit;
using B3.HelpViewerKit;
using B3.MovieViewerKit;
using B3.MoviePlayerKit;

namespace App.MovieViewerApp
{
	public class MovieViewerMdiEditor : MdiEditor
	{
		public override bool OnCommand(CommandContext cc)
		{ 
			return base.OnCommand(cc); 
		}

		public override string RegistryRoot
		{
			get { return "Movie Viewer"; }
		}

		public MovieViewerMdiEditor()
		{
			SupportsFind = false;
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

		public override void Init()
		{
			Icon = ApplicationResources.Shared.GetSharedIcon(
			  typeof(B3.MoviePlayerKit.Resources), "Application.Icon");
			TestFolders = new StringList();
			TestFolders.Add("R:\\B3\\Source.Net\\Applications\\App.MovieViewer\\TestFolder");
			TestFolderPattern = "*.test";
			TestFilePattern = "*.mcmv;mcmovie;mcmoviesys";

			IUrl manual = new Url("resources:MovieViewer.mchelpf/Manual.mchelp");
			HelpSystem help = new HelpSystem();
			help.Load(manual);
			HelpViewer = help;
			
			// Called last, once the icon, test settings and help viewer have been assigned.
			base.Init();
		}

		protected override void InitOpenFileDialog(OpenFileDialog dlg)
		{
			dlg.Filter = "TorbeTra Movie files (*.mcmovie;*.mcmoviesys;*.mcmv)|*.mcmovie;*.mcmoviesys;*.mcmv";
			dlg.Filter += "|Mimic files (*.miprj;*.mimov)|*.miprj;*.mimov";
			dlg.Filter += "|All files (*.*)|*.*";
			// FilterIndex is 1-based in WinForms, so the movie-files filter is selected first.
			dlg.FilterIndex = 1;
			// Restores the process's current directory after the dialog closes.
			dlg.RestoreDirectory = true;
		}


		protected override Editor NewContainedEditor(IUrl url)
		{
			// The check for "mcmv" runs first, so .mcmv files open in MovieViewer, while
			// "clip.mimov" fails it and matches the next list, giving MoviePlayer. Any other
			// extension falls through to the base editor.
			if(url.HasExtensionIn("mcmv"))
				return new MovieViewer();
			if(url.HasExtensionIn("mcmovie;mcmoviesys;mimov;miprj"))
				return new MoviePlayer();
			return base.NewContainedEditor(url);
		}

		
		protected override void BuildMainMenu(MenuStrip menu)
		{
			BuildFileMenu(menu);
			BuildEditMenu(menu);
			BuildViewMenu(menu);
			BuildToolsMenu(menu);
			BuildHelpMenu(menu);
		}

		protected override void BuildToolsMenuItems(ToolStripMenuItem menu)
		{
			base.BuildToolsMenuItems(menu);
		}

		protected override void BuildViewMenuItems(ToolStripMenuItem menu)
		{
			base.BuildViewMenuItems(menu);
		}

		protected override void BuildToolStrips1()
		{
			base.BuildToolStrips1();
		}

        
		protected override void BuildStandardToolStripItems(ToolStrip strip)
		{
			base.BuildStandardToolStripItems(strip);


		}
		



	}
}
