/*
 * Resolves file and folder paths under the user's roaming application data folder, and in one
 * method the local one, creating missing folders on the way and applying a FileExistsAction when
 * the target file already exists. Most paths are built from a product folder and a sub-product
 * folder read through ConfigAppDomain.GetValue, with the resource strings as defaults. The
 * AppDomain values must therefore be stored before these methods can resolve to the configured
 * folders. The XML helpers resolve a path with GetFileName or GetFullPath and pass it to
 * Serializer. The library path helpers edit the host's library path dictionary by display name.
 * The class has no fields, so every call reads the environment and the AppDomain values again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using WelleZa.Utilities.FileUtils;
using WelleZa.Utilities.SerializationUtils;
using WelleZa.Utilities.Properties;
using Autodesk.Revit.UI;

namespace WelleZa.Utilities.AppDomainUtils
{
    /// <summary>
    /// Builds paths under the roaming and local per-user application data folders and applies a
    /// FileExistsAction when the target file is already there. Folder names come from values in the
    /// AppDomain, with the resource strings used as fallback.
    /// </summary>
    public class ApplicationData
    {
        /// <summary>
        /// None returns the existing path unchanged. Delete removes the file. AddIndex always picks
        /// a new name. DeleteOrAddIndex deletes the file and falls back to a new indexed name only
        /// if the delete throws.
        /// </summary>
        public enum FileExistsAction
        {
            None,
            Delete,
            DeleteOrAddIndex,
            AddIndex
        }

        /// <summary>
        /// A shortcut that maps true to FileExistsAction.Delete and false to None. An existing file
        /// is either removed or left in place, and its path is returned either way.
        /// </summary>
        public static string GetFileName(string FileName, bool DeleteIfExist)
        {
            return GetFileName(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
        }

        /// <summary>
        /// Uses the same true-to-Delete, false-to-None mapping as GetFileName(string, bool), but
        /// the file is placed directly in the product folder.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, bool DeleteIfExist)
        {
            return GetFileNameInToolsFolder(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
        }

        /// <summary>
        /// Returns the roaming application data folder joined with the product folder and the
        /// sub-product folder. Each comes from the AppDomain value under its key, or from the
        /// resource string if that value is unset. For example, product "P" and sub-product "S"
        /// give roaming\P\S. Nothing is created on disk, and the static-folder key that GetFileName
        /// reads is not consulted here.
        /// </summary>
        public static string GetApplicationDataAndToolFolder()
        {
            string ApplicationData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string ApplicationData_ProductCLT3 = Resources.ApplicationData_ProductCLT3;
            string ApplicationData_SubProductCLT3 = Resources.ApplicationData_SubProductCLT3;
            string folder_ApplicationData_ProductCLT3 = ConfigAppDomain.GetValue("ApplicationData_ProductCLT3", ApplicationData_ProductCLT3);
            string folder_ApplicationData_SubProductCLT3 = ConfigAppDomain.GetValue("ApplicationData_SubProductCLT3", ApplicationData_SubProductCLT3);
            // This override is applied last, so when set it replaces both the resource default and
            // the configured sub-product folder.
            folder_ApplicationData_SubProductCLT3 = ConfigAppDomain.GetValue("ApplicationData_SubProductCLT3_HACK", folder_ApplicationData_SubProductCLT3);//WELLEZA-77
            // Path.Combine discards everything to its left when a right-hand part is rooted, so an
            // absolute value in either setting replaces the folders before it.
            string ToolFolderPath = System.IO.Path.Combine(folder_ApplicationData_ProductCLT3, folder_ApplicationData_SubProductCLT3);
            return System.IO.Path.Combine(ApplicationData, ToolFolderPath);
        }
        /// <summary>
        /// Appends folderName to the folder from GetApplicationDataAndToolFolder() and, by default,
        /// creates it if it is missing. Both the check and the creation go through
        /// InputOutputUtilities.
        /// </summary>
        public static string GetFolderInApplicationDataAndToolFolder(string folderName, bool createIfNotExist = true)
        {
            string ApplicationData = GetApplicationDataAndToolFolder();

            ApplicationData = System.IO.Path.Combine(ApplicationData, folderName);
            if (createIfNotExist && !InputOutputUtilities.DirectoryExists(ApplicationData))
            {
                InputOutputUtilities.CreateDirectory(ApplicationData);
            }
            return ApplicationData;

        }

        /// <summary>
        /// Works like the parameterless overload, except that toolName replaces the sub-product
        /// folder entirely, so neither the sub-product key nor its override is read. Creation is
        /// off by default here, the opposite of GetFolderInApplicationDataAndToolFolder.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string toolName, bool createIfNotExist=false)
        {
            string ApplicationData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string ApplicationData_ProductCLT3 = Resources.ApplicationData_ProductCLT3;
            string folder_ApplicationData_ProductCLT3 = ConfigAppDomain.GetValue("ApplicationData_ProductCLT3", ApplicationData_ProductCLT3);
            string folder_ApplicationData_SubProductCLT3 = toolName;
            string ToolFolderPath = System.IO.Path.Combine(folder_ApplicationData_ProductCLT3, folder_ApplicationData_SubProductCLT3);
            string result = System.IO.Path.Combine(ApplicationData, ToolFolderPath);
            if (createIfNotExist && !InputOutputUtilities.DirectoryExists(result))
            {
                InputOutputUtilities.CreateDirectory(result);
            }
            return result;
        }

        /// <summary>
        /// Creates nothing and ignores the configured product folder. The path is built only from
        /// the two arguments.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string t4rName, string toolWithVersionName)
        {
            // Path.Combine skips an empty argument and throws ArgumentNullException for a null
            // one.
            return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), t4rName, toolWithVersionName);
        }

        /// <summary>
        /// Returns only the product-level folder under roaming application data, resolved the same
        /// way as the first part of GetApplicationDataAndToolFolder(). Nothing is created.
        /// </summary>
        public static string GetApplicationData()
        {
            string ApplicationData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string ApplicationData_ProductCLT3 = Resources.ApplicationData_ProductCLT3;
            string folder_ApplicationData_ProductCLT3 = ConfigAppDomain.GetValue("ApplicationData_ProductCLT3", ApplicationData_ProductCLT3);
            return System.IO.Path.Combine(ApplicationData, folder_ApplicationData_ProductCLT3);
        }

        /// <summary>
        /// Resolves FileName relative to the product and sub-product folders under the roaming
        /// application data folder. Any missing folders are created, including subfolders that are
        /// part of FileName itself.
        /// </summary>
        public static string GetFileName(string FileName, FileExistsAction fileExistsAction)
        {
            // The name is prepared before any path is built, and FileName is reassigned. The
            // indexed names further down are therefore built from the prepared name, not from the
            // caller's original string.
            FileName = StringUtils.PrepareFileName(FileName);
            string ApplicationData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string ApplicationData_ProductCLT3 = Resources.ApplicationData_ProductCLT3;
            string ApplicationData_SubProductCLT3 = Resources.ApplicationData_SubProductCLT3;
            string folder_ApplicationData_ProductCLT3 = ConfigAppDomain.GetValue("ApplicationData_ProductCLT3", ApplicationData_ProductCLT3);
            string folder_ApplicationData_SubProductCLT3 = ConfigAppDomain.GetValue("ApplicationData_SubProductCLT3", ApplicationData_SubProductCLT3);

            // For the CLT, OAK and DOCUMENTATION sub-products the static-folder key takes
            // precedence, but the override read on the next step can still replace it.
            if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation() == true)
            {
                folder_ApplicationData_SubProductCLT3 = ConfigAppDomain.GetValue("ApplicationData_SubProductCLT3StaticFolder", ApplicationData_SubProductCLT3);
            }

            folder_ApplicationData_SubProductCLT3 = ConfigAppDomain.GetValue("ApplicationData_SubProductCLT3_HACK", folder_ApplicationData_SubProductCLT3);//WELLEZA-77

            string ToolFolderPath = System.IO.Path.Combine(folder_ApplicationData_ProductCLT3, folder_ApplicationData_SubProductCLT3);
            // FileName may contain subfolders, so the combined relative path is split into its
            // folder part and its file part. For example, product "P", sub-product "S" and
            // FileName "cfg\a.xml" give directory "P\S\cfg" and file "a.xml".
            string path = System.IO.Path.Combine(ToolFolderPath, FileName);
            string fileNamePath = System.IO.Path.GetFileName(path);
            string directoryPath = System.IO.Path.GetDirectoryName(path);
            // This absolute folder is the one that is checked, created and used as the base of the
            // returned path.
            string outDirectoryPath = System.IO.Path.Combine(ApplicationData, directoryPath);
            if (!Directory.Exists(outDirectoryPath))
            {
                // Folders are created one level at a time from the application data root down. The
                // split uses only a backslash, so a subfolder given with forward slashes is passed
                // to CreateDirectory as a single segment.
                string[] subdirectories = directoryPath.Split(new char[] { '\\' });
                string directory = ApplicationData;
                foreach (string subdirectory in subdirectories)
                {
                    directory = System.IO.Path.Combine(directory, subdirectory);
                    if (!System.IO.Directory.Exists(directory))
                    {
                        Directory.CreateDirectory(directory);
                    }
                }
            }
            // The file path is built by joining with a literal backslash, while the indexed
            // branches below use Path.Combine on the same folder.
            string outFile = outDirectoryPath + @"\" + fileNamePath;
            // When no file exists, the action is not applied and the computed path is returned as
            // it is, even for AddIndex.
            if (System.IO.File.Exists(outFile))
            {
                // None has no case, so it passes through the switch and the existing path is
                // returned unchanged.
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(outFile);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        // File.Delete is called directly here so that its exception reaches the
                        // catch. The Delete case goes through InputOutputUtilities.DeleteFile
                        // instead.
                        try
                        {
                            File.Delete(outFile);
                        }
                        catch (Exception)
                        {
                            // Reached only when the delete throws, for example when another
                            // process holds the file open. The original file then stays, and a
                            // free indexed name is returned in its place.
                            int i = 1;
                            do
                            {
                                // The index is added before the extension and its base name comes
                                // from FileName, not from the resolved path. For example, "a.xml"
                                // becomes "a1.xml", then "a2.xml", until an unused name is found.
                                // The first attempt is 1, never the bare name.
                                string tempFileNamePath = System.IO.Path.GetFileNameWithoutExtension(FileName) + i.ToString() + System.IO.Path.GetExtension(FileName);
                                outFile = System.IO.Path.Combine(outDirectoryPath, tempFileNamePath);
                                i++;
                            } while (File.Exists(outFile));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        // Unlike DeleteOrAddIndex, the existing file is kept. The loop stops at
                        // the first index whose file is absent, so gaps are reused: with "a.xml"
                        // and "a1.xml" present the result is "a2.xml", but with only "a.xml" and
                        // "a2.xml" present it is "a1.xml".
                        int j = 1;
                        do
                        {
                            string tempFileNamePath = System.IO.Path.GetFileNameWithoutExtension(FileName) + j.ToString() + System.IO.Path.GetExtension(FileName);
                            outFile = System.IO.Path.Combine(outDirectoryPath, tempFileNamePath);
                            j++;
                        } while (File.Exists(outFile));
                        break;
                }
            }
            // The returned path is absolute, and the file itself is never created by this method.
            return outFile;
        }

        /// <summary>
        /// Uses LocalApplicationData rather than the roaming folder. Only FileExistsAction.Delete
        /// is honoured here, and every other action returns the existing path.
        /// </summary>
        public static string GetFileNameInUserLocal(string Folder, string FileName, FileExistsAction fileExistsAction)
        {
            string ApplicationData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            string outDirectoryPath = System.IO.Path.Combine(ApplicationData, Folder);
            if (!Directory.Exists(outDirectoryPath))
            {
                // Folder is split on backslashes and each level under LocalApplicationData is
                // created in turn. For example, Folder "X\Y" creates local\X and then local\X\Y.
                string[] subdirectories = Folder.Split(new char[] { '\\' });
                string directory = ApplicationData;
                for (int i = 0; i <= subdirectories.Length - 1; i++)
                {
                    directory = directory + @"\" + subdirectories[i];
                    if (!System.IO.Directory.Exists(directory))
                    {
                        Directory.CreateDirectory(directory);
                    }
                }
            }
            // Unlike the roaming helpers, FileName is not passed through PrepareFileName, and no
            // indexed name is ever produced.
            string outFile = System.IO.Path.Combine(outDirectoryPath, FileName);
            if (System.IO.File.Exists(outFile))
            {
                if (fileExistsAction == FileExistsAction.Delete)
                {
                    InputOutputUtilities.DeleteFile(outFile);
                }
            }
            return outFile;
        }
        /// <summary>
        /// Folder is used as the absolute base without any application data lookup, and FileName
        /// may contain subfolders. The creation step runs only when Folder itself is missing.
        /// </summary>
        public static string GetFileNameInFolder(string FileName, string Folder, FileExistsAction fileExistsAction)
        {
            string outDirectoryPath = Folder;
            if (!Directory.Exists(outDirectoryPath))
            {
                // Folder is created, then the subfolders that FileName names before its last
                // segment, the file itself, beneath it.
                string[] subdirectories = FileName.Split(new char[] { '\\' });
                string directory = Folder;
                Directory.CreateDirectory(directory);
                // The loop stops before the last segment. For FileName "sub\a.xml", only
                // Folder\sub is created, and "a.xml" remains the file name.
                for (int i = 0; i < subdirectories.Length - 1; i++)
                {
                    directory = directory + @"\" + subdirectories[i];
                    if (!System.IO.Directory.Exists(directory))
                    {
                        Directory.CreateDirectory(directory);
                    }
                }
            }

            // Existence is checked on this concatenated path, and the switch that follows applies
            // the same rules as in GetFileName(string, FileExistsAction).
            string outFile = outDirectoryPath + @"\" + FileName;
            if (System.IO.File.Exists(outFile))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(outFile);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(outFile);
                        }
                        catch (Exception)
                        {
                            int i = 1;
                            do
                            {
                                string tempFileNamePath = System.IO.Path.GetFileNameWithoutExtension(FileName) + i.ToString() + System.IO.Path.GetExtension(FileName);
                                outFile = System.IO.Path.Combine(Folder, tempFileNamePath);
                                i++;
                            } while (File.Exists(outFile));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        int j = 1;
                        do
                        {
                            string tempFileNamePath = System.IO.Path.GetFileNameWithoutExtension(FileName) + j.ToString() + System.IO.Path.GetExtension(FileName);
                            outFile = System.IO.Path.Combine(Folder, tempFileNamePath);
                            j++;
                        } while (File.Exists(outFile));
                        break;
                }
            }
            return outFile;
        }

        /// <summary>
        /// Returns only the configured product folder name, with no path, falling back to the
        /// resource string.
        /// </summary>
        public static string GetToolNameFolderName()
        {
            string ApplicationData_ProductCLT3 = Resources.ApplicationData_ProductCLT3;
            string folder_ApplicationData_ProductCLT3 = ConfigAppDomain.GetValue("ApplicationData_ProductCLT3", ApplicationData_ProductCLT3);
            return folder_ApplicationData_ProductCLT3;
        }

        public static string GetFolderNameInFolder(string FolderName, string Folder, FileExistsAction fileExistsAction)
        {
            // fileExistsAction is ignored. The folder is created if it is missing and its path is
            // returned.
            string path = System.IO.Path.Combine(Folder, FolderName);
            if (!Directory.Exists(path))
            {
                // Each backslash-separated part of FolderName is created under Folder in turn, so
                // "a\b" creates Folder\a and then Folder\a\b. Directory.CreateDirectory also
                // creates missing parents, so Folder itself is created if it is absent.
                string[] subdirectories = FolderName.Split(new char[] { '\\' });
                string directory = Folder;
                for (int i = 0; i <= subdirectories.Length - 1; i++)
                {
                    directory = directory + @"\" + subdirectories[i];
                    if (!System.IO.Directory.Exists(directory))
                    {
                        Directory.CreateDirectory(directory);
                    }
                }
            }
            return path;
        }

        /// <summary>
        /// The file goes directly into the product folder, with no sub-product level.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, FileExistsAction fileExistsAction)
        {
            string ApplicationData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string ApplicationData_ProductCLT3 = Resources.ApplicationData_ProductCLT3;
            string folder_ApplicationData_ProductCLT3 = ConfigAppDomain.GetValue("ApplicationData_ProductCLT3", ApplicationData_ProductCLT3);
            string FolderPath = System.IO.Path.Combine(ApplicationData, folder_ApplicationData_ProductCLT3);
            if (!Directory.Exists(FolderPath))
            {
                // The product folder value may itself contain backslashes, so it is created level
                // by level under the roaming root.
                string[] subdirectories = folder_ApplicationData_ProductCLT3.Split(new char[] { '\\' });
                string directory = ApplicationData;
                for (int i = 0; i <= subdirectories.Length - 1; i++)
                {
                    directory = directory + @"\" + subdirectories[i];
                    if (!System.IO.Directory.Exists(directory))
                    {
                        Directory.CreateDirectory(directory);
                    }
                }
            }
            // FileName is used as given, without PrepareFileName and without creating any
            // subfolders it names.
            string outFile = FolderPath + @"\" + FileName;
            if (System.IO.File.Exists(outFile))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(outFile);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(outFile);
                        }
                        catch (Exception)
                        {
                            int i = 1;
                            do
                            {
                                string tempFileNamePath = System.IO.Path.GetFileNameWithoutExtension(FileName) + i.ToString() + System.IO.Path.GetExtension(FileName);
                                outFile = System.IO.Path.Combine(FolderPath, tempFileNamePath);
                                i++;
                            } while (File.Exists(outFile));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        int j = 1;
                        do
                        {
                            string tempFileNamePath = System.IO.Path.GetFileNameWithoutExtension(FileName) + j.ToString() + System.IO.Path.GetExtension(FileName);
                            outFile = System.IO.Path.Combine(FolderPath, tempFileNamePath);
                            j++;
                        } while (File.Exists(outFile));
                        break;
                }
            }
            return outFile;
        }

        public static void SerializeXml(object oSerializationObject, string sFileName)
        {
            // Any existing file is deleted first, so the new content always replaces it.
            string fullPath = GetFileName(sFileName, true);
            Serializer.SerializeXml(oSerializationObject, fullPath);
        }
        /// <summary>
        /// Bypasses ConfigAppDomain. The target folder is productFolder\subProductFolder under
        /// roaming application data, created level by level if it is missing.
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string sFileName, string productFolder, string subProductFolder)
        {
            string FolderName = System.IO.Path.Combine(productFolder, subProductFolder);
            string ApplicationData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string FolderPath = System.IO.Path.Combine(ApplicationData, FolderName);
            if (!Directory.Exists(FolderPath))
            {
                string[] subdirectories = FolderName.Split(new char[] { '\\' });
                string directory = ApplicationData;
                for (int i = 0; i <= subdirectories.Length - 1; i++)
                {
                    directory = directory + @"\" + subdirectories[i];
                    if (!System.IO.Directory.Exists(directory))
                    {
                        Directory.CreateDirectory(directory);
                    }
                }
            }
            // The existing file is deleted before writing, so a serializer failure leaves no file
            // behind.
            string fullPath = GetFullPath(FolderPath, sFileName, FileExistsAction.Delete);
            Serializer.SerializeXml(oSerializationObject, fullPath);
        }

        /// <summary>
        /// The path is resolved, and its folders are created, through GetFileName before the
        /// delete.
        /// </summary>
        public static void DeleteFile(string sFileName)
        {
            InputOutputUtilities.DeleteFile(GetFileName(sFileName, true));
        }
        /// <summary>
        /// Returns null when the file does not exist. Errors from deserialization are not caught.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName)
        {
            // Passing false maps to FileExistsAction.None, so resolving the path never deletes the
            // file, although missing folders are still created.
            string fullPath = GetFileName(sFileName, false);
            if (File.Exists(fullPath))
                return Serializer.DeserializeXml(oSerializationClass, fullPath, false, false);
            return null;
        }
        /// <summary>
        /// Unlike the two-argument overload, no folder is created. A missing folder simply makes
        /// File.Exists false, and null is returned.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName, string productFolder, string subProductFolder)
        {
            string FolderName = System.IO.Path.Combine(productFolder, subProductFolder);
            string ApplicationData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string FolderPath = System.IO.Path.Combine(ApplicationData, FolderName);
            string fullPath = GetFullPath(FolderPath, sFileName, FileExistsAction.None);
            if (File.Exists(fullPath))
                return Serializer.DeserializeXml(oSerializationClass, fullPath, false, false);
            return null;
        }
        /// <summary>
        /// Builds the same path as the four-argument DeserializeXml, without checking or creating
        /// anything.
        /// </summary>
        public static string GetFilePath(string sFileName, string productFolder, string subProductFolder)
        {
            string FolderName = System.IO.Path.Combine(productFolder, subProductFolder);
            string ApplicationData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string FolderPath = System.IO.Path.Combine(ApplicationData, FolderName);
            return GetFullPath(FolderPath, sFileName, FileExistsAction.None);
        }

        /// <summary>
        /// Joins folder and FileName with a backslash and applies fileExistsAction. No folder is
        /// created, so callers that write must create it first, as SerializeXml(object, string,
        /// string, string) does.
        /// </summary>
        public static string GetFullPath(string folder, string FileName, FileExistsAction fileExistsAction)
        {
            string outFile = folder + @"\" + FileName;
            if (System.IO.File.Exists(outFile))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(outFile);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(outFile);
                        }
                        catch (Exception)
                        {
                            int i = 1;
                            do
                            {
                                string tempFileNamePath = System.IO.Path.GetFileNameWithoutExtension(FileName) + i.ToString() + System.IO.Path.GetExtension(FileName);
                                outFile = System.IO.Path.Combine(folder, tempFileNamePath);
                                i++;
                            } while (File.Exists(outFile));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        int j = 1;
                        do
                        {
                            string tempFileNamePath = System.IO.Path.GetFileNameWithoutExtension(FileName) + j.ToString() + System.IO.Path.GetExtension(FileName);
                            outFile = System.IO.Path.Combine(folder, tempFileNamePath);
                            j++;
                        } while (File.Exists(outFile));
                        break;
                }
            }
            return outFile;
        }

        /// <summary>
        /// Probes write access by creating and deleting a test file. It uses only the resource
        /// folder names and ignores the AppDomain overrides. If the tool folder is missing, it
        /// probes the application data root instead. Any exception counts as no permission.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder()
        {
            string ApplicationData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string ApplicationData_ProductCLT3 = Resources.ApplicationData_ProductCLT3;
            string ApplicationData_SubProductCLT3 = Resources.ApplicationData_SubProductCLT3;
            string FolderName = System.IO.Path.Combine(ApplicationData_ProductCLT3, ApplicationData_SubProductCLT3);
            string FolderPath = System.IO.Path.Combine(ApplicationData, FolderName);
            // FileMode.Create overwrites any earlier test file of the same name. The using blocks
            // close the writer before File.Delete runs, so the delete does not meet the file's own
            // open handle.
            string FilePath = FolderPath + @"\" + "test_Permissions.txt";
            if (System.IO.Directory.Exists(FolderPath))
            {
                try
                {
                    using (FileStream fs = new FileStream(FilePath, FileMode.Create))
                    using (TextWriter tw = new StreamWriter(fs))
                    {
                        tw.WriteLine("some text");
                    }
                    // If this delete throws, the probe returns false even though the write
                    // succeeded, and the test file may remain.
                    File.Delete(FilePath);
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else
            {
                FilePath = ApplicationData + @"\" + "test_Permissions.txt";
                try
                {
                    using (FileStream fs = new FileStream(FilePath, FileMode.Create))
                    using (TextWriter tw = new StreamWriter(fs))
                    {
                        tw.WriteLine("some" + "text");
                    }
                    File.Delete(FilePath);
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true when the folder does not exist, because nothing is probed in that case.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder(string folder)
        {
            // Performs the same create-write-delete probe as the parameterless overload, but only
            // on the given folder and with no fallback.
            string FilePath = folder + @"\" + "test_Permissions.txt";
            if (System.IO.Directory.Exists(folder))
            {
                try
                {
                    using (FileStream fs = new FileStream(FilePath, FileMode.Create))
                    using (TextWriter tw = new StreamWriter(fs))
                    {
                        tw.WriteLine("some text");
                    }
                    File.Delete(FilePath);
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Same as the two-argument overload, but any exception, including a parse failure, becomes
        /// null.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName, bool catchExceptions)
        {
            try
            {
                // GetFileName is inside the try, so a failure while creating the folders also
                // returns null here.
                string fullPath = GetFileName(sFileName, false);
                if (File.Exists(fullPath))
                    return Serializer.DeserializeXml(oSerializationClass, fullPath, false, false);
                else
                    return null;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Reads from an absolute path with no folder resolution. useCanDeserializeToCheck is
        /// forwarded as the last Serializer argument, where the other overloads always pass false.
        /// </summary>
        public static object DeserializeXmlFromPath(Type oSerializationClass, string fullPath, bool useCanDeserializeToCheck = false)
        {
            if (File.Exists(fullPath))
                return Serializer.DeserializeXml(oSerializationClass, fullPath, false, useCanDeserializeToCheck);
            else
                return null;
        }
        /// <summary>
        /// Same as GetFileName(sFileName, false): missing folders are created and an existing file
        /// is kept.
        /// </summary>
        public static string GetFilePath(string sFileName)
        {
            return GetFileName(sFileName, false);
        }

        /// <summary>
        /// The old file is copied over the new name, then deleted. Returns false when a step
        /// fails; the new name is only replaced once the copy succeeds.
        /// </summary>
        public static bool RenameFile(string pathOld, string pathNew)
        {
            try
            {
                // Both names are resolved under the tool folder with None, so folders are created
                // and neither file is deleted during resolution.
                string pathOldAp = GetFileName(pathOld, false);
                string pathNewAp = GetFileName(pathNew, false);
                // The copy overwrites, and the old file is deleted afterwards. If that delete
                // throws, false is returned even though the new name already holds the copy and
                // the old file still exists.
                File.Copy(pathOldAp, pathNewAp, true);
                File.Delete(pathOldAp);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static void SerializeXmlWithPath(object oSerializationObject, string fullPath)
        {
            Serializer.SerializeXml(oSerializationObject, fullPath);
        }

        /// <summary>
        /// Writes to a temporary file that carries the original creation and last-write times, then
        /// copies it over the target. If any step throws, it writes straight to the target and the
        /// dates are lost.
        /// </summary>
        public static void SerializeXmlWithPreservedDates(object oSerializationObject, string fullPath)
        {
            if (System.IO.File.Exists(fullPath))
            {
                try
                {
                    // Both times are read from the original before anything is written. They are
                    // then set on the temporary file after serializing, because writing the
                    // temporary file gives it the current times.
                    string fileTempPath = FileNameUtils.GetFileTempName(fullPath);
                    DateTime lastWriteTime = FileInfoUtils.GetLastWriteTime(fullPath);
                    DateTime creationTime = FileInfoUtils.GetCreationTime(fullPath);
                    Serializer.SerializeXml(oSerializationObject, fileTempPath);
                    FileInfoUtils.SetCreationTime(fileTempPath, creationTime);
                    FileInfoUtils.SetLastWriteTime(fileTempPath, lastWriteTime);
                    // If the copy or the delete throws, the catch serializes again directly to
                    // fullPath, and the temporary file may be left behind.
                    InputOutputUtilities.CopyFile(fileTempPath, fullPath);
                    InputOutputUtilities.DeleteFile(fileTempPath);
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

        /// <summary>
        /// Builds the roaming productFolder\subProductFolder path used by the explicit-folder
        /// overloads above, without creating it.
        /// </summary>
        public static string GetFolderPath(string productFolder, string subProductFolder)
        {
            string FolderName = System.IO.Path.Combine(productFolder, subProductFolder);
            string ApplicationData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string FolderPath = System.IO.Path.Combine(ApplicationData, FolderName);
            return FolderPath;
        }

        public static void DeleteFileByFullPath(string fullPath)
        {
            try
            {
                // Any exception is swallowed, so the caller cannot tell whether the file was
                // removed.
                File.Delete(fullPath);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// An existing destination is deleted first. Returns an empty string if the copy fails.
        /// </summary>
        public static string CopyFile2IsolatedStorage(string sourceFullFileName, string destinationFileName)
        {
            // The destination is resolved through GetFileName under the roaming tool folder, which
            // deletes an existing file first. File.Copy below is called without overwrite, so if a
            // file is still present at that path the copy throws and an empty string is returned.
            string outFullName = GetFileName(destinationFileName, true);
            try
            {
                File.Copy(sourceFullFileName, outFullName);
                return outFullName;
            }
            catch
            {
            }
            return string.Empty;
        }

        public static void SetLibraryPaths(UIControlledApplication application, string displayName, string libraryPath)
        {
            // Removing first drops the plain, "T4B " and "T4R " entries, so the loop below finds
            // no match and the path is always added.
            RemoveFromLibraryPath(application, displayName);
            var paths = application.ControlledApplication.GetLibraryPaths();

            // Only the "T4B " form is written back, so after this call the entry is stored under
            // "T4B " followed by displayName.
            displayName = "T4B " + displayName;
            foreach (var p in paths)
            {
                if (p.Key.Equals(displayName))
                {
                    if (!p.Value.Equals(libraryPath))
                    {
                        // Changing the dictionary while enumerating it invalidates the enumerator.
                        // The method returns right after this, so enumeration does not continue.
                        paths.Remove(p);
                        paths.Add(displayName, libraryPath);
                        application.ControlledApplication.SetLibraryPaths(paths);
                    }
                    return;  // LibraryPath for given DisplayName already exists.
                }
            }

            // The new entry is added, and the whole dictionary is passed back to the host as its
            // library path list.
            paths.Add(displayName, libraryPath);

            application.ControlledApplication.SetLibraryPaths(paths);
        }

        public static void RemoveLibraryPath(UIControlledApplication application, string displayName, string libraryPath)
        {
        }

        /// <summary>
        /// Removes all three naming forms of the entry and calls SetLibraryPaths only when
        /// something was removed. Any exception from the host is swallowed.
        /// </summary>
        public static void RemoveFromLibraryPath(UIControlledApplication application, string displayName)
        {
            try
            {
                // The removals are made on this dictionary, keyed by display name, and it is
                // written back once at the end, only if a key was found.
                IDictionary<string, string> paths = application.ControlledApplication.GetLibraryPaths();
                var displayNameForOldVersion = "T4B " + displayName;
                var displayNameNew = "T4R " + displayName;
                var found = false;
                if (paths.ContainsKey(displayName))
                {
                    paths.Remove(displayName);
                    found = true;
                }
                if (paths.ContainsKey(displayNameForOldVersion))
                {
                    paths.Remove(displayNameForOldVersion);
                    found = true;
                }
                displayNameNew = "T4R " + displayName;
                if (paths.ContainsKey(displayNameNew))
                {
                    paths.Remove(displayNameNew);
                    found = true;
                }
                if (found)
                    application.ControlledApplication.SetLibraryPaths(paths);
            }
            catch
            { }
        }
    }
}
