/*
 * Backs the main window. It holds the queue of FileAccess entries, the result lines shown for the
 * selected entry, and user settings kept in Properties.Settings. Paths come from a browse dialog
 * or a drop; on a worker task, folders are expanded and the paths are filtered to .duf and .zip,
 * and each entry is then added to the queue on the UI thread. Every queued entry listens to this
 * object's PropertyChanged and gets OverwriteDialog as its callback. CreateVarClick resets every
 * entry's progress and then runs each entry's Process in turn, off the UI thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using Ookii.Dialogs.Wpf;
using System.Threading.Tasks;

namespace Daz_to_VAR_Converter_2
{
    public class ViewModel:  System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;

        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        private readonly string ProgramTitle = "Daz to VAR 2 - ";
        private readonly string Description = " Beta 1";
        public string WindowTitle { get { return ProgramTitle + Description; } }

        public ICommand CreateVARCommand { get; }
        public ICommand RemoveCommand { get; }
        public ICommand VamPathCommand { get; }
        public ICommand FileBrowseCommand { get; }
        public ICommand YESALLCommand { get; }
        public ICommand NOALLCommand { get; }

        /// <summary>
        /// A write-only bridge for the grid's selected item. Reading it always yields null, and
        /// setting it refills Results from the chosen entry.
        /// </summary>
        public FileAccess SelectionCommand
        {
            get { return null; }
            set
            { SelectFromGrid(value); }
        }

        public ObservableCollection<string> Results
        {
            get;
        }

        public ObservableUniqueCollection<FileAccess> FilesToProcess
        {
            get;
        }

        /// <summary>
        /// Values of 99 or less are ignored, but change notification still fires, so a bound
        /// control reads back and shows the value that was kept. WidthSetting below works the same
        /// way.
        /// </summary>
        public int HeightSetting
        {
            get { return Properties.Settings.Default.HeightSetting; }
            set
            {
                if (value > 99)
                {
                    Properties.Settings.Default.HeightSetting = value;
                }
                NotifyPropertyChanged("HeightSetting");
            }
        }

        public int WidthSetting
        {
            get { return Properties.Settings.Default.WidthSetting; }
            set
            {
                if (value > 99)
                {
                    Properties.Settings.Default.WidthSetting = value;
                }
                NotifyPropertyChanged("WidthSetting");
            }
        }

        /// <summary>
        /// Blank or whitespace input is ignored in the same way, keeping the previous creator name.
        /// </summary>
        public string CreatorSetting
        {
            get { return Properties.Settings.Default.CreatorNameSetting; }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    Properties.Settings.Default.CreatorNameSetting = value;
                }
                NotifyPropertyChanged("CreatorSetting");
            }
        }

        /// <summary>
        /// Forward slashes become backslashes, so the path SetVamPath builds is stored in Windows
        /// form: C:\VaM/AddonPackages becomes C:\VaM\AddonPackages.
        /// </summary>
        public string VAMPathSetting
        {
            get { return Properties.Settings.Default.PathToVAMSetting; }
            set
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    value = value.Replace("/", @"\");
                    Properties.Settings.Default.PathToVAMSetting = value;
                }
                NotifyPropertyChanged("VAMPathSetting");
            }
        }

        /// <summary>
        /// The setter is private, so only SetVamPath decides whether a usable AddonPackages folder
        /// has been chosen.
        /// </summary>
        public bool VAMPathSet
        {
            get { return Properties.Settings.Default.VAMPathSet; }
            private set
            {
                Properties.Settings.Default.VAMPathSet = value;
                NotifyPropertyChanged("VAMPathSet");
            }
        }

        private bool _IsProcessing = false;
        public bool IsProcessing
        {
            get { return _IsProcessing; }
            set
            {
                _IsProcessing = value;
                NotifyPropertyChanged("IsProcessing");
            }
        }

        /// <summary>
        /// The answer to the overwrite question for the current run. The Yes All and No All
        /// commands set it, and CreateVarClick resets it to Ask.
        /// </summary>
        private GlobalOverwriteChoice _overwriteVARChoice;
        public GlobalOverwriteChoice OverwriteVARChoice
        {
            get { return _overwriteVARChoice; }
            set
            {
                _overwriteVARChoice = value;
                NotifyPropertyChanged("OverwriteVARChoice");
            }
        }

        /// <summary>
        /// Percent of the browsed or dropped files added so far. It is shown only while
        /// AddFilesToCollection runs.
        /// </summary>
        private int _ItemDropPercentage;
        public int ItemDropPercentage
        {
            get { return _ItemDropPercentage; }
            set
            {
                _ItemDropPercentage = value;
                NotifyPropertyChanged("ItemDropPercentage");
            }
        }

        private Visibility _ItemDropPercentageVisibility = Visibility.Hidden;
        public Visibility ItemDropPercentageVisibility
        {
            get { return _ItemDropPercentageVisibility; }
            set
            {
                _ItemDropPercentageVisibility = value;
                NotifyPropertyChanged("ItemDropPercentageVisibility");
            }
        }

        public ViewModel()
        {
            CreateVARCommand = new RelayCommand(o => CreateVarClick(o));
            RemoveCommand = new RelayCommand(o => RemoveFromGrid(o));
            VamPathCommand = new RelayCommand(o => SetVamPath());
            FileBrowseCommand = new RelayCommand(o => FileBrowse());

            YESALLCommand = new RelayCommand(o => SetOverwrite(o, GlobalOverwriteChoice.YesAll));
            NOALLCommand = new RelayCommand(o => SetOverwrite(o, GlobalOverwriteChoice.NoAll));

            Results = new ObservableCollection<string>();
            // Queued entries are compared by FilePath through FileAccessEqualityComparer.
            FilesToProcess = new ObservableUniqueCollection<FileAccess>(new FileAccessEqualityComparer());
        }

        /// <summary>
        /// The command parameter is the popup window. Closing it ends its ShowDialog, which lets
        /// the OverwriteDialog call waiting on it continue.
        /// </summary>
        private void SetOverwrite(object o, GlobalOverwriteChoice choice)
        {
            OverwriteVARChoice = choice;

            if (o is DuplicatePopUp popup)
            {
                popup.Close();
            }
        }

        private void SetVamPath()
        {
            VistaFolderBrowserDialog dlg = new VistaFolderBrowserDialog
            {
                SelectedPath = Properties.Settings.Default.LastUsedVAMPathSetting
            };

            if (dlg.ShowDialog() == true)
            {
                string folderName = dlg.SelectedPath;
                string folder = Path.GetFileName(folderName);

                // The chosen folder is remembered before it is checked, so the next dialog opens
                // there even if the folder is rejected.
                Properties.Settings.Default.LastUsedVAMPathSetting = folderName;

                // Accepts either the AddonPackages folder itself or a parent folder that contains
                // one. In any other case the error text is stored as the path setting and
                // VAMPathSet becomes false.
                if (folder == "AddonPackages")
                {
                    VAMPathSetting = folderName;

                    VAMPathSet = true;
                }
                else if (Directory.Exists(folderName + "/AddonPackages"))
                {
                    VAMPathSetting = folderName + "/AddonPackages";

                    VAMPathSet = true;

                    Properties.Settings.Default.LastUsedVAMPathSetting = folderName + "/AddonPackages";
                }
                else
                {
                    VAMPathSetting = "No AddonPackages folder found, Please reselect";

                    VAMPathSet = false;
                }
            }
        }

        public void FileBrowse()
        {
            Microsoft.Win32.OpenFileDialog openFileDialog = new Microsoft.Win32.OpenFileDialog
            {
                Multiselect = true,
                Filter = "duf files (*.duf;*.zip)|*.duf;*.zip",
                Title = "Select Files to Convert",
                InitialDirectory = Properties.Settings.Default.LastUsedInputPathSetting
            };

            // The result is discarded; a cancelled dialog leaves FileName empty, so the last-used
            // input folder is not changed.
            _ = openFileDialog.ShowDialog();

            if (!string.IsNullOrWhiteSpace(openFileDialog.FileName))
            {
                Properties.Settings.Default.LastUsedInputPathSetting = Path.GetDirectoryName(openFileDialog.FileName);
            }
            
            List<string> files = openFileDialog.FileNames.ToList();
            
            // Folder scanning and FileAccess construction run on a thread-pool task.
            // AddFilesToCollection sends the collection changes back to the UI thread.
            Task.Run(() => AddFilesToCollection(files));
        }

        public void DropEvent(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Handled = true;

                // FileDrop data is the array of dropped paths, which can include folders; folders
                // are expanded later.
                List<string>? files = ((string[])e.Data.GetData(DataFormats.FileDrop))?.ToList();
                
                Task.Run(() => AddFilesToCollection(files));
            }
        }

        /// <summary>
        /// Runs on a worker thread. Each path that is a folder contributes its top-level .duf and
        /// .zip files. Only paths ending in .duf or .zip are then kept, which also drops the folder
        /// paths themselves.
        /// </summary>
        private void AddFilesToCollection(List<string>? files)
        {
            try
            {
                ItemDropPercentageVisibility = Visibility.Visible;
                ItemDropPercentage = 0;

                if (files?.Count > 0)
                {
                    List<string> dirs = new List<string>();
                    foreach(string dir in files)
                    {
                        if (Directory.Exists(dir))
                        {
                            dirs.AddRange(FilterFiles(dir, "duf", "zip"));
                        }
                    }
                    // The found files are appended only after the loop, because adding to a list
                    // while enumerating it throws.
                    files.AddRange(dirs);
                }

                files = files?.Where(x => x.EndsWith(".duf", StringComparison.OrdinalIgnoreCase) || x.EndsWith(".zip", StringComparison.OrdinalIgnoreCase)).ToList();

                if (files != null)
                {
                    int total = files.Count;
                    int count = 0;

                    foreach (string file in files)
                    {
                        FileAccess fa = new FileAccess(file);

                        // The entry is subscribed before the duplicate check below; an entry that
                        // is rejected is unsubscribed and disposed there.
                        PropertyChanged += fa.ViewModelEvents;

                        // Hands the entry the callback it uses to ask about overwriting; the
                        // callback's answer depends on OverwriteVARChoice.
                        fa.OverwriteDialog = OverwriteDialog;

                        Application.Current.Dispatcher.Invoke(
                            () =>
                            {
                                // Invoke is synchronous, so count rises in order. For example,
                                // with a total of 3 the steps give 33, 67 and then 100. Total is
                                // at least 1 whenever this body runs.
                                int itemPercentage = (int)Math.Round((double)(++count * 100) / total);

                                FilesToProcess.Add(fa);

                                // A file already in the list is left out, so its entry stops
                                // listening and closes its zip.
                                if (!FilesToProcess.Contains(fa))
                                {
                                    PropertyChanged -= fa.ViewModelEvents;
                                    fa.Dispose();
                                }

                                ItemDropPercentage = itemPercentage;

                                Logger.Instance.Write("***** PCT VAL " + itemPercentage + " total= " + total + " count= " + count);
                            });

                    }

                }
            }
            catch (Exception e)
            {
                Logger.Instance.Write("Failure in AddFilesToCollection " + e.Message);
            }

            // Reached after either success or a logged failure, so the progress display is hidden
            // again in both cases.
            ItemDropPercentageVisibility = Visibility.Hidden;
        }

        /// <summary>
        /// Called from the worker thread during processing. A stored Yes All or No All answers at
        /// once. Otherwise a modal popup is shown on the UI thread, and this thread blocks in
        /// Invoke until the popup closes.
        /// </summary>
        private bool OverwriteDialog(FileAccess fileAccess)
        {
            if (OverwriteVARChoice == GlobalOverwriteChoice.NoAll)
            {
                return false;
            }

            if (OverwriteVARChoice == GlobalOverwriteChoice.YesAll)
            {
                return true;
            }

            bool overwrite = false;

            Application.Current.Dispatcher.Invoke(() =>
            { 
                DuplicatePopUp popup = new DuplicatePopUp
                {
                    DataContext = Application.Current.MainWindow.DataContext,
                    Owner = Application.Current.MainWindow,
                    Text = string.Format("{0}\nA file with this name already exists.\nDo you want to overwrite?", fileAccess.FilePath)
                };

                popup.ShowDialog();

                overwrite = popup.Overwrite;
            });

            // If popup.Overwrite is false, the Yes All or No All buttons may have changed
            // OverwriteVARChoice while the popup was open, so it is checked again. Any other way
            // of closing the popup means no.
            if (overwrite)
            {
                return true;
            }

            if (OverwriteVARChoice == GlobalOverwriteChoice.NoAll)
            {
                return false;
            }

            if (OverwriteVARChoice == GlobalOverwriteChoice.YesAll)
            {
                return true;
            }

            return false;
        }

        public IEnumerable<string> FilterFiles(string path, params string[] exts)
        {
            // The query is lazy and lists only the top level of the folder; the directory is read
            // when AddRange enumerates it. Extensions match as case-insensitive suffixes.
            return Directory
                .EnumerateFiles(path, "*.*")
                .Where(file => exts.Any(x => file.EndsWith(x, StringComparison.OrdinalIgnoreCase)));

        }

        /// <summary>
        /// Hooked to the window's Closed event, so settings changed through this class are saved
        /// once when the window closes.
        /// </summary>
        public void AppClosing(object? sender, EventArgs e)
        {
            Properties.Settings.Default.Save();
        }

        public void SelectFromGrid(FileAccess o)
        {
            // Results are cleared first, so a null selection leaves the results pane empty.
            Results.Clear();

            if (o == null)
            {
                return;
            }

            foreach (var result in o.Results)
            {
                Results.Add(result);
            }
        }

        private void RemoveFromGrid(object o)
        {
            // The grid passes SelectedIndex; -1, nothing selected, leaves the list as it is.
            if (o is int index && index >= 0)
            {
                // The entry is unsubscribed and disposed before removal, while the index still
                // refers to it.
                PropertyChanged -= FilesToProcess[index].ViewModelEvents;
                FilesToProcess[index].Dispose();
                FilesToProcess.RemoveAt(index);
            }
        }

        /// <summary>
        /// This is async void, so no caller can observe its exceptions; they are caught and shown
        /// here instead. The finally block always clears IsProcessing.
        /// </summary>
        public async void CreateVarClick(object sender)
        {
            try
            {
                IsProcessing = true;

                // Reset on every run, so a Yes All or No All from an earlier run does not carry
                // over.
                OverwriteVARChoice = GlobalOverwriteChoice.Ask;

                // Every percentage is zeroed before any work starts, so all rows begin from empty
                // progress.
                foreach (FileAccess file in FilesToProcess)
                {
                    file.Percentage = 0;
                }

                foreach (var file in FilesToProcess)
                {
                    // Each entry is awaited in turn, so files are processed one at a time and only
                    // one overwrite popup can be open. When started from the UI thread, the loop
                    // resumes there.
                    await Task.Run(() => file.Process());
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Error Processing files: " + exc.Message);
            }
            finally
            {
                IsProcessing = false;
            }
        }
    }   
}
