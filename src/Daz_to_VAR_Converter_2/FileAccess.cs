/*
 * Reads a Daz .duf file, or every .duf inside a .zip, and turns each parsed file of a supported
 * asset type into a DufFile. Each DufFile gets LoadFile and GetFilePath as delegates, so
 * references resolve against the source archive, then the Daz content folders read from the
 * registry, then the raw path. Process then preprocesses every DufFile, writes the converted
 * assets and a meta entry into an in-memory archive, and checks that the archive holds a scene. It
 * saves the archive as a .var file under the configured VaM path, asking OverwriteDialog first if
 * that file already exists. Progress, error level and log lines are reported through
 * property-change notifications.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.IO;
using System.IO.Compression;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using DazFileParser;
using Daz_to_VAR_Converter_2.AssetTypes;
using System.Text.RegularExpressions;
using Daz_to_VAR_Converter_2.Properties;
using Microsoft.Win32;
using System.Diagnostics;

namespace Daz_to_VAR_Converter_2
{
    public class FileAccess : INotifyPropertyChanged, IDisposable
    {
        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public string PackageName
        {
            get => _outputVarName;
            private set
            {
                // The creator name is removed case-insensitively before sanitizing; with creator
                // "Bob", a file named "Bob_Hair Set!" becomes "_Hair Set".
                value = value.Replace(Settings.Default.CreatorNameSetting, "", StringComparison.OrdinalIgnoreCase);
                value = SanitizeString(value);
                _outputVarName = value;
                NotifyPropertyChanged();
            }
        }



        /// <summary>
        /// Log lines for the current run; Reset clears them and ProcessDuf merges in the DufFile
        /// and asset results.
        /// </summary>
        public List<string> Results { get; private set; } = new List<string>();
        private string _outputVarName = string.Empty;
        private string _filePath = string.Empty;
        public string FilePath
        {
            get => _filePath;
            set
            {
                _filePath = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Full names of all source-archive entries in archive order, searched by both GetFilePath
        /// and LoadFile.
        /// </summary>
        private List<string> zipPaths = new List<string>();
        public List<DufFile> dufFiles { get; private set; } = new List<DufFile>();
        /// <summary>
        /// Daz content directories; a reference is appended to each one as is, with no separator
        /// added.
        /// </summary>
        private List<string> contentPaths = new List<string>();
        private bool isZip;
        private ZipArchive zip;
        /// <summary>
        /// Output archive and its backing stream are rebuilt by Reset for every Process run.
        /// </summary>
        private MemoryStream varStream;
        private ZipArchive varZip;

        private bool _finished;
        private int _errorLevel;
        private int _pct;
        /// <summary>
        /// Denominator for the progress percentage, set once preprocessing has finished.
        /// </summary>
        private int TotalFileCount;


        /// <summary>
        /// Called by CanSave only when the target .var exists; true allows the overwrite, and an
        /// unset delegate means no overwrite.
        /// </summary>
        public Func<FileAccess, bool> OverwriteDialog;

        public bool Finished
        {
            get => _finished;
            set
            {
                _finished = value;
                if (value) { Percentage = 100; }
                NotifyPropertyChanged();
            }
        }

        public int ErrorLevel
        {
            get => _errorLevel;
            set
            {
                // The level only rises, except that a negative value resets it to 0. At level 2,
                // setting 1 leaves 2 and setting -1 gives 0. A notification is raised in every
                // case.
                if (value > _errorLevel)
                {
                    _errorLevel = value;
                }
                else if (value < 0)
                {
                    _errorLevel = 0;
                }
                NotifyPropertyChanged();
            }
        }

        public int Percentage
        {
            get => _pct;
            set
            {
                _pct = value;
                NotifyPropertyChanged();
            }
        }

        public void ViewModelEvents(object sender, PropertyChangedEventArgs args)
        {
            // Recomputes PackageName from the stored file path, so a changed creator name is
            // stripped from the package name.
            if (args.PropertyName == "CreatorSetting" && sender != null)
            {
                PackageName = Path.GetFileNameWithoutExtension(_filePath);
            }
        }

        public string SanitizeString(string input)
        {
            if (string.IsNullOrWhiteSpace(input))
            {
                return string.Empty;
            }
            return Regex.Replace(input, "[^\\w\\s-_]", string.Empty).Trim(' ');
        }

        public FileAccess(string filePath)
        {
            // A missing file leaves PackageName, FilePath and dufFiles empty.
            if (!File.Exists(filePath))
            {
                Log("File does not exist. " + filePath);
                return;
            }

            GetDazContentPaths();

            string extension = Path.GetExtension(filePath).ToLowerInvariant();

            PackageName = Path.GetFileNameWithoutExtension(filePath);
            FilePath = filePath;

            DufFile dufFile = null;

            if (extension == ".zip")
            {

                isZip = true;
                zip = ZipFile.OpenRead(filePath);

                foreach (ZipArchiveEntry entry in zip.Entries)
                {
                    Console.WriteLine(entry.FullName + " " + Path.GetPathRoot(entry.FullName));
                    zipPaths.Add(entry.FullName);
                    //This is for files only
                    if (entry.FullName.EndsWith(".duf", StringComparison.OrdinalIgnoreCase))
                    {
                        // The entry is buffered, and the stream returned by SafeReader.ReadFile is
                        // what gets parsed as JSON.
                        MemoryStream ms = new MemoryStream();
                        using (Stream es = entry.Open())
                        {
                            es.CopyTo(ms);
                        }
                        ms = SafeReader.ReadFile(ms);

                        DazObject dazFileObject = JsonAccess.ReadFromJSONStream<DazObject>(ms);
                        // Inside an archive the path is the entry's relative name; for a plain
                        // .duf it is the full file path.
                        dazFileObject.filePath = entry.FullName;
                        // Unsupported asset types give null and the file is skipped.
                        dufFile = CreateDufFile(dazFileObject);

                        if (dufFile != null)
                        {
                            // Assets of this DufFile resolve their references through this
                            // instance's lookup order.
                            dufFile.LoadFile = LoadFile;
                            dufFile.GetFilePath = GetFilePath;
                            dufFiles.Add(dufFile);
                        }
                    }
                }
            }
            else if (extension == ".duf")
            {
                isZip = false;

                if (File.Exists(filePath))
                {
                    MemoryStream ms = new MemoryStream();
                    using (FileStream fs = File.OpenRead(filePath))
                    {
                        fs.CopyTo(ms);
                    }
                    ms = SafeReader.ReadFile(ms);

                    DazObject dazFileObject = JsonAccess.ReadFromJSONStream<DazObject>(ms);
                    dazFileObject.filePath = filePath;
                    dufFile = CreateDufFile(dazFileObject);

                    if (dufFile != null)
                    {
                        dufFile.LoadFile = LoadFile;
                        dufFile.GetFilePath = GetFilePath;
                        dufFiles.Add(dufFile);
                    }
                }
            }
        }

        /// <summary>
        /// Exact, case-sensitive match on the asset_info type: "preset_material" gives a texture
        /// DufFile, "character" a character DufFile, anything else null.
        /// </summary>
        private DufFile CreateDufFile(DazObject dazObject)
        {
            if (dazObject.AssetInfo.Type == "preset_material")
            {
                return new DufFileTexture(dazObject);
            }
            else if (dazObject.AssetInfo.Type == "character")
            {
                return new DufFileCharacter(dazObject);
            }
            return null;
        }

        /// <summary>
        /// Only the source archive is closed here; Process disposes the output archive and stream.
        /// </summary>
        public void Dispose()
        {
            if (zip != null)
                zip.Dispose();
        }
        //Returns a usable path that contains a reference to an asset
        public string GetFilePath(string reference)
        {
            // Reference is unescaped first, so "%20" becomes a space. The first zip entry whose
            // "/"-prefixed name contains the reference wins: "/data/a/b.dsf" matches entry
            // "data/a/b.dsf" and returns "data/a/b.dsf". An empty string means nothing was found.
            reference = Uri.UnescapeDataString(reference);

            if (isZip)
            {
                foreach (string path in zipPaths)
                {
                    string checkReference = "/" + path;
                    // This is a case-sensitive substring test, so a short reference can match a
                    // longer entry path, and archive order decides.
                    if (checkReference.Contains(reference) && zip != null)
                    {
                        ZipArchiveEntry entry = zip.GetEntry(path);
                        if (entry != null)
                        {
                            return entry.FullName;
                        }
                    }
                }
            }

            foreach (string contentPath in contentPaths)
            {
                string checkReference = contentPath + reference;
                if (File.Exists(checkReference))
                {
                    return checkReference;
                }
            }

            if (File.Exists(reference))
            {
                return reference;
            }
            return string.Empty;
        }

        /// <summary>
        /// Uses the same lookup order as GetFilePath, but the zip match ignores case. The caller
        /// gets the stream returned by SafeReader.ReadFile, or null when nothing matches.
        /// </summary>
        public MemoryStream? LoadFile(string reference)
        {
            reference = Uri.UnescapeDataString(reference);
            MemoryStream ms = new MemoryStream();

            //First check all the zip paths if we are a zip
            if (isZip)
            {
                foreach (string path in zipPaths)
                {
                    string checkReference = "/" + path;
                    // The method returns at the first matching path, even if GetEntry yields
                    // nothing.
                    if (checkReference.Contains(reference, StringComparison.OrdinalIgnoreCase) && zip != null)
                    {
                        ZipArchiveEntry entry = zip.GetEntry(path);
                        if (entry != null)
                        {
                            using (Stream es = entry.Open())
                            {
                                es.CopyTo(ms);
                            }
                        }
                        // Rewound so SafeReader reads the copied entry from its start.
                        ms.Position = 0;
                        return SafeReader.ReadFile(ms);
                    }
                }
            }

            //Second check all the content folders
            foreach (string contentPath in contentPaths)
            {
                string checkReference = contentPath + reference;
                if (File.Exists(checkReference))
                {

                    using (FileStream fs = File.OpenRead(checkReference))
                    {
                        fs.CopyTo(ms);
                    }
                    return SafeReader.ReadFile(ms);
                }
            }

            //Finally check the actual reference
            if (File.Exists(reference))
            {
                using (FileStream fs = File.OpenRead(reference))
                {
                    fs.CopyTo(ms);
                }
                return SafeReader.ReadFile(ms);
            }

            return null;
        }

        /// <summary>
        /// Reads NumContentDirs and ContentDir0 to ContentDirN-1 from the current user's Daz Studio
        /// 4 key. Missing values are skipped, and any exception, including a value of an unexpected
        /// type, is logged rather than thrown.
        /// </summary>
        private void GetDazContentPaths()
        {
            try
            {
                string studioReg = "Software\\DAZ\\Studio4";
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(studioReg))
                {
                    if (key != null)
                    {
                        int? numPaths = (int?)key.GetValue("NumContentDirs", 0);
                        Log("Found " + numPaths + " Daz content paths");
                        // A null count makes the comparison false, so no paths are read.
                        for (int i = 0; i < numPaths; i++)
                        {
                            string value = (string)key.GetValue("ContentDir" + i);
                            if (value != null)
                            {
                                contentPaths.Add(value);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Log("Error getting Daz Content Paths:", e);
            }
        }

        private void Log(string message)
        {
            Results.Add(Logger.Instance.Write(message));
        }

        private void Log(string message, Exception ex)
        {
            Results.Add(Logger.Instance.Write(message, ex));
        }

        /// <summary>
        /// Must run before each conversion. Setting -1 forces the error level back to 0, because
        /// the setter ignores values that are not higher.
        /// </summary>
        private void Reset()
        {
            Percentage = 0;

            ErrorLevel = -1;


            Results.Clear();
            Finished = false;

            varStream = new MemoryStream();
            // leaveOpen keeps varStream usable after varZip is disposed, which writes the finished
            // archive into the stream.
            varZip = new ZipArchive(varStream, ZipArchiveMode.Update, true);
        }

        /// <summary>
        /// Steps run one after another on the thread pool: preprocess all DufFiles, count their
        /// assets, convert, store meta, validate, then save or discard.
        /// </summary>
        public async Task Process()
        {

            var sw = new Stopwatch();
            sw.Start();

            Reset();



            foreach (DufFile dufFile in dufFiles)
            {
                await Task.Run(() => PreProcessDuf(dufFile));
            }

            // Counted only after every preprocessing task has completed.
            TotalFileCount = dufFiles.SelectMany(x => x.Assets).Count();

            foreach (DufFile dufFile in dufFiles)
            {
                await Task.Run(() => ProcessDuf(dufFile));
            }

            await Task.Run(() => StoreMeta());

            if (ValidateVAR())
            {
                // The archive must be disposed before saving so its central directory is in
                // varStream.
                varZip?.Dispose();
                SaveMemoryStreamAsZip(varStream);
                varStream.Dispose();
            }
            else
            {
                ErrorLevel = 3;
                Log("Var not saved. No G2 figures found");
                varZip?.Dispose();
                varStream?.Dispose();
            }

            sw.Stop();
            // Prepended so it is the first result line; 3.042 seconds is shown as "03:042".
            Results.Insert(0, $"Created VAR in {(int)sw.Elapsed.TotalSeconds:D2}:{sw.Elapsed.Milliseconds:D3} Sec:Ms");

            Finished = true;
        }

        /// <summary>
        /// True only if some entry sits directly in a Saves/scene folder. "Saves/scene/x.json"
        /// passes, but "Saves/scene/Bob/x.json" does not, because "Saves/scene/x.json" is not in
        /// its path.
        /// </summary>
        private bool ValidateVAR()
        {
            return varZip.Entries.Any(x => x.FullName.Contains("Saves/scene/" + x.Name));
        }

        private void StoreMeta()
        {

            // Runs after all assets are written, because ConvertToVAM is given the filled output
            // archive.
            AssetMeta meta = new AssetMeta("./Assets/meta.json", Settings.Default.CreatorNameSetting, PackageName);
            string path = meta.GetVarFormatedPath();
            MemoryStream ms = meta.ConvertToVAM(varZip);
            AddVarEntry(ms, path);
        }

        private void PreProcessDuf(DufFile duf)
        {
            // The package name is set as the character name before the DufFile processes itself.
            duf.CharacterName = PackageName;
            duf.ProcessDuf();
        }


        private void ProcessDuf(DufFile duf)
        {

            // A non-Genesis-2 file raises the error level to at least 1 and adds none of its
            // assets or results.
            if (!duf.IsG2)
            {
                ErrorLevel = 1;
                Log("Skipped non Genesis 2 Duf file. " + duf.sourceFile.filePath);
                return;
            }
            //First Morphs
            foreach (AssetMorph asset in duf.Assets.OfType<AssetMorph>().ToList())
            {

                string path = asset.GetVarFormatedPath();

                var vmi = asset.GetVMI();
                // A morph is written only when both parts exist; the vmb entry reuses the vmi path
                // with its extension changed.
                MemoryStream? vmb = asset.GetVMB();

                if (vmi != null && vmb != null)
                {
                    AddVarEntry(vmi, path);

                    path = Path.ChangeExtension(path, "vmb");
                    AddVarEntry(vmb, path);
                }
            }
            //Second scenes
            foreach (AssetScene asset in duf.Assets.Where(x => x.GetType() == typeof(AssetScene)))
            {
                string path = asset.GetVarFormatedPath();
                // Scenes load through the DufFile's own LoadReference, while skins and textures
                // use this instance's LoadFile.
                MemoryStream? sceneFile = duf.LoadReference(asset.InFilePath);
                MemoryStream result = asset.ConvertToVAM(sceneFile, duf.vamUVSet, duf.Assets);

                if (result != null)
                    AddVarEntry(result, path);

                // Only source streams are disposed here; AddVarEntry disposes each result it
                // writes.
                if (sceneFile != null)
                    sceneFile.Dispose();
            }

            foreach (AssetSceneThumb asset in duf.Assets.Where(x => x.GetType() == typeof(AssetSceneThumb)))
            {
                string path = asset.GetVarFormatedPath(PackageName);

                MemoryStream result = asset.GetImage(this);

                if (result != null)
                    AddVarEntry(result, path);
            }

            //Fourth Skins
            foreach (AssetPresetSkin asset in duf.Assets.OfType<AssetPresetSkin>().ToList())
            {
                string path = asset.GetVarFormatedPath();
                MemoryStream? skinFile = LoadFile(asset.InFilePath);
                MemoryStream? result = asset.ConvertToVAM(skinFile, duf.vamUVSet, duf.Assets);

                if (result != null)
                    AddVarEntry(result, path);

                if (skinFile != null)
                    skinFile.Dispose();
            }

            foreach (AssetPresetSkinThumb asset in duf.Assets.OfType<AssetPresetSkinThumb>().ToList())
            {
                string path = asset.GetVarFormatedPath(PackageName);

                MemoryStream? result = asset.GetImage(this);
                // A null image skips the write, but progress is still updated.
                AddVarEntry(result, path);
            }

            //Copy all textures that havent been copied
            foreach (AssetTexture asset in duf.Assets.OfType<AssetTexture>().ToList())
            {
                string path = asset.GetVarFormatedPath(duf.CharacterName, false);

                string textureFilepath = Path.GetFileName(asset.InFilePath);

                // Skipped if any entry already ends with the same file name, ignoring case and
                // folder, so two different "skin.jpg" files produce a single entry.
                if (!varZip.Entries.Any(x => x.FullName.EndsWith(textureFilepath, StringComparison.OrdinalIgnoreCase)))
                {
                    MemoryStream result = LoadFile(asset.InFilePath);
                    AddVarEntry(result, path);
                }
            }

            Results.AddRange(duf.Results);

            foreach (AssetBase asset in duf.Assets)
            {
                Results.AddRange(asset.Results);
            }

        }


        private void AddVarEntry(MemoryStream m, string entryName)
        {
            // Computed from the count before this entry is added: 15 entries of 60 total gives 25.
            int currentPercentage = (int)Math.Round((double)(varZip.Entries.Count * 100) / TotalFileCount);

            // Invoke blocks the worker thread until the UI thread has set the value.
            Application.Current.Dispatcher.Invoke(() =>
            {
                Percentage = currentPercentage;
            });

            if (m != null)
            {
                // Stored uncompressed, and the stream is disposed after writing, so callers must
                // not reuse it.
                var entry = varZip.CreateEntry(entryName, CompressionLevel.NoCompression);

                using (var stream = entry.Open())
                {
                    m.WriteTo(stream);
                }
                m.Dispose();
            }
        }

        private void SaveMemoryStreamAsZip(MemoryStream output)
        {
            try
            {
                // With creator "Bob" and package "Hair", this gives "Bob.Hair.1.var" inside the
                // VaM path setting.
                string savePath = $"{Settings.Default.PathToVAMSetting}/{Settings.Default.CreatorNameSetting}.{PackageName}.1.var";
                if (CanSave(savePath))
                {
                    using (FileStream fs = new FileStream(savePath, FileMode.Create))
                    {
                        output.WriteTo(fs);
                        fs.Flush();
                    }
                    Log("Var file saved at " + savePath);
                }
                else
                {
                    // A declined overwrite sets the error level to 2 and writes nothing.
                    ErrorLevel = 2;
                    Log("Var file already exists at " + savePath);
                    Log("User chose not to overwrite file.");
                    return;
                }
            }
            catch (Exception e)
            {
                //write it to results
                Log("Error Saving VAR " + e.Message);
            }
            finally
            {
                // The output stream is disposed on every path, including the early return.
                output?.Dispose();
            }
        }

        private bool CanSave(string path)
        {
            if (File.Exists(path))
            {
                // Without a dialog, an existing file is never overwritten.
                return OverwriteDialog?.Invoke(this) ?? false;
            }
            return true;
        }



    }
}
