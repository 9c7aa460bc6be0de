/*
 * Builds file and folder paths under the user's application data folders and prepares them for use
 * by creating missing folders and, on request, removing an existing file or choosing a free
 * numbered name. Most paths start from the roaming ApplicationData folder and a product folder
 * taken from a resource value, which ConfigAppDomain keys can replace; some add a sub-product
 * folder the same way. The serialization helpers resolve a path through these methods first and
 * then hand it to Serializer. The library-path helpers read a Revit application's library path
 * dictionary, edit it, and write it back. SetLibraryPaths first clears older entries through
 * RemoveFromLibraryPath.
 */
using System.Collections.Generic;
using System.IO;
using ElmeTo.Utilities.FileUtils;
using ElmeTo.Utilities.Properties;
using ElmeTo.Utilities.SerializationUtils;

namespace ElmeTo.Utilities.AppDomainUtils
{
    public class ApplicationData
    {
        #region Files, folders and paths handling
        /// <summary>
        /// Resolves FileName to ApplicationData\product\subProduct\FileName, creating every missing
        /// folder on the way, then applies fileExistsAction. The folders are created for every
        /// action, including None. Any subfolders inside FileName are created as well.
        /// </summary>
        public static string GetFileName(string FileName, ApplicationData.FileExistsAction fileExistsAction)
        {
            // Correct file name
            FileName = StringUtils.PrepareFileName(FileName);

            string appDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

            string product = Resources.ApplicationData_ProductF57;
            string subProduct = Resources.ApplicationData_SubProductF57;

            // Each resource value is passed to ConfigAppDomain.GetValue along with its key, and
            // the returned value replaces it.
            product = ConfigAppDomain.GetValue("ApplicationData_ProductF57", product);
            subProduct = ConfigAppDomain.GetValue("ApplicationData_SubProductF57", subProduct);

            // In this mode the sub-product comes from its own key. That lookup is given the
            // resource default, not the value configured just above, so the earlier
            // ApplicationData_SubProductF57 setting is not carried into it.
            if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
            {
                subProduct = ConfigAppDomain.GetValue("ApplicationData_SubProductF57StaticFolder", Resources.ApplicationData_SubProductF57);
            }

            // This lookup comes last and is given the current value, so whatever it returns is the
            // sub-product used in the path.
            subProduct = ConfigAppDomain.GetValue("ApplicationData_SubProductF57_HACK", subProduct);

            // FileName may carry its own subfolders. Combining first and then splitting the name
            // off moves them into FileFolder. For product "P", subProduct "S" and FileName
            // "cfg\a.xml", FilePath is "P\S\cfg\a.xml", FileNameOriginal is "a.xml" and FileFolder
            // becomes "P\S\cfg".
            string FileFolder = Path.Combine(product, subProduct);
            string FilePath = Path.Combine(FileFolder, FileName);
            string FileNameOriginal = Path.GetFileName(FilePath);
            FileFolder = Path.GetDirectoryName(FilePath);
            string folderPath = Path.Combine(appDataFolder, FileFolder);

            if (!Directory.Exists(folderPath))
            {
                // The relative folder is split on backslashes, and each level is created in order
                // under appDataFolder when it is missing.
                string[] folders = FileFolder.Split('\\');
                string currentFolder = appDataFolder;
                foreach (string folder in folders)
                {
                    currentFolder = Path.Combine(currentFolder, folder);

                    if (!Directory.Exists(currentFolder))
                    {
                        Directory.CreateDirectory(currentFolder);
                    }
                }
            }

            string FullPath = folderPath + "\\" + FileNameOriginal;
            if (File.Exists(FullPath))
            {
                // None has no case, so an existing file is left alone and its path is returned
                // unchanged.
                switch (fileExistsAction)
                {
                    case ApplicationData.FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(FullPath);
                        break;
                    
                    // The code tries to delete the existing file first. If File.Delete throws, for
                    // example on a file held open, it picks the first free numbered name instead.
                    // With "log.txt" and "log1.txt" both present, the result is "log2.txt".
                    // Path.GetFileNameWithoutExtension drops any folder part of FileName, so the
                    // numbered file stays in folderPath.
                    case ApplicationData.FileExistsAction.DeleteOrAddIndex:
                        {
                            try
                            {
                                File.Delete(FullPath);
                            }
                            catch (System.Exception)
                            {
                                int index = 1;
                                do
                                {
                                    string newFileName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                                    FullPath = Path.Combine(folderPath, newFileName);
                                    index = index + 1;
                                }
                                while (File.Exists(FullPath));
                            }
                        }
                        break;

                    // The existing file is kept, and the numbers are tried from 1 upward until no
                    // file by that name exists. When "log.txt" exists and "log1.txt" does not, the
                    // result is "log1.txt".
                    case ApplicationData.FileExistsAction.AddIndex:
                        {
                            int index = 1;
                            do
                            {
                                string newFileName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                                FullPath = Path.Combine(folderPath, newFileName);
                                index = index + 1;
                            }
                            while (File.Exists(FullPath));
                        }
                        break;
                }
            }
            return FullPath;
        }

