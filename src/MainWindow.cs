/*
 * Hosts the application's MDI main window. At startup it creates the shared Settings, Cache and
 * log window and starts a background thread that fetches EveData. The File menu drives project
 * open, save and close. The open project lives in Settings.Current.Project, and every caller
 * treats a non-null value left after SaveProject(true, ...) as the user cancelling, so it aborts.
 * Progress-bar, MDI-parenting and autocomplete helpers are exposed as callback delegates. The
 * Window menu is rebuilt from the visible child forms each time a child activates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using static APIchecker.Util;
using EVE.Net;

	namespace APIchecker 
	{
		public class MainWindow : Form
		{
			public ParameterizedCallbackFunction ProgressBarChange; //public so we can pass it to the asynchronous threads
			public ParameterizedCallbackFunction ProgressBarStep;	//public so we can pass it to the asynchronous threads
			public ParameterizedCallbackFunction MDIParentInvoke;	//public so we can pass it to the asynchronous threads
			public ParameterizedCallbackFunction ComboBoxAutoComplete;	//public so we can pass it to the asynchronous threads

			private System.ComponentModel.IContainer components;
			private System.Windows.Forms.MenuStrip menuBase;
			private System.Windows.Forms.StatusStrip statusBase;
			private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
			private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
			private System.Windows.Forms.ToolStripMenuItem recentProjectsToolStripMenuItem;
			private System.Windows.Forms.ToolStripSeparator toolStripSeparatorFileRecent;
			private System.Windows.Forms.ToolStripMenuItem FileRecentClearlistToolStripMenuItem;
			private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
			private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
			private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
			private System.Windows.Forms.ToolStripSeparator toolStripSeparatorFile;
			private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
			private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
			private System.Windows.Forms.ToolStripMenuItem preferencesToolStripMenuItem;
			private System.Windows.Forms.ToolStripMenuItem windowToolStripMenuItem;
			public System.Windows.Forms.ToolStripMenuItem logToolStripMenuItem;
			private System.Windows.Forms.ToolStripStatusLabel toolStripLabelStatus;
			private System.Windows.Forms.ToolStripProgressBar toolStripProgressStatus;
			private System.Windows.Forms.ToolStripStatusLabel toolStripLabelJobStatus;
			private System.Windows.Forms.ToolStripMenuItem quickstartToolStripMenuItem;
			private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
			private System.Windows.Forms.ToolStripMenuItem showreadmeToolStripMenuItem;
			private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;

			/// <summary>
			/// Win32 message ids for window activation and application activation; WndProc reacts
			/// to both.
			/// </summary>
			public static int WM_ACTIVATEAPP = 0x001C;
			public static int WM_ACTIVATE = 0x0006;

			//Function that intervenes in relevant formEvents
			[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name="FullTrust")]
			protected override void WndProc(ref Message m)
			{
  	      		// For both messages a non-zero WParam means activation, so the current pop-up box
  	      		// is raised to TopMost again whenever the user returns to the program;
  	      		// deactivation passes through unchanged.
  	      		if(m.Msg == WM_ACTIVATE || m.Msg == WM_ACTIVATEAPP)
  	  	    	{
  	  	    		if (m.WParam.ToInt32() != 0)
  	  	    		{
  	  	    			if (Settings.Current.CurrentBox != null)
  	  	    			{
  	  	    				Settings.Current.CurrentBox.TopMost = true;
  	  	    			}
  	  	    		}
  	  	    	} 
  	  	    	// Every message, handled or not, still reaches the base procedure so normal form
  	  	    	// behavior is kept.
  	  	    	base.WndProc( ref m );
			}
			
			//Constructor
			public MainWindow()
			{
				//Standard call. See automatically generated code
				InitializeComponent();
				
				//Initialize function callbacks
				this.ProgressBarChange    = new ParameterizedCallbackFunction(this.ProgressBarChangeFunc);
				this.ProgressBarStep      = new ParameterizedCallbackFunction(this.ProgressBarStepFunc);
				this.MDIParentInvoke      = new ParameterizedCallbackFunction(this.MDIParentInvokeFunc);
				this.ComboBoxAutoComplete = new ParameterizedCallbackFunction(this.ComboBoxAutoCompleteFunc);

				//We open the settings
				Settings.Current = new Settings(this);
				// Settings.Current must exist before the log window reads OpenWindows and before
				// RefreshRecentList, which does nothing while Settings.Current is null.
				Cache.Current    = new Cache();
												
				//Create the log window
				Logger.Window = new LogWindow();    //Create the window
				// The log window is always created as an MDI child and only hidden when the saved
				// flags lack Log, so the menu can later toggle Visible instead of recreating it.
				Logger.Window.MdiParent = this;		//Set where it will be placed
				Logger.Window.Show();				//Display the window
				if (Settings.Current.OpenWindows.HasFlag(Settings.Windows.Log))
				{
					// Checking the item raises CheckedChanged, which sets the log window's Visible
					// to true, matching the shown state.
					logToolStripMenuItem.Checked = true;
				}
				else
				{
					Logger.Window.Visible = false;
				}

				this.RefreshRecentList();
				
				// The fetch runs on a separate thread so startup is not blocked, and IsBackground
				// lets the process exit even if the fetch is still running.
				EveData.Data = new EveData.JSONData();
				EveData.DataThread = new System.Threading.Thread(EveData.JSONData.Fetch);
				EveData.DataThread.IsBackground   = true;
				EveData.DataThread.Start(EveData.Data);

				Logger.Log(LogType.Basic, "Application successfully loaded.");
			}

			/// <summary>
			/// Opens filename, or creates a new Untitled project when filename is null or empty,
			/// and shows a ProjectOverview for it. It first offers to save and close any open
			/// project; if Project is still set afterwards the user cancelled, and nothing is
			/// opened. On a read failure Project is reset to null, and if the filename is in the
			/// recent list the user may remove it.
			/// </summary>
			public void OpenProject(String filename)
			{
				this.SaveProject(true);
				if (Settings.Current.Project != null)
				{
					return;	//The user cancelled saving the open project
				}

				//Make a new project
				Settings.Current.Project = new ProjectFile();		
				Settings.Current.Project.Name = "Untitled";
				
				//Try to open the file if it's not null
				if (!string.IsNullOrEmpty(filename))
				{
					Logger.Log(LogType.Basic, "Opening project file '{0}'", filename);
					if (!Settings.Current.Project.ReadFile(filename))
					{
						MessageBox.Show("Could not read the specified file.", "Error.", 
						                 MessageBoxButtons.OK, MessageBoxIcon.Error );
						Settings.Current.Project = null;

						if (Settings.Current.RecentProjects.Contains(filename))
						{
							if(MessageBox.Show("Do you wish to remove this file from the recent projects?", "Remove?",
									MessageBoxButtons.YesNo) == DialogResult.Yes)
							{
								Settings.Current.RecentProjects.Remove(filename);
								this.RefreshRecentList();
							}
						}

						return;
					}
					
					this.RefreshRecentList();
					Logger.Log(LogType.Full, "Performance check! Updated recent list.");
				}
				
				// open project overview
				ProjectOverview overview = new ProjectOverview(Settings.Current.Project);
				overview.MdiParent = this;
				overview.Show();
				
				Logger.Log(LogType.Basic, "Successfully opened project '{0}'", Settings.Current.Project.Name);
			}
			
			/// <summary>
			/// Saves the open project and, when removeobject is true, closes it through
			/// CloseProjectWindow. Without AutoSave the user is asked first, and answering No skips
			/// saving but still closes if requested. A project that has a filename is written
			/// directly unless forcefiledialog is set; otherwise a SaveFileDialog is shown, and
			/// cancelling it returns with the project still open. Does nothing when no project is
			/// open.
			/// </summary>
			public void SaveProject(Boolean removeobject, Boolean forcefiledialog = false)
			{
				if (Settings.Current.Project != null)
				{
					//Unless autosave is on, ask the user first. If the user declines, the project is only closed when requested.
					if (Settings.Current.AutoSave == false &&
					    MessageBox.Show("Do you wish to save the current project?", "Save project?",
						                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
					{
						if(removeobject)
						{
							this.CloseProjectWindow();
						}
						return;
					}

					//Either the file already exists, and we only have to save it, or we want to save into a new file.
					if (!forcefiledialog && !string.IsNullOrEmpty(Settings.Current.Project.Filename))
					{
						// On this path the project already has a Filename and WriteFile gets null.
						// On failure the method calls itself with forcefiledialog set, offering a
						// Save As dialog; the return keeps this call from logging or closing after
						// the nested call has handled it.
						if (!Settings.Current.Project.WriteFile(null))
						{
							MessageBox.Show("An error occured while trying to save project " + Settings.Current.Project.Name + ".");
							this.SaveProject(removeobject, true);
							return;
						}
						Logger.Log(LogType.Basic, "Saved project '{0}' to file '{1}'.", Settings.Current.Project.Name, Settings.Current.Project.Filename);
						
						Settings.Current.AddRecentProject(Settings.Current.Project.Filename);
						
						if(removeobject)
						{
							this.CloseProjectWindow();
						}
						return;
					}
					else
					{
						// Reached for Save As, for a project without a filename, or after a failed
						// direct write; the dialog starts with the current filename filled in.
						using (SaveFileDialog Window = new SaveFileDialog())
						{
							Window.Filter = ProjectFile.FileDialogFilter;
							Window.FileName = Settings.Current.Project.Filename;

							if (Window.ShowDialog() == DialogResult.OK)
							{
								if (!Settings.Current.Project.WriteFile(Window.FileName))
								{
									MessageBox.Show("An error occured while trying to save project " + Settings.Current.Project.Name + ".");
									this.SaveProject(removeobject, true);
									return;
								}
								Logger.Log(LogType.Basic, "Saved project '{0}' to file '{1}'.", Settings.Current.Project.Name, Settings.Current.Project.Filename);
							}
							else
							{
								//Cancelled: the project stays open
								return;
							}
						}
					}

					this.RefreshRecentList();
					
					if(removeobject)
					{
						this.CloseProjectWindow();
					}
				}
			}
			
			/// <summary>
			/// Clearing Project first is what SaveProject's callers test: a null Project after the
			/// call means the project was saved or discarded and closed.
			/// </summary>
			public void CloseProjectWindow()
			{
				Settings.Current.Project = null;
				
				//Close all windows in the MDIChildren vector, except for the log window (which should NEVER be closed at this point).
				foreach(Form window in this.MdiChildren)
				{
					if(!(window is LogWindow))
					{
						window.Close();
					}
				}
			}
			
			/// <summary>
			/// Rebuilds the Recent projects submenu from Settings.Current.RecentProjects. Clear
			/// also removes the separator and the Clear list item, so both are appended again after
			/// the file entries to keep them at the bottom. Clear list is disabled when the list is
			/// empty.
			/// </summary>
			public void RefreshRecentList()
			{
				if (Settings.Current == null)
				{
					return;
				}

				this.menuBase.SuspendLayout();

				//Clears the list
				this.recentProjectsToolStripMenuItem.DropDown.Items.Clear();
				
				//Adds all the recent projects
				foreach (String filename in Settings.Current.RecentProjects)
				{
					// The item text is the full filename, which MenuFileRecentProjectClick passes
					// unchanged to OpenProject.
					ToolStripMenuItem item = new ToolStripMenuItem(filename);
					item.Click += this.MenuFileRecentProjectClick;
					this.recentProjectsToolStripMenuItem.DropDown.Items.Add(item);
				}

				//Adds 2 objects
				this.recentProjectsToolStripMenuItem.DropDown.Items.Add(this.toolStripSeparatorFileRecent);
				this.recentProjectsToolStripMenuItem.DropDown.Items.Add(this.FileRecentClearlistToolStripMenuItem);
				
				//Disables the last option when there are no recent projects.
				if (Settings.Current.RecentProjects.Count > 0) 
				{
					this.FileRecentClearlistToolStripMenuItem.Enabled = true;
				}
				else
				{
					this.FileRecentClearlistToolStripMenuItem.Enabled = false;
				}


				this.menuBase.ResumeLayout(true);
			}
			
			void quickstartToolStripMenuItem_Click(object sender, System.EventArgs e)
			{
				QuickstartWindow q = new QuickstartWindow();
				q.MdiParent = this;
				q.Show();
			}

			//Opens a recent file from the menu
			private void MenuFileRecentProjectClick(object sender, EventArgs e)
			{
				if (!(sender is ToolStripMenuItem))
				{
					return;
				}
				ToolStripMenuItem item = sender as ToolStripMenuItem;
				this.OpenProject(item.Text);
			}
			
			//Clears the recent projects list
			private void FileRecentClearlistToolStripMenuItem_Click(object sender, EventArgs e)
			{
				// Only the in-memory list is emptied here; RefreshRecentList then leaves just the
				// separator and a disabled Clear list item.
				Settings.Current.RecentProjects.Clear();
				this.RefreshRecentList();
			}
			
			//Creates a new project. When the user wants to save, we force a file dialog.
			private void newToolStripMenuItem_Click(object sender, EventArgs e)
			{
				// Forcing the file dialog means even an already named project is saved through
				// Save As; if the user cancels, Project stays set and no new project is made.
				// OpenProject(null) then builds an untitled project, and its own SaveProject call
				// does nothing because Project is already null.
				this.SaveProject(true, true);
				if (Settings.Current.Project != null)
				{
					return;
				}
				this.OpenProject(null);
			}
			
			//Saves the current project using the file dialog only if we don't have a filename.
			private void saveToolStripMenuItem_Click(object sender, EventArgs e)
			{
				if (Settings.Current.Project == null)
				{
					return;
				}
				
				this.SaveProject(false);
			}
			
			//Forcefully displays a file dialog and saves the file in a new file.
			private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
			{
				this.SaveProject(false, true);
			}
			
			//Saves the open project, closes it and invokes the file dialog
			private void openToolStripMenuItem_Click(object sender, EventArgs e)
			{
				// The file is chosen before the current project is touched, so cancelling this
				// dialog leaves the open project as it is.
				OpenFileDialog Window = new OpenFileDialog();
				Window.Filter = ProjectFile.FileDialogFilter;
				if(Window.ShowDialog() != DialogResult.OK)
				{
					return;
				}

				this.SaveProject(true, true);
				if (Settings.Current.Project != null)
				{
					return;
				}
				this.OpenProject(Window.FileName);
			}
			
			//Exit the application
			private void closeToolStripMenuItem_Click(object sender, EventArgs e)
			{
				//End the application
				this.SaveProject(true, true);
				// A cancelled save leaves Project set and the application stays open.
				// Application.Exit raises FormClosing, where SaveProject finds no project and the
				// settings are saved.
				if (Settings.Current.Project != null)
				{
					return;
				}
				Application.Exit();
			}
			
			//Opens the config window and makes sure that only one instance exists
			private void preferencesToolStripMenuItem_Click(object sender, EventArgs e)
			{
				//If a window is already open, bring it to the front instead of opening a new one.
				foreach(Form window in this.MdiChildren)
				{
					if(window is SettingsWindow)
				    {
						window.BringToFront();
						return;
					}
				}

				//New window
				SettingsWindow configwindow = new SettingsWindow();
				configwindow.MdiParent = this;
				configwindow.Show();
			}
			
			private void logToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
			{
				// CheckOnClick flips Checked on each click, and this copies it onto the log
				// window's visibility.
				Logger.Window.Visible = this.logToolStripMenuItem.Checked;
			}
			
			private void showreadmeToolStripMenuItem_Click(object sender, EventArgs e)
			{
				Util.OpenWithDefaultProgram("readme.txt");
			}
			
			private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
			{
				AboutWindow window = new AboutWindow();
				window.MdiParent = this;
				window.Show();
			}
			
			/// <summary>
			/// Prepares the progress bar for info steps: Maximum is info times 10 and Step is 10,
			/// so info calls of ProgressBarStepFunc fill it. For info 5, Maximum is 50 and five
			/// steps reach it. A non-Int32 argument is ignored.
			/// </summary>
			private void ProgressBarChangeFunc(Object info)
			{
				if (!(info is Int32))
				{
					return;
				}
				
				int i = (int)info;
				this.toolStripProgressStatus.Maximum = i*10;
				this.toolStripProgressStatus.Minimum = 0;
				this.toolStripProgressStatus.Step    = 10;
				this.toolStripProgressStatus.Value   = 0;
			}
			
			/// <summary>
			/// Advances the bar one step and shows data as the job status when it is a string; any
			/// other value, null included, clears the label.
			/// </summary>
			private void ProgressBarStepFunc(Object data)
			{
				this.toolStripProgressStatus.PerformStep();

				if (data is String)
				{
					String s = data as String;
					this.toolStripLabelJobStatus.Text = s;
				}
				else
				{
					this.toolStripLabelJobStatus.Text = "";
				}
			}
			
			/// <summary>
			/// Makes form an MDI child of this window; arguments that are not forms are ignored.
			/// </summary>
			public void MDIParentInvokeFunc(Object form)
			{
				if (!(form is Form))
				{
					return;
				}
				(form as Form).MdiParent = this;
			}

			/// <summary>
			/// Turns on suggest-and-append autocomplete drawn from the combo box's own items; other
			/// arguments are ignored.
			/// </summary>
			public void ComboBoxAutoCompleteFunc(Object c)
			{
				if (!(c is ComboBox))
				{
					return;
				}
				(c as ComboBox).AutoCompleteMode   = AutoCompleteMode.SuggestAppend;
				(c as ComboBox).AutoCompleteSource = AutoCompleteSource.ListItems;
			}
			
			/// <summary>
			/// SaveProject(true, false) closes the project after saving or discarding it; a project
			/// still open means the save dialog was cancelled, so the window close is cancelled
			/// too.
			/// </summary>
			void MainWindow_FormClosing(object sender, FormClosingEventArgs e)
			{
				//On main window close, save the file and shut down completely. Save settings.
				this.SaveProject(true, false);
				if (Settings.Current.Project != null)
				{
					e.Cancel = true;	//The user cancelled saving the project
					return;
				}
				// Settings are saved before the cleanup, which runs in a try whose exceptions are
				// all discarded, so file errors never stop the window from closing.
				Settings.Current.Save();
				try
				{
					//Clears cache files older than the configured number of days
					if (!System.IO.Directory.Exists(EVE.Net.Settings.CacheFolder)) 
					{
						// When the cache folder is missing, this returns before Cache.Current.Save
						// is reached.
						return;
					}
					IEnumerable<string> fileEntries = System.IO.Directory.EnumerateFiles(EVE.Net.Settings.CacheFolder, "*.*");
					foreach(string fileName in fileEntries)
					{
						FileInfo info = new FileInfo(fileName);
						
						// A file is deleted once its creation time plus ClearCacheDays is at or
						// before now: with 7, a file created 8 days ago is deleted and one created
						// 6 days ago stays; with 0, every file is deleted.
						if(info.CreationTime.AddDays(Settings.Current.ClearCacheDays) <= DateTime.Now) 
						{
							System.IO.File.Delete(fileName);
						}
					}
					Cache.Current.Save();
				}
				catch(Exception)
				{
				}
			}
	
			/// <summary>
			/// Brings forward the child form stored in the clicked Window menu item's Tag; items
			/// without a Form tag do nothing.
			/// </summary>
			void MenuWindow_ItemClick(object sender, EventArgs e)
			{
				if (!(sender is ToolStripMenuItem)) 
				{
					return;
				}
				
				ToolStripMenuItem menuitem = sender as ToolStripMenuItem;
				
				if (!(menuitem.Tag is Form))
				{
					return;
				}
				Form form = (menuitem.Tag as Form);
				form.Activate();
			}
			
			/// <summary>
			/// Rebuilds the Window menu each time a child activates: the Log toggle first, then one
			/// item per visible child other than the log window, titled with its Text and tagged
			/// with the form for MenuWindow_ItemClick.
			/// </summary>
			void MainWindow_MdiChildActivate(object sender, EventArgs e)
			{
				this.windowToolStripMenuItem.DropDownItems.Clear();
				this.windowToolStripMenuItem.DropDownItems.Add(this.logToolStripMenuItem);
				foreach(Form window in this.MdiChildren)
				{
					if (window.Visible == false)
					{
						continue;
					}
					else if (window is LogWindow)
					{
						continue;
					}
					
					ToolStripMenuItem menuItem = new ToolStripMenuItem(window.Text);
					menuItem.Tag = window;
					menuItem.Click += new EventHandler(this.MenuWindow_ItemClick);
					this.windowToolStripMenuItem.DropDownItems.Add(menuItem);
				}
			}

			protected override void Dispose(bool disposing)
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
				base.Dispose(disposing);
			}

			/// <summary>
			/// Builds the menus, status bar and MDI container layout, and wires the menu Click, log
			/// CheckedChanged, FormClosing and MdiChildActivate handlers.
			/// </summary>
			private void InitializeComponent()
			{
				this.menuBase = new System.Windows.Forms.MenuStrip();
				this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.quickstartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.recentProjectsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.toolStripSeparatorFileRecent = new System.Windows.Forms.ToolStripSeparator();
				this.FileRecentClearlistToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.toolStripSeparatorFile = new System.Windows.Forms.ToolStripSeparator();
				this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.preferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.windowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.logToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.showreadmeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
				this.statusBase = new System.Windows.Forms.StatusStrip();
				this.toolStripLabelStatus = new System.Windows.Forms.ToolStripStatusLabel();
				this.toolStripProgressStatus = new System.Windows.Forms.ToolStripProgressBar();
				this.toolStripLabelJobStatus = new System.Windows.Forms.ToolStripStatusLabel();
				this.menuBase.SuspendLayout();
				this.statusBase.SuspendLayout();
				this.SuspendLayout();
				// 
				// menuBase
				// 
				this.menuBase.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
					this.fileToolStripMenuItem,
					this.editToolStripMenuItem,
					this.windowToolStripMenuItem,
					this.helpToolStripMenuItem});
				this.menuBase.Location = new System.Drawing.Point(0, 0);
				this.menuBase.Name = "menuBase";
				this.menuBase.Size = new System.Drawing.Size(990, 24);
				this.menuBase.TabIndex = 1;
				this.menuBase.Text = "menuBase";
				// 
				// fileToolStripMenuItem
				// 
				this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
					this.quickstartToolStripMenuItem,
					this.newToolStripMenuItem,
					this.recentProjectsToolStripMenuItem,
					this.openToolStripMenuItem,
					this.saveToolStripMenuItem,
					this.saveAsToolStripMenuItem,
					this.toolStripSeparatorFile,
					this.closeToolStripMenuItem});
				this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
				this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
				this.fileToolStripMenuItem.Text = "&File";
				// 
				// quickstartToolStripMenuItem
				// 
				this.quickstartToolStripMenuItem.Name = "quickstartToolStripMenuItem";
				this.quickstartToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
				this.quickstartToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
				this.quickstartToolStripMenuItem.Text = "Quicks&tart";
				this.quickstartToolStripMenuItem.Click += new System.EventHandler(this.quickstartToolStripMenuItem_Click);
				// 
				// newToolStripMenuItem
				// 
				this.newToolStripMenuItem.Name = "newToolStripMenuItem";
				this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
				this.newToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
				this.newToolStripMenuItem.Text = "&New";
				this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
				// 
				// recentProjectsToolStripMenuItem
				// 
				this.recentProjectsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
					this.toolStripSeparatorFileRecent,
					this.FileRecentClearlistToolStripMenuItem});
				this.recentProjectsToolStripMenuItem.Name = "recentProjectsToolStripMenuItem";
				this.recentProjectsToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
				this.recentProjectsToolStripMenuItem.Text = "&Recent projects";
				// 
				// toolStripSeparatorFileRecent
				// 
				this.toolStripSeparatorFileRecent.Name = "toolStripSeparatorFileRecent";
				this.toolStripSeparatorFileRecent.Size = new System.Drawing.Size(116, 6);
				// 
				// FileRecentClearlistToolStripMenuItem
				// 
				this.FileRecentClearlistToolStripMenuItem.Enabled = false;
				this.FileRecentClearlistToolStripMenuItem.Name = "FileRecentClearlistToolStripMenuItem";
				this.FileRecentClearlistToolStripMenuItem.Size = new System.Drawing.Size(119, 22);
				this.FileRecentClearlistToolStripMenuItem.Text = "Clear &list";
				this.FileRecentClearlistToolStripMenuItem.Click += new System.EventHandler(this.FileRecentClearlistToolStripMenuItem_Click);
				// 
				// openToolStripMenuItem
				// 
				this.openToolStripMenuItem.Name = "openToolStripMenuItem";
				this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
				this.openToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
				this.openToolStripMenuItem.Text = "&Open";
				this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
				// 
				// saveToolStripMenuItem
				// 
				this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
				this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
				this.saveToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
				this.saveToolStripMenuItem.Text = "&Save";
				this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
				// 
				// saveAsToolStripMenuItem
				// 
				this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
				this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
				this.saveAsToolStripMenuItem.Text = "S&ave as";
				this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
				// 
				// toolStripSeparatorFile
				// 
				this.toolStripSeparatorFile.Name = "toolStripSeparatorFile";
				this.toolStripSeparatorFile.Size = new System.Drawing.Size(166, 6);
				// 
				// closeToolStripMenuItem
				// 
				this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
				this.closeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
				this.closeToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
				this.closeToolStripMenuItem.Text = "&Close";
				this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
				// 
				// editToolStripMenuItem
				// 
				this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
					this.preferencesToolStripMenuItem});
				this.editToolStripMenuItem.Name = "editToolStripMenuItem";
				this.editToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
				this.editToolStripMenuItem.Text = "&Edit";
				// 
				// preferencesToolStripMenuItem
				// 
				this.preferencesToolStripMenuItem.Name = "preferencesToolStripMenuItem";
				this.preferencesToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
				this.preferencesToolStripMenuItem.Text = "&Preferences";
				this.preferencesToolStripMenuItem.Click += new System.EventHandler(this.preferencesToolStripMenuItem_Click);
				// 
				// windowToolStripMenuItem
				// 
				this.windowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
					this.logToolStripMenuItem});
				this.windowToolStripMenuItem.Name = "windowToolStripMenuItem";
				this.windowToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
				this.windowToolStripMenuItem.Text = "&Window";
				// 
				// logToolStripMenuItem
				// 
				this.logToolStripMenuItem.CheckOnClick = true;
				this.logToolStripMenuItem.Name = "logToolStripMenuItem";
				this.logToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
				this.logToolStripMenuItem.Text = "&Log";
				this.logToolStripMenuItem.CheckedChanged += new System.EventHandler(this.logToolStripMenuItem_CheckedChanged);
				// 
				// helpToolStripMenuItem
				// 
				this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
					this.showreadmeToolStripMenuItem,
					this.aboutToolStripMenuItem});
				this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
				this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
				this.helpToolStripMenuItem.Text = "&Help";
				// 
				// showreadmeToolStripMenuItem
				// 
				this.showreadmeToolStripMenuItem.Name = "showreadmeToolStripMenuItem";
				this.showreadmeToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
				this.showreadmeToolStripMenuItem.Text = "Show &readme";
				this.showreadmeToolStripMenuItem.Click += new System.EventHandler(this.showreadmeToolStripMenuItem_Click);
				// 
				// aboutToolStripMenuItem
				// 
				this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
				this.aboutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
				this.aboutToolStripMenuItem.Text = "&About";
				this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
				// 
				// statusBase
				// 
				this.statusBase.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
					this.toolStripLabelStatus,
					this.toolStripProgressStatus,
					this.toolStripLabelJobStatus});
				this.statusBase.Location = new System.Drawing.Point(0, 546);
				this.statusBase.Name = "statusBase";
				this.statusBase.Size = new System.Drawing.Size(990, 22);
				this.statusBase.TabIndex = 2;
				this.statusBase.Text = "statusStrip1";
				// 
				// toolStripLabelStatus
				// 
				this.toolStripLabelStatus.Name = "toolStripLabelStatus";
				this.toolStripLabelStatus.Size = new System.Drawing.Size(42, 17);
				this.toolStripLabelStatus.Text = "Status:";
				// 
				// toolStripProgressStatus
				// 
				this.toolStripProgressStatus.Name = "toolStripProgressStatus";
				this.toolStripProgressStatus.Size = new System.Drawing.Size(100, 16);
				// 
				// toolStripLabelJobStatus
				// 
				this.toolStripLabelJobStatus.Name = "toolStripLabelJobStatus";
				this.toolStripLabelJobStatus.Size = new System.Drawing.Size(0, 17);
				// 
				// MainWindow
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
				this.ClientSize = new System.Drawing.Size(990, 568);
				this.Controls.Add(this.statusBase);
				this.Controls.Add(this.menuBase);
				this.IsMdiContainer = true;
				this.MainMenuStrip = this.menuBase;
				this.Name = "MainWindow";
				this.Text = "API checker";
				this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
				this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainWindow_FormClosing);
				this.MdiChildActivate += new System.EventHandler(this.MainWindow_MdiChildActivate);
				this.menuBase.ResumeLayout(false);
				this.menuBase.PerformLayout();
				this.statusBase.ResumeLayout(false);
				this.statusBase.PerformLayout();
				this.ResumeLayout(false);
				this.PerformLayout();
			}
		}
	}
