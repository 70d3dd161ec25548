// Stand-ins for the maker's seven B3 kits, which can't be had; they decode no movie and check for no update.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using B3.CoreKit;
using B3.HelpViewerKit;
using B3.CheckForUpdatesKit;

namespace B3.CoreKit
{
	public interface IUrl
	{
		bool HasExtensionIn(string extensions);
	}

	public class Url : IUrl
	{
		string path;
		public Url(string url) { path = url.StartsWith("resources:") ? "resources/" + url.Substring(10) : url; }
		public bool HasExtensionIn(string extensions) { return Array.IndexOf(extensions.Split(';'), Path.GetExtension(path).TrimStart('.')) >= 0; }
		public override string ToString() { return path; }
	}

	public class StringList : List<string> {}

	public class CommandContext
	{
		public string Command;
	}
}

namespace B3.AppKit
{
	public abstract class Application
	{
		public static Application Shared;
		public abstract string RegistryRoot { get; }
		public abstract string Title { get; }
		public abstract string AboutImageFile { get; }
		public abstract string SplashImageFile { get; }
		public bool RunSplash;
		public CheckForUpdatesController CheckForUpdatesController;
		public IUrl UserForumsUrl;
		protected abstract void RegisterFileExtensions();
		protected virtual void InitShared() { Shared = this; }
		public void StartUpShared()
		{
			InitShared();
			RegisterFileExtensions();
		}

		public void RunEditor(Editor editor)
		{
			editor.Text = Title;
			editor.Init();
			if(RunSplash)
			{
				Form splash = NewImageForm(SplashImageFile);
				splash.Show();
				editor.Shown += delegate { splash.Close(); };
			}
			System.Windows.Forms.Application.Run(editor);
		}

		public Form NewImageForm(string imageFile)
		{
			Form form = new Form();
			form.Text = Title;
			form.BackgroundImage = Image.FromFile(new Url(imageFile).ToString());
			return form;
		}
	}

	public class ApplicationResources
	{
		public static ApplicationResources Shared = new ApplicationResources();
		public Icon GetSharedIcon(Type type, string name) { return new Icon(type, name); }
	}

	public class Editor : Form
	{
		public virtual void Init() {}
	}

	public abstract class MdiEditor : Editor
	{
		public bool SupportsFind;
		public StringList TestFolders;
		public string TestFolderPattern, TestFilePattern;
		public HelpSystem HelpViewer;
		public abstract string RegistryRoot { get; }
		public override void Init()
		{
			IsMdiContainer = true;
			BuildToolStrips1();
			MainMenuStrip = new MenuStrip();
			BuildMainMenu(MainMenuStrip);
			Controls.Add(MainMenuStrip);
		}

		public virtual bool OnCommand(CommandContext cc)
		{
			if(cc.Command == "Open")
			{
				OpenFileDialog dlg = new OpenFileDialog();
				InitOpenFileDialog(dlg);
				if(dlg.ShowDialog() == DialogResult.OK)
					Open(dlg.FileName);
			}
			if(cc.Command == "Manual")
				HelpViewer.Show();
			if(cc.Command == "Forums")
				Process.Start(Application.Shared.UserForumsUrl.ToString());
			if(cc.Command == "About")
				Application.Shared.NewImageForm(Application.Shared.AboutImageFile).ShowDialog();
			return true;
		}

		public void Open(string file)
		{
			Editor editor = NewContainedEditor(new Url(file));
			editor.Text = file + " - " + editor.GetType().Name;
			editor.MdiParent = this;
			editor.Show();
		}

		protected virtual void InitOpenFileDialog(OpenFileDialog dlg) {}
		protected virtual Editor NewContainedEditor(IUrl url) { return new Editor(); }
		protected virtual void BuildMainMenu(MenuStrip menu) {}

		ToolStripMenuItem AddMenu(MenuStrip menu, string text, params string[] items)
		{
			ToolStripMenuItem top = new ToolStripMenuItem(text);
			foreach(string item in items)
				top.DropDownItems.Add(item, null, ItemClicked);
			menu.Items.Add(top);
			return top;
		}

		void ItemClicked(object sender, EventArgs e)
		{
			CommandContext cc = new CommandContext();
			cc.Command = ((ToolStripItem)sender).Text;
			OnCommand(cc);
		}

		protected void BuildFileMenu(MenuStrip menu) { AddMenu(menu, "File", "Open"); }
		protected void BuildEditMenu(MenuStrip menu) { AddMenu(menu, "Edit", "Find").Enabled = SupportsFind; }
		protected void BuildViewMenu(MenuStrip menu) { BuildViewMenuItems(AddMenu(menu, "View")); }
		protected void BuildToolsMenu(MenuStrip menu) { BuildToolsMenuItems(AddMenu(menu, "Tools")); }
		protected void BuildHelpMenu(MenuStrip menu) { AddMenu(menu, "Help", "Manual", "Forums", "About"); }
		protected virtual void BuildViewMenuItems(ToolStripMenuItem menu) {}
		protected virtual void BuildToolsMenuItems(ToolStripMenuItem menu) {}

		protected virtual void BuildToolStrips1()
		{
			ToolStrip strip = new ToolStrip();
			BuildStandardToolStripItems(strip);
			Controls.Add(strip);
		}

		protected virtual void BuildStandardToolStripItems(ToolStrip strip) { strip.Items.Add("Open", null, ItemClicked); }
	}
}

namespace B3.InstallMovieViewerKit
{
	public class MovieViewerFileExtensions
	{
		public static void Install()
		{
			foreach(string ext in new string[] { "mcmv", "mcmovie", "mcmoviesys" })
				Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\Software\\Classes\\." + ext, "", "TorbeTra.Movie");
		}
	}
}

namespace B3.CheckForUpdatesKit
{
	public class CheckForUpdatesController
	{
		public CheckForUpdatesController(string registryRoot) {}
	}
}

namespace B3.HelpViewerKit
{
	public class HelpSystem
	{
		string text;
		public void Load(IUrl url) { text = File.ReadAllText(url.ToString()); }
		public void Show() { MessageBox.Show(text, "Manual"); }
	}
}

namespace B3.MovieViewerKit
{
	public class MovieViewer : B3.AppKit.Editor {}
}

namespace B3.MoviePlayerKit
{
	public class MoviePlayer : B3.AppKit.Editor {}
	public class Resources {}
}