        /// <summary>
        /// Same folder creation as GetFileName, but rooted at LocalApplicationData with the
        /// caller's Folder and no product lookup. Only the Delete action has an effect; every other
        /// action returns the path even when the file exists.
        /// </summary>
        public static string GetFileNameInUserLocal(string Folder, string FileName, ApplicationData.FileExistsAction fileExistsAction)
        {
            string appDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);

            string FileFolder = Folder;
            if (!Directory.Exists(Path.Combine(appDataFolder, FileFolder)))
            {
                string[] folders = FileFolder.Split('\\');
                string currentFolder = appDataFolder;
                for (int i = 0; i <= folders.Length - 1; i++)
                {
                    currentFolder = currentFolder + "\\" + folders[i];

                    if (!Directory.Exists(currentFolder))
                    {
                        Directory.CreateDirectory(currentFolder);
                    }
                }
            }

            string FullPath = Path.Combine(Path.Combine(appDataFolder, FileFolder), FileName);
            if (File.Exists(FullPath) && fileExistsAction == ApplicationData.FileExistsAction.Delete)
            {
                InputOutputUtilities.DeleteFile(FullPath);
            }
            return FullPath;
        }

        /// <summary>
        /// Folder is used as given. It is created when missing, and Directory.CreateDirectory
        /// creates any missing parent levels with it. An existing file is then handled through the
        /// same four actions as GetFileName.
        /// </summary>
        public static string GetFileNameInFolder(string FileName, string Folder, ApplicationData.FileExistsAction fileExistsAction)
        {
            if (!Directory.Exists(Folder))
            {
                Directory.CreateDirectory(Folder);
            }

            string FullPath = Folder + "\\" + FileName;
            if (File.Exists(FullPath))
            {
                switch (fileExistsAction)
                {
                    case ApplicationData.FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(FullPath);
                        break;

                    case ApplicationData.FileExistsAction.DeleteOrAddIndex:
                        {
                            try
                            {
                                File.Delete(FullPath);
                            }
                            catch (System.Exception)
                            {
                                int index = 1;
                                do
                                {
                                    string newFileName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                                    FullPath = Path.Combine(Folder, newFileName);
                                    index = index + 1;
                                }
                                while (File.Exists(FullPath));
                            }
                        }
                        break;

                    case ApplicationData.FileExistsAction.AddIndex:
                        {
                            int index = 1;
                            do
                            {
                                string newFileName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                                FullPath = Path.Combine(Folder, newFileName);
                                index = index + 1;
                            }
                            while (File.Exists(FullPath));
                        }
                        break;
                }
            }
            return FullPath;
        }

        /// <summary>
        /// Returns only the product folder name, after any configured replacement. It is not a full
        /// path.
        /// </summary>
        public static string GetToolNameFolderName()
        {
            string product = Resources.ApplicationData_ProductF57;
            product = ConfigAppDomain.GetValue("ApplicationData_ProductF57", product);

            return product;
        }

        /// <summary>
        /// Creates each missing backslash-separated level of FolderName under Folder, then returns
        /// the combined path.
        /// </summary>
        public static string GetFolderNameInFolder(string FolderName, string Folder, ApplicationData.FileExistsAction fileExistsAction)
        {
            string folderPath = Path.Combine(Folder, FolderName);

            if (!Directory.Exists(folderPath))
            {
                string[] folders = FolderName.Split('\\');
                string currentFolder = Folder;
                for (int i = 0; i <= folders.Length - 1; i++)
                {
                    currentFolder = currentFolder + "\\" + folders[i];

                    if (!Directory.Exists(currentFolder))
                    {
                        Directory.CreateDirectory(currentFolder);
                    }
                }
            }

            return folderPath;
        }

        /// <summary>
        /// Like GetFileName, but the file sits directly in ApplicationData\product with no
        /// sub-product folder. FileName is used without preparation, and no subfolders inside it
        /// are created.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, ApplicationData.FileExistsAction fileExistsAction)
        {
            string appDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

            string product = Resources.ApplicationData_ProductF57;
            product = ConfigAppDomain.GetValue("ApplicationData_ProductF57", product);

            string FileFolder = Path.Combine(appDataFolder, product);
            if (!Directory.Exists(FileFolder))
            {
                // product itself may contain backslashes, so each of its levels is created under
                // appDataFolder.
                string[] folders = product.Split('\\');
                string currentFolder = appDataFolder;
                for (int i = 0; i <= folders.Length - 1; i++)
                {
                    currentFolder = currentFolder + "\\" + folders[i];

                    if (!Directory.Exists(currentFolder))
                    {
                        Directory.CreateDirectory(currentFolder);
                    }
                }
            }

            string FullPath = FileFolder + "\\" + FileName;
            if (File.Exists(FullPath))
            {
                switch (fileExistsAction)
                {
                    case ApplicationData.FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(FullPath);
                        break;

                    case ApplicationData.FileExistsAction.DeleteOrAddIndex:
                        {
                            try
                            {
                                File.Delete(FullPath);
                            }
                            catch (System.Exception)
                            {
                                int index = 1;
                                do
                                {
                                    string newFileName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                                    FullPath = Path.Combine(FileFolder, newFileName);
                                    index = index + 1;
                                }
                                while (File.Exists(FullPath));
                            }
                        }
                        break;

                    case ApplicationData.FileExistsAction.AddIndex:
                        {
                            int index = 1;
                            do
                            {
                                string newFileName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                                FullPath = Path.Combine(FileFolder, newFileName);
                                index = index + 1;
                            }
                            while (File.Exists(FullPath));
                        }
                        break;
                }
            }
            return FullPath;
        }

        /// <summary>
        /// Resolves product and sub-product like GetFileName, but without the mode-specific
        /// static-folder key, so in that mode the two can point to different folders. Nothing is
        /// created.
        /// </summary>
        public static string GetApplicationDataAndToolFolder()
        {
            string appDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

            string product = Resources.ApplicationData_ProductF57;
            string subProduct = Resources.ApplicationData_SubProductF57;

            product = ConfigAppDomain.GetValue("ApplicationData_ProductF57", product);
            subProduct = ConfigAppDomain.GetValue("ApplicationData_SubProductF57", subProduct);

            subProduct = ConfigAppDomain.GetValue("ApplicationData_SubProductF57_HACK", subProduct);

            string FileFolder = Path.Combine(product, subProduct);
            string FilePath = Path.Combine(appDataFolder, FileFolder);

            return FilePath;
        }

        /// <summary>
        /// The folder is created by default. Pass false to only build the path.
        /// </summary>
        public static string GetFolderInApplicationDataAndToolFolder(string folderName, bool createIfNotExist = true)
        {
            string d = GetApplicationDataAndToolFolder();
            d = Path.Combine(d, folderName);
            if (createIfNotExist && !InputOutputUtilities.DirectoryExists(d))
            {
                InputOutputUtilities.CreateDirectory(d);
            }
            return d;
        }

        /// <summary>
        /// Uses the product folder plus the caller's toolName and skips the sub-product lookup.
        /// Unlike the parameterless overload, this can create the folder, but only when asked.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string toolName, bool createIfNotExist = false)
        {
            string appDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

            string product = Resources.ApplicationData_ProductF57;
            product = ConfigAppDomain.GetValue("ApplicationData_ProductF57", product);

            string FileFolder = Path.Combine(product, toolName);
            string FilePath = Path.Combine(appDataFolder, FileFolder);

            if (createIfNotExist)
            {
                if (!InputOutputUtilities.DirectoryExists(FilePath))
                {
                    InputOutputUtilities.CreateDirectory(FilePath);
                }
            }

            return FilePath;
        }

        /// <summary>
        /// Both folder names come from the caller, so no resource or configured value is involved.
        /// Nothing is created.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string t4rName, string toolWithVersionName)
        {
            string appDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

            string FileFolder = Path.Combine(t4rName, toolWithVersionName);
            string FilePath = Path.Combine(appDataFolder, FileFolder);

            return FilePath;
        }

        /// <summary>
        /// Root product folder under roaming ApplicationData. It is not created.
        /// </summary>
        public static string GetApplicationData()
        {
            string appDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

            string product = Resources.ApplicationData_ProductF57;
            product = ConfigAppDomain.GetValue("ApplicationData_ProductF57", product);

            return Path.Combine(appDataFolder, product);
        }

        /// <summary>
        /// SubProducts is folders under ApplicationData\productName
        /// </summary>
        public static string GetFileName(string FileName, bool DeleteIfExist)
        {
            // true maps to Delete and false to None. The index-based actions cannot be reached
            // through this overload.
            return GetFileName(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
        }

        /// <summary>
        /// SubProducts is folders under ApplicationData\productName
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, bool DeleteIfExist)
        {
            return GetFileNameInToolsFolder(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
        }

        /// <summary>
        /// Builds the path only. Nothing is created and no configured value is consulted.
        /// </summary>
        public static string GetFolderPath(string productFolder, string subProductFolder)
        {
            string relativePath = Path.Combine(productFolder, subProductFolder);
            string appDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            return Path.Combine(appDataFolder, relativePath);
        }

        /// <summary>
        /// None leaves an existing file alone. Delete removes it. DeleteOrAddIndex tries to remove
        /// it and falls back to the next free numbered name when removal throws. AddIndex keeps it
        /// and always picks the next free numbered name.
        /// </summary>
        public enum FileExistsAction
        {
            None,
            Delete,
            DeleteOrAddIndex,
            AddIndex
        }
        #endregion

        #region Serialization and deserialization
        public static void SerializeXml(object oSerializationObject, string sFileName)
        {
            // Resolving with Delete creates the folders and removes any previous file before
            // Serializer writes.
            string filePath = GetFileName(sFileName, FileExistsAction.Delete);
            Serializer.SerializeXml(oSerializationObject, filePath);
        }

        /// <summary>
        /// Uses the caller's product and sub-product folders, not the configured ones. Each missing
        /// level is created before GetFullPath removes any existing file.
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string sFileName, string productFolder, string subProductFolder)
        {
            string relativePath = Path.Combine(productFolder, subProductFolder);
            string appDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

            string full = Path.Combine(appDataFolder, relativePath);

            if (!Directory.Exists(full))
            {
                string[] folders = relativePath.Split('\\');
                string currentFolder = appDataFolder;
                foreach (string folder in folders)
                {
                    currentFolder = currentFolder + "\\" + folder;

                    if (!Directory.Exists(currentFolder))
                    {
                        Directory.CreateDirectory(currentFolder);
                    }
                }
            }

            string pathFull = GetFullPath(full, sFileName, FileExistsAction.Delete);

            Serializer.SerializeXml(oSerializationObject, pathFull);
        }

        public static void DeleteFile(string sFileName)
        {
            // Resolving with Delete already removes an existing file and creates the folder chain.
            // The returned path is then passed on to InputOutputUtilities.DeleteFile.
            InputOutputUtilities.DeleteFile(GetFileName(sFileName, FileExistsAction.Delete));
        }

        public static object DeserializeXml(System.Type oSerializationClass, string sFileName)
        {
            // Even with None, GetFileName creates the folder chain. A missing file then yields
            // null, while errors from Serializer propagate.
            string filePath = GetFileName(sFileName, FileExistsAction.None);
            if (File.Exists(filePath))
            {
                return Serializer.DeserializeXml(oSerializationClass, filePath);
            }
            else
            {
                return null;
            }
        }

        public static object DeserializeXml(System.Type oSerializationClass, string sFileName, string productFolder, string subProductFolder)
        {
            string relativePath = Path.Combine(productFolder, subProductFolder);
            string full = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), relativePath);
            // Unlike the overload above, this creates no folders. A missing file yields null.
            string pathFull = GetFullPath(full, sFileName, FileExistsAction.None);
            if (File.Exists(pathFull))
            {
                return Serializer.DeserializeXml(oSerializationClass, pathFull);
            }
            else
            {
                return null;
            }
        }

        public static string GetFilePath(string sFileName, string productFolder, string subProductFolder)
        {
            string relativePath = Path.Combine(productFolder, subProductFolder);
            string full = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), relativePath);
            // Only builds the path. Nothing is created or deleted.
            return GetFullPath(full, sFileName, FileExistsAction.None);
        }

        /// <summary>
        /// Joins folder and FileName with a backslash and applies fileExistsAction exactly as
        /// GetFileName does, but never creates the folder. A missing folder simply means no file
        /// exists, so the path comes back unchanged.
        /// </summary>
        public static string GetFullPath(string folder, string FileName, FileExistsAction fileExistsAction)
        {
            string FullPath = folder + "\\" + FileName;
            if (File.Exists(FullPath))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(FullPath);
                        break;

                    case FileExistsAction.DeleteOrAddIndex:
                        {
                            try
                            {
                                File.Delete(FullPath);
                            }
                            catch (System.Exception)
                            {
                                int index = 1;
                                do
                                {
                                    string newFileName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                                    FullPath = Path.Combine(folder, newFileName);
                                    index = index + 1;
                                }
                                while (File.Exists(FullPath));
                            }
                        }
                        break;

                    case FileExistsAction.AddIndex:
                        {
                            int index = 1;
                            do
                            {
                                string newFileName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                                FullPath = Path.Combine(folder, newFileName);
                                index = index + 1;
                            }
                            while (File.Exists(FullPath));
                        }
                        break;
                }
            }
            return FullPath;
        }

        #endregion

        #region Config file extentions
        /// <summary>
        /// Uses the resource values directly, without configured replacements. It writes and
        /// deletes a probe file in ApplicationData\product\subProduct when that folder exists, or
        /// in ApplicationData itself otherwise. Any exception, including one from deleting the
        /// probe, gives false.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder()
        {
            string appDataFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

            string FileFolder = Path.Combine(Resources.ApplicationData_ProductF57, Resources.ApplicationData_SubProductF57);
            string dirPath = Path.Combine(appDataFolder, FileFolder);

            string FilePath = dirPath + "\\" + ("test_Permissions.txt");
            if (Directory.Exists(dirPath))
            {
                try
                {
                    using (FileStream fs = new FileStream(FilePath, FileMode.Create))
                    {
                        using (TextWriter writer = new StreamWriter(fs))
                        {
                            writer.WriteLine("some text");
                        }
                    }
                    File.Delete(FilePath);
                }
                catch (System.UnauthorizedAccessException)
                {
                    return false;
                }
                catch (System.Exception)
                {
                    return false;
                }
            }
            else
            {
                FilePath = appDataFolder + "\\" + ("test_Permissions.txt");
                try
                {
                    using (FileStream fs = new FileStream(FilePath, FileMode.Create))
                    {
                        using (TextWriter writer = new StreamWriter(fs))
                        {
                            writer.WriteLine("sometext");
                        }
                    }
                    File.Delete(FilePath);
                }
                catch (System.UnauthorizedAccessException)
                {
                    return false;
                }
                catch (System.Exception)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Probes the given folder the same way. When the folder does not exist, nothing is tried
        /// and true is returned.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder(string folder)
        {
            string FilePath = folder + "\\" + "test_Permissions.txt";
            if (Directory.Exists(folder))
            {
                try
                {
                    using (FileStream fs = new FileStream(FilePath, FileMode.Create))
                    {
                        using (TextWriter writer = new StreamWriter(fs))
                        {
                            writer.WriteLine("some text");
                        }
                    }
                    File.Delete(FilePath);
                }
                catch (System.UnauthorizedAccessException)
                {
                    return false;
                }
                catch (System.Exception)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// With catchExceptions, any failure, including a malformed file, yields null, so callers
        /// cannot tell a missing file from an unreadable one; without it the failure is thrown.
        /// </summary>
        public static object DeserializeXml(System.Type oSerializationClass, string sFileName, bool catchExceptions)
        {
            try
            {
                // GetFileName with None still creates the folder chain, even when the file turns
                // out to be missing.
                string filePath = GetFileName(sFileName, FileExistsAction.None);
                if (File.Exists(filePath))
                {
                    return Serializer.DeserializeXml(oSerializationClass, filePath);
                }
                else
                {
                    return null;
                }
            }
            catch (System.Exception) when (catchExceptions)
            {
                return null;
            }
        }
        #endregion

        #region For InfoPanel component
        /// <summary>
        /// The full path is used as given, with no folder creation. A missing file yields null, and
        /// the check flag is handed on to Serializer unchanged.
        /// </summary>
        public static object DeserializeXmlFromPath(System.Type oSerializationClass, string fullPath, bool useCanDeserializeToCheck = false)
        {
            if (File.Exists(fullPath))
            {
                return Serializer.DeserializeXml(oSerializationClass, fullPath, useCanDeserializeToCheck:useCanDeserializeToCheck);
            }

            return null;
        }

        public static string GetFilePath(string sFileName)
        {
            // Creates the folder chain but never touches an existing file.
            return GetFileName(sFileName, FileExistsAction.None);
        }

        /// <summary>
        /// Copy then delete rather than move; a failure is thrown to the caller, and a failed
        /// delete can leave both files in place.
        /// </summary>
        public static void RenameFile(string pathOld, string pathNew)
        {
            string oldFullName = GetFileName(pathOld, FileExistsAction.None);
            // The target is resolved with Delete so that File.Copy, which throws when its
            // destination exists, can write it.
            string newFullName = GetFileName(pathNew, FileExistsAction.Delete);
            // Copy to new file
            File.Copy(oldFullName, newFullName);
            // Delete old file
            File.Delete(oldFullName);
        }

        public static void SerializeXmlWithPath(object oSerializationObject, string fullPath)
        {
            Serializer.SerializeXml(oSerializationObject, fullPath);
        }

        /// <summary>
        /// Writes to a temporary file, stamps it with the original creation and last-write times,
        /// then copies it over fullPath. Both times are read before anything is written, while
        /// fullPath still holds the old file. If any step throws, the object is serialized straight
        /// to fullPath, and the original dates are not carried over.
        /// </summary>
        public static void SerializeXmlWithPreservedDates(object oSerializationObject, string fullPath)
        {
            if (File.Exists(fullPath))
            {
                try
                {
                    string tempFile = FileNameUtils.GetFileTempName(fullPath);

                    System.DateTime lastWriteTime = FileInfoUtils.GetLastWriteTime(fullPath);
                    System.DateTime creationTime = FileInfoUtils.GetCreationTime(fullPath);

                    // Serialize to temporary file.
                    Serializer.SerializeXml(oSerializationObject, tempFile);

                    FileInfoUtils.SetCreationTime(tempFile, creationTime);
                    FileInfoUtils.SetLastWriteTime(tempFile, lastWriteTime);

                    InputOutputUtilities.CopyFile(tempFile, fullPath);
                    InputOutputUtilities.DeleteFile(tempFile);
                }
                catch
                {
                    Serializer.SerializeXml(oSerializationObject, fullPath);
                }
            }
            else
            {
                Serializer.SerializeXml(oSerializationObject, fullPath);
            }
        }

        #region Section added for CORE library PATHS HANDLING
        /// <summary>
        /// Every exception from the delete is swallowed, so a file that cannot be removed goes
        /// unreported.
        /// </summary>
        public static void DeleteFileByFullPath(string fullPath)
        {
            try
            {
                File.Delete(fullPath);
            }
            catch (System.Exception)
            {
            }
        }

        public static string CopyFile2IsolatedStorage(string sourceFullFileName, string destinationFileName)
        {
            // Passing true deletes any file already at the destination, so File.Copy does not fail
            // on an existing target. This also creates the folder chain.
            string newFullPath = GetFileName(destinationFileName, true);

            try
            {
                File.Copy(sourceFullFileName, newFullPath);
                return newFullPath;
            }
            catch
            {

            }

            // Any copy failure is swallowed and reported only as an empty string, so callers must
            // check for it.
            return string.Empty;
        }
        #endregion
        #endregion

        #region Section added for Unified Application Libraries to handle the PATHS
        /// <summary>
        /// Registers libraryPath under "T4B " plus displayName. Entries stored under the plain name
        /// and under the "T4B " and "T4R " prefixes are removed first. The dictionary is then read
        /// again, and any edit is written back with SetLibraryPaths.
        /// </summary>
        public static void SetLibraryPaths(Autodesk.Revit.UI.UIControlledApplication application, string displayName, string libraryPath)
        {
            // before adding the folder we have to remove if it was added previously as we do not know 
            // the id of the panel that has already been cretaed
            RemoveFromLibraryPath(application, displayName);
            // The returned dictionary only affects the application once it is passed back to
            // SetLibraryPaths.
            IDictionary<string, string> LibraryPathList = application.ControlledApplication.GetLibraryPaths();
            displayName = "T4B " + displayName;

            // handles patching changes (libraryPath) or multiple versions (displayname)
            foreach (System.Collections.Generic.KeyValuePair<string, string> keyValuePair in LibraryPathList)
            {
                string key = keyValuePair.Key;
                string value = keyValuePair.Value;

                // key got found
                if (key.Equals(displayName))
                {
                    // An entry that already holds the same path is left as it is and nothing is
                    // written back.
                    if (!value.Equals(libraryPath))
                    {
                        LibraryPathList.Remove(keyValuePair);
                        LibraryPathList.Add(displayName, libraryPath);
                        application.ControlledApplication.SetLibraryPaths(LibraryPathList);
                    }
                    return;
                }
            }

            // key not found: add to library path list
            LibraryPathList.Add(displayName, libraryPath);
            application.ControlledApplication.SetLibraryPaths(LibraryPathList);
        }

        public static void RemoveLibraryPath(Autodesk.Revit.UI.UIControlledApplication application, string displayName, string libraryPath)
        {
        }

        /// <summary>
        /// Removes the entries under the plain name, "T4B " plus the name, and "T4R " plus the
        /// name, whichever are present. The dictionary is written back only when at least one was
        /// removed, and every exception is swallowed.
        /// </summary>
        public static void RemoveFromLibraryPath(Autodesk.Revit.UI.UIControlledApplication application, string displayName)
        {
            try
            {                
                IDictionary<string, string> dict = application.ControlledApplication.GetLibraryPaths();

                string prefixedName = "T4B " + displayName;
                bool removed = false;
                if (dict.ContainsKey(displayName))
                {
                    dict.Remove(displayName);
                    removed = true;
                }
                if (dict.ContainsKey(prefixedName))
                {
                    dict.Remove(prefixedName);
                    removed = true;
                }
                prefixedName = "T4R " + displayName;
                if (dict.ContainsKey(prefixedName))
                {
                    dict.Remove(prefixedName);
                    removed = true;
                }

                if (removed)
                {
                    application.ControlledApplication.SetLibraryPaths(dict);
                }
            }
            catch
            {
            }
        }
        #endregion
    }
}
