/*
 * Resolves file and folder paths under the user's AppData folders and hands them to the XML
 * serializer or to Revit. Most resolvers build the path from a product folder and a sub-product
 * folder. Each part is read from ConfigAppDomain on every call, falling back to a resource
 * default. Missing folders are created one segment at a time. When the target file already exists,
 * a FileExistsAction chooses what to do: leave it, delete it, or return the first free numbered
 * name. The XML read and write helpers share the same GetFileName or GetFullPath resolution, so
 * the same sFileName maps to the same file as long as the config keys do not change between calls.
 * The last methods add or remove entries in Revit's library path dictionary, keyed by display
 * name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using VelraVio.Utilities.AppDomainUtils;
using VelraVio.Utilities.FileUtils;
using VelraVio.Utilities.SerializationUtils;
using Autodesk.Revit.UI;

namespace VelraVio.Utilities.AppDomainUtils
{
    /// <summary>
    /// Holds only static methods and no fields. Every path is recomputed from the config on each
    /// call, so changing a config key between a write and a later read can send them to different
    /// folders.
    /// </summary>
    public class ApplicationData
    {
        /// <summary>
        /// true maps to Delete and false to None. The two index-adding actions are reachable only
        /// through the enum overload.
        /// </summary>
        public static string GetFileName(string FileName, bool DeleteIfExist)
        {
            return GetFileName(FileName, (DeleteIfExist) ? FileExistsAction.Delete : FileExistsAction.None);
        }

        /// <summary>
        /// Uses the same true/false mapping as the GetFileName bool overload, but the file goes
        /// straight into the product folder.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, bool DeleteIfExist)
        {
            return GetFileNameInToolsFolder(FileName, (DeleteIfExist) ? FileExistsAction.Delete : FileExistsAction.None);
        }

        /// <summary>
        /// Returns %APPDATA%\product\subproduct without creating it. Each part is read from the
        /// AppDomain config, or from the resource default when the key is unset.
        /// </summary>
        public static string GetApplicationDataAndToolFolder()
        {
            // SpecialFolder.ApplicationData is the current user's roaming AppData folder. The
            // user-local variant further down uses LocalApplicationData instead.
            string sApplicationData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string defaultProduct = VelraVio.Utilities.Properties.Resources.ApplicationData_ProductE76;
            string defaultSubFolder = VelraVio.Utilities.Properties.Resources.ApplicationData_SubProductE76;
            string ApplicationData_ProductE76 = VelraVio.Utilities.AppDomainUtils.ConfigAppDomain.GetValue("ApplicationData_ProductE76", defaultProduct);
            string ApplicationData_SubProductE76 = VelraVio.Utilities.AppDomainUtils.ConfigAppDomain.GetValue("ApplicationData_SubProductE76", defaultSubFolder);
            // The _HACK key, when set, overrides the sub-product folder chosen by the two lookups
            // above.
            ApplicationData_SubProductE76 = VelraVio.Utilities.AppDomainUtils.ConfigAppDomain.GetValue("ApplicationData_SubProductE76_HACK", ApplicationData_SubProductE76);
                
            string sSubDir = System.IO.Path.Combine(ApplicationData_ProductE76, ApplicationData_SubProductE76);
            // Path.Combine drops everything before a rooted argument. An absolute path in either
            // config value therefore replaces the AppData root instead of being nested under it.
            string sApplicationDataAndToolFolder = System.IO.Path.Combine(sApplicationData, sSubDir);
                
            return sApplicationDataAndToolFolder;
        }


        /// <summary>
        /// Builds on the parameterless GetApplicationDataAndToolFolder, so it follows the same
        /// config and _HACK lookups. Here createIfNotExist defaults to true, unlike the toolName
        /// overload, where it defaults to false.
        /// </summary>
        public static string GetFolderInApplicationDataAndToolFolder(string folderName, bool createIfNotExist = true)
        {
            string sApplicationDataAndToolFolder = GetApplicationDataAndToolFolder();
            sApplicationDataAndToolFolder = Path.Combine(sApplicationDataAndToolFolder, folderName);
            if (createIfNotExist && (!InputOutputUtilities.DirectoryExists(sApplicationDataAndToolFolder)))
                InputOutputUtilities.CreateDirectory(sApplicationDataAndToolFolder);

            return sApplicationDataAndToolFolder;
        }
        /// <summary>
        /// Unlike the parameterless overload, toolName takes the place of the sub-product folder.
        /// The folder is created only when createIfNotExist is true.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string toolName, bool createIfNotExist = false)
        {
            string sApplicationData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string defaultProduct = VelraVio.Utilities.Properties.Resources.ApplicationData_ProductE76;
            string ApplicationData_ProductE76 = VelraVio.Utilities.AppDomainUtils.ConfigAppDomain.GetValue("ApplicationData_ProductE76", defaultProduct);
            // Only the product key is read here. Neither the sub-product keys nor the _HACK
            // override are consulted, so toolName alone decides the second level.
            string sApplicationDataAndToolFolder = System.IO.Path.Combine(ApplicationData_ProductE76, toolName);
            sApplicationDataAndToolFolder = Path.Combine(sApplicationData, sApplicationDataAndToolFolder);
            
            // Only the final folder is tested for existence before
            // InputOutputUtilities.CreateDirectory is called on it.
            if (createIfNotExist && (!InputOutputUtilities.DirectoryExists(sApplicationDataAndToolFolder)))
                InputOutputUtilities.CreateDirectory(sApplicationDataAndToolFolder);

            return sApplicationDataAndToolFolder;
        }

        /// <summary>
        /// Builds the path only; it does not read the config and does not create a folder.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string t4rName, string toolWithVersionName)
        {
            // With "A" and "B" the result is %APPDATA%\A\B. A call with two strings binds to this
            // overload. A call with a string and a bool, or one string alone, binds to the
            // toolName overload.
            string sApplicationDataAndToolFolder = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), t4rName, toolWithVersionName);
            return sApplicationDataAndToolFolder;
        }

        /// <summary>
        /// Returns the product folder only, with no sub-product level. It does not check or create
        /// the folder.
        /// </summary>
        public static string GetApplicationData()
        {
            string sApplicationData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string defaultProduct = VelraVio.Utilities.Properties.Resources.ApplicationData_ProductE76;
            string ApplicationData_ProductE76 = VelraVio.Utilities.AppDomainUtils.ConfigAppDomain.GetValue("ApplicationData_ProductE76", defaultProduct);
            return System.IO.Path.Combine(sApplicationData, ApplicationData_ProductE76);
        }

        /// <summary>
        /// The chosen value matters only when the target file already exists. If it does not, every
        /// resolver returns the plain path.
        /// </summary>
        public enum FileExistsAction
        {
            None,
            Delete,
            DeleteOrAddIndex,
            AddIndex
        }

        /// <summary>
        /// Resolves FileName under %APPDATA%\product\subproduct, creating any missing folders.
        /// fileExistsAction then decides what happens to an existing file.
        /// </summary>
        public static string GetFileName(string FileName, FileExistsAction fileExistsAction)
        {   
            // FileName is replaced by its prepared form before any path is built. Both the folder
            // split and the numbered fallback names below use this prepared value, not the
            // caller's string.
            FileName = StringUtils.PrepareFileName(FileName);
            string ApplicationData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string defaultProduct = VelraVio.Utilities.Properties.Resources.ApplicationData_ProductE76;
            string defaultSubFolder = VelraVio.Utilities.Properties.Resources.ApplicationData_SubProductE76;
            string ApplicationData_ProductE76 = VelraVio.Utilities.AppDomainUtils.ConfigAppDomain.GetValue("ApplicationData_ProductE76", defaultProduct);
            string ApplicationData_SubProductE76 = VelraVio.Utilities.AppDomainUtils.ConfigAppDomain.GetValue("ApplicationData_SubProductE76", defaultSubFolder);
            // For these products, the sub-folder comes from the StaticFolder key instead. The
            // _HACK key below still overrides both.
            if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
            {
                ApplicationData_SubProductE76 = VelraVio.Utilities.AppDomainUtils.ConfigAppDomain.GetValue("ApplicationData_SubProductE76StaticFolder", defaultSubFolder);
            }
            ApplicationData_SubProductE76 = VelraVio.Utilities.AppDomainUtils.ConfigAppDomain.GetValue("ApplicationData_SubProductE76_HACK", ApplicationData_SubProductE76);

            string sSubDir = System.IO.Path.Combine(ApplicationData_ProductE76, ApplicationData_SubProductE76);
            // FileName may contain sub-folders. Splitting the combined path again moves them into
            // sSubDir, so those folders are created too.
            string fullName = System.IO.Path.Combine(sSubDir, FileName);
            string FileName_ = System.IO.Path.GetFileName(fullName);

            // For product P, sub-product S and FileName logs\a.xml, fullName is P\S\logs\a.xml.
            // FileName_ becomes a.xml and sSubDir becomes P\S\logs.
            sSubDir = System.IO.Path.GetDirectoryName(fullName);
                
            // folderName is absolute: the AppData root followed by the relative sSubDir, now
            // including any folders taken from FileName.
            string folderName = System.IO.Path.Combine(ApplicationData, sSubDir);

            // When the whole folder already exists, the segment walk is skipped entirely.
            if (!System.IO.Directory.Exists(folderName))
            {
                // Each segment is created in turn, walking down from ApplicationData. The split
                // assumes backslash separators.
                string[] folders = sSubDir.Split(new char[] { '\\' });
                string folder = ApplicationData;
                foreach (string segment in folders)
                {
                    // Each pass adds one segment. For P\S\logs it checks and creates %APPDATA%\P,
                    // then %APPDATA%\P\S, then %APPDATA%\P\S\logs.
                    folder = System.IO.Path.Combine(folder, segment);
                    if (!System.IO.Directory.Exists(folder))
                    {
                        System.IO.Directory.CreateDirectory(folder);
                    }
                }
            }

            // The path is joined with a literal backslash, matching the backslash split used for
            // the folder walk above.
            string filePath = folderName + "\\" + FileName_;
            if (System.IO.File.Exists(filePath))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        // Deletion goes through InputOutputUtilities.DeleteFile here. The next
                        // case calls File.Delete directly, so that its exception can be caught and
                        // turned into the numbering fallback.
                        InputOutputUtilities.DeleteFile(filePath);
                        break;
                    // The file is deleted if possible. If the delete fails, for example because
                    // the file is locked, the first free numbered name is used instead: report.xml
                    // becomes report1.xml, then report2.xml.
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            System.IO.File.Delete(filePath);
                        }
                        catch (Exception)
                        {
                            int i = 1;
                            do
                            {
                                // The number is built from the FileName passed in, so any
                                // sub-folder in it is dropped and the numbered file lands in
                                // folderName.
                                string newFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + i.ToString() + System.IO.Path.GetExtension(FileName);
                                filePath = System.IO.Path.Combine(folderName, newFileName);
                                // The do-while always builds at least one numbered name. The check
                                // runs after each name is built, so the first name that does not
                                // exist is kept.
                                i++;

                            } while (System.IO.File.Exists(filePath));
                        }
                        break;
                    // The existing file is always kept, and the first free name from base1.ext
                    // upward is returned.
                    case FileExistsAction.AddIndex:
                        {
                            int i = 1;
                            do
                            {
                                string newFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + i.ToString() + System.IO.Path.GetExtension(FileName);
                                // The numbering restarts at 1 on every call. Two calls in a row
                                // therefore return the same free name unless the first caller has
                                // created the file in between.
                                filePath = System.IO.Path.Combine(folderName, newFileName);
                                i++;

                            } while (System.IO.File.Exists(filePath));
                        }
                        break;
                    // With None, the existing path is returned unchanged and the file is left in
                    // place.
                    default:
                        break;
                }


            }
            // Only the path is returned. No file is created here, except for the folders above.
            return filePath;
        }

        /// <summary>
        /// Here only Delete is acted on. AddIndex and DeleteOrAddIndex return the existing path
        /// unchanged.
        /// </summary>
        public static string GetFileNameInUserLocal(string Folder, string FileName, FileExistsAction fileExistsAction)
        {
            // Uses the non-roaming LocalApplicationData root, and reads no product or sub-product
            // config. Folder is taken as a path relative to that root.
            string sLocalApplicationData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            string folderName = System.IO.Path.Combine(sLocalApplicationData, Folder);
            if (!System.IO.Directory.Exists(folderName))
            {
                string[] folders = Folder.Split(new char[] { '\\' });
                string folder = sLocalApplicationData;
                for (int i = 0; i <= folders.Length - 1; i++)
                {
                    // Segments are joined with a backslash. For Folder a\b this creates
                    // LocalAppData\a, then LocalAppData\a\b.
                    folder = folder + "\\" + folders[i];
                    if (!System.IO.Directory.Exists(folder))
                    {
                        System.IO.Directory.CreateDirectory(folder);
                    }
                }
            }
            // FileName is combined as given, with no PrepareFileName step, unlike GetFileName.
            string filePath = System.IO.Path.Combine(folderName, FileName);
            if (System.IO.File.Exists(filePath))
            {
                if (fileExistsAction == FileExistsAction.Delete)
                {
                    InputOutputUtilities.DeleteFile(filePath);
                }
            }

            return filePath;
        }

        /// <summary>
        /// Folder is used as a full path, and no AppData root or config is involved. All four
        /// FileExistsAction values are handled, the same way as in GetFileName.
        /// </summary>
        public static string GetFileNameInFolder(string FileName, string Folder, FileExistsAction fileExistsAction)
        {
            string folderName = Folder;
            if (!System.IO.Directory.Exists(folderName))
            {
                // Each segment of Folder is created in turn, walking down from its root.
                string[] folders = Folder.Split(new char[] { '\\' });
                // The walk starts from the first segment itself. For C:\data\x that is "C:", so
                // only C:\data and C:\data\x are checked and created.
                string folder = folders[0];
                for (int i = 1; i <= folders.Length - 1; i++)
                {
                    folder = folder + "\\" + folders[i];
                    if (!System.IO.Directory.Exists(folder))
                    {
                        System.IO.Directory.CreateDirectory(folder);
                    }
                }
            }
            // FileName is appended unchanged, so any sub-folders inside it are not created by the
            // walk above.
            string filePath = folderName + "\\" + FileName;
            if (System.IO.File.Exists(filePath))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(filePath);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            System.IO.File.Delete(filePath);
                        }
                        catch (Exception)
                        {
                            int i = 1;
                            do
                            {
                                string newFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + i.ToString() + System.IO.Path.GetExtension(FileName);
                                // Numbered names are built from FileName's base and extension and
                                // placed directly in Folder. For out.csv the candidates are
                                // out1.csv, out2.csv and so on.
                                filePath = System.IO.Path.Combine(Folder, newFileName);
                                i++;

                            } while (System.IO.File.Exists(filePath));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        {
                            int i = 1;
                            do
                            {
                                string newFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + i.ToString() + System.IO.Path.GetExtension(FileName);
                                filePath = System.IO.Path.Combine(Folder, newFileName);
                                i++;

                            } while (System.IO.File.Exists(filePath));
                        }
                        break;
                    default:
                        break;
                }
            }
            return filePath;
        }

        /// <summary>
        /// Returns only the configured product folder name, not a path. It is the same value the
        /// other resolvers use as their first segment under AppData.
        /// </summary>
        public static string GetToolNameFolderName()
        {
            string defaultProduct = VelraVio.Utilities.Properties.Resources.ApplicationData_ProductE76;
            string ApplicationData_ProductE76 = VelraVio.Utilities.AppDomainUtils.ConfigAppDomain.GetValue("ApplicationData_ProductE76", defaultProduct);
            return ApplicationData_ProductE76;
        }

        /// <summary>
        /// fileExistsAction is not used; the nested folder is only created if it is missing.
        /// </summary>
        public static string GetFolderNameInFolder(string FolderName, string Folder, FileExistsAction fileExistsAction)
        {
            string folderName = System.IO.Path.Combine(Folder, FolderName);
            if (!System.IO.Directory.Exists(folderName))
            {
                // Only the segments of FolderName are walked, starting from Folder. For Folder
                // C:\base and FolderName a\b, the walk checks and creates C:\base\a, then
                // C:\base\a\b.
                string[] folders = FolderName.Split(new char[] { '\\' });
                string folder = Folder;
                for (int i = 0; i <= folders.Length - 1; i++)
                {
                    folder = folder + "\\" + folders[i];
                    if (!System.IO.Directory.Exists(folder))
                    {
                        System.IO.Directory.CreateDirectory(folder);
                    }
                }
            }
            return folderName;
        }



        /// <summary>
        /// Unlike GetFileName, the file goes straight into the product folder, with no sub-product
        /// level, and FileName is not passed through PrepareFileName.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, FileExistsAction fileExistsAction)
        {
            // Reads only the product key, so the sub-product, StaticFolder and _HACK keys do not
            // affect this path.
            string ApplicationData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            string defaultProduct = VelraVio.Utilities.Properties.Resources.ApplicationData_ProductE76;
            string ApplicationData_ProductE76 = VelraVio.Utilities.AppDomainUtils.ConfigAppDomain.GetValue("ApplicationData_ProductE76", defaultProduct);
            string folderName = System.IO.Path.Combine(ApplicationData, ApplicationData_ProductE76);
            if (!System.IO.Directory.Exists(folderName))
            {
                // A product value that holds several backslash-separated parts has each part
                // created in turn below the AppData root.
                string[] folders = ApplicationData_ProductE76.Split(new char[] { '\\' });
                string folder = ApplicationData;
                for (int i = 0; i <= folders.Length - 1; i++)
                {
                    folder = folder + "\\" + folders[i];
                    if (!System.IO.Directory.Exists(folder))
                    {
                        System.IO.Directory.CreateDirectory(folder);
                    }
                }
            }
            // FileName is appended unchanged. Numbered fallbacks below use its base name and
            // extension within folderName.
            string filePath = folderName + "\\" + FileName;
            if (System.IO.File.Exists(filePath))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(filePath);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            System.IO.File.Delete(filePath);
                        }
                        catch (Exception)
                        {
                            int i = 1;
                            do
                            {
                                string newFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + i.ToString() + System.IO.Path.GetExtension(FileName);
                                filePath = System.IO.Path.Combine(folderName, newFileName);
                                i++;

                            } while (System.IO.File.Exists(filePath));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        {
                            int i = 1;
                            do
                            {
                                string newFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + i.ToString() + System.IO.Path.GetExtension(FileName);
                                filePath = System.IO.Path.Combine(folderName, newFileName);
                                i++;

                            } while (System.IO.File.Exists(filePath));
                        }
                        break;
                    default:
                        break;
                }
            }
            return filePath;
        }

        public static void SerializeXml(object oSerializationObject, string sFileName)
        {
            // Any existing file is deleted first, so the file is always written fresh.
            string fullPath = GetFileName(sFileName, true);
            // The folders have already been created by GetFileName, so the serializer writes into
            // an existing directory.
            Serializer.SerializeXml(oSerializationObject, fullPath);


        }

        /// <summary>
        /// Product and sub-product are given by the caller, so no config key or resource default is
        /// read here.
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string sFileName, string productFolder, string subProductFolder)
        {
            // For productFolder P and subProductFolder S, sSubDir is P\S and the file goes to
            // %APPDATA%\P\S\sFileName.
            string sSubDir = Path.Combine(productFolder, subProductFolder);
            string sApplicationData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);

            string folderName = System.IO.Path.Combine(sApplicationData, sSubDir);

            if (!System.IO.Directory.Exists(folderName))
            {
                // Each segment of P\S is created under the AppData root in turn, the same walk
                // GetFileName uses.
                string[] folders = sSubDir.Split(new char[] { '\\' });
                string folder = sApplicationData;
                for (int i = 0; i <= folders.Length - 1; i++)
                {
                    folder = folder + "\\" + folders[i];
                    if (!System.IO.Directory.Exists(folder))
                    {
                        System.IO.Directory.CreateDirectory(folder);
                    }
                }
            }

            // Reuses the same existing-file rules; Delete means the old file is removed before
            // writing.
            string fullPath = GetFullPath(folderName, sFileName, FileExistsAction.Delete);


            Serializer.SerializeXml(oSerializationObject, fullPath);
        }

        
        /// <summary>
        /// Resolving through GetFileName with true deletes an existing file during the lookup. It
        /// also creates any missing folders along the way.
        /// </summary>
        public static void DeleteFile(string sFileName)
        {
            InputOutputUtilities.DeleteFile(GetFileName(sFileName, true));
        }
        /// <summary>
        /// A missing file gives null. Exceptions thrown by the serializer are not caught here,
        /// unlike the overload that takes catchExceptions.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName)
        {
            // Passing false (None) means the lookup never deletes or renames the file being read.
            string fullPath = GetFileName(sFileName, false);
            // The existence check guards the read. GetFileName never creates the file itself, only
            // its folders.
            if (System.IO.File.Exists(fullPath))
            {
                return Serializer.DeserializeXml(oSerializationClass, fullPath, false, false);
            }
            return null;
        }
        /// <summary>
        /// Unlike the single-name overload, this path does not go through GetFileName. No folders
        /// are created, and a missing folder simply leads to a null result.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName,string productFolder, string subProductFolder)
        {
            string sSubDir = Path.Combine(productFolder, subProductFolder);
            // FileExistsAction.None makes GetFullPath return folder\sFileName unchanged, whether
            // or not the file exists.
            string fullPath = GetFullPath(
                Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), sSubDir), 
                sFileName, FileExistsAction.None);
            if (System.IO.File.Exists(fullPath))
            {
                return Serializer.DeserializeXml(oSerializationClass, fullPath, false, false);
            }
            return null;
        }
        /// <summary>
        /// Uses the same path building as the explicit-folder DeserializeXml overload, with no
        /// existence check and no folder creation.
        /// </summary>
        public static string GetFilePath(string sFileName, string productFolder, string subProductFolder)
        {
            string sSubDir = Path.Combine(productFolder, subProductFolder);
            string fullPath = GetFullPath(
                Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), sSubDir),
                sFileName, FileExistsAction.None);
            return fullPath;
        }

        /// <summary>
        /// Applies the FileExistsAction rules to folder\FileName. This method never creates the
        /// folder.
        /// </summary>
        public static string GetFullPath(string folder, string FileName, FileExistsAction fileExistsAction)
        { 
            // The folder and name are joined with a literal backslash. folder is expected without
            // a trailing separator.
            string fullPath = folder + "\\" + FileName;
            // Every action is applied only when the file exists. Otherwise the joined path is
            // returned as built.
            if (System.IO.File.Exists(fullPath))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(fullPath);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            // File.Delete is called directly so that a failure, such as a locked
                            // file, falls into the numbering loop below.
                            System.IO.File.Delete(fullPath);
                        }
                        catch (Exception)
                        {
                            int i = 1;
                            do
                            {
                                string newFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + i.ToString() + System.IO.Path.GetExtension(FileName);
                                fullPath = System.IO.Path.Combine(folder, newFileName);
                                i++;

                            } while (System.IO.File.Exists(fullPath));
                        }
                       
                        break;
                    case FileExistsAction.AddIndex:
                        {
                            int i = 1;
                            do
                            {
                                string newFileName = System.IO.Path.GetFileNameWithoutExtension(FileName) + i.ToString() + System.IO.Path.GetExtension(FileName);
                                // For data.xml with data1.xml already present, the loop tries
                                // data1.xml and then returns data2.xml.
                                fullPath = System.IO.Path.Combine(folder, newFileName);
                                i++;

                            } while (System.IO.File.Exists(fullPath));
                        }
                        break;
                    default:
                        break;
                }
            }
            return fullPath;
        }


        /// <summary>
        /// Checks write access by creating and deleting a test file. The check uses the resource
        /// defaults only, so config overrides are ignored. If the folder is missing, the AppData
        /// root is tested instead.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder()
        {
            string sApplicationData = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData);
            // The resource defaults are combined directly. The folder probed here can differ from
            // the one GetFileName resolves when config keys are set.
            string sSubDir = System.IO.Path.Combine(Properties.Resources.ApplicationData_ProductE76, Properties.Resources.ApplicationData_SubProductE76);
            string folderName = System.IO.Path.Combine(sApplicationData, sSubDir);
            string testFileName = folderName + "\\test_Permissions.txt";
            if (Directory.Exists(folderName))
            {
                try //testovani opravneni pro Zapis do Apdatydat
                {
                    // FileMode.Create overwrites any leftover test file, so a previous run's
                    // test_Permissions.txt does not make the check fail.
                    using (System.IO.FileStream fs = new System.IO.FileStream(testFileName, System.IO.FileMode.Create))
                    {
                        using (System.IO.TextWriter tw = new StreamWriter(fs))
                        {
                            tw.WriteLine("some text");
                        }
                    }
                    // The delete is inside the try, so failing to remove the test file also counts
                    // as no write permission.
                    System.IO.File.Delete(testFileName);
                }
                catch (System.UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception ex)
                {
                    // Any other exception, such as an IO error, gives the same false result as an
                    // access-denied error.
                    return false;
                }
            }
            else
            {
                // When the product folder is missing, the probe file is written straight into the
                // AppData root instead.
                testFileName = sApplicationData + "\\test_Permissions.txt";

                try //testovani opravneni pro Zapis do Apdatydat
                {
                    using (System.IO.FileStream fs = new System.IO.FileStream(testFileName, System.IO.FileMode.Create))
                    {
                        using (System.IO.TextWriter tw = new StreamWriter(fs))
                        {
                            tw.WriteLine("sometext");
                        }
                    }
                    System.IO.File.Delete(testFileName);
                }
                catch (System.UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception ex)
                {
                    return false;
                }

            }
            return true;
        }
        /// <summary>
        /// If the folder does not exist, this returns true without testing anything.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder(string folder)
        {
            // The caller passes the full folder path. No config or product folder is involved.
            string testFileName = folder + "\\test_Permissions.txt";
            if (Directory.Exists(folder))
            {
                try //testovani opravneni pro Zapis do Apdatydat
                {
                    // Same probe as the parameterless overload: create, write one line, delete.
                    // Any exception from those steps gives false.
                    using (System.IO.FileStream fs = new System.IO.FileStream(testFileName, System.IO.FileMode.Create))
                    {
                        using (System.IO.TextWriter tw = new StreamWriter(fs))
                        {
                            tw.WriteLine("some text");
                        }
                    }
                    System.IO.File.Delete(testFileName);
                }
                catch (System.UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Any failure, including a broken or unreadable XML file, gives null, the same result as a
        /// missing file.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName, bool catchExceptions)
        {
            try
            {
                // The same GetFileName lookup as the plain overload, so missing folders are
                // created here as well.
                string fullPath = GetFileName(sFileName, false);
                if (System.IO.File.Exists(fullPath))
                {
                    return Serializer.DeserializeXml(oSerializationClass, fullPath, false, false);
                }
                return null;
            }
            catch (Exception)
            {   
                return null;
            }
        }

        /// <summary>
        /// fullPath is used exactly as given: no config, no folder creation and no
        /// FileExistsAction. useCanDeserializeToCheck is passed through to the serializer.
        /// </summary>
        public static object DeserializeXmlFromPath(Type oSerializationClass, string fullPath, bool useCanDeserializeToCheck=false)
        {
            if (System.IO.File.Exists(fullPath))
            {
                return Serializer.DeserializeXml(oSerializationClass, fullPath, false, useCanDeserializeToCheck);
            }
            return null;
        }
        public static string GetFilePath(string sFileName)
        {
            // Passing false means None, so an existing file is never touched. The lookup still
            // creates the product and sub-product folders.
            string fullPath = GetFileName(sFileName, false);
            return fullPath;
        }

        /// <summary>
        /// The file is copied over the target, then the source removed. Any failure is swallowed;
        /// a failed copy leaves the target as it was.
        /// </summary>
        public static void RenameFile(string pathOld, string pathNew)
        {
            try
            {
                // Both names are resolved relative to the configured product and sub-product
                // folder, so both folders are created if missing.
                string sourceFileName = GetFileName(pathOld, false);
                string destFileName = GetFileName(pathNew, false);
                // The copy overwrites pathNew. The source is removed only after the copy succeeds.
                System.IO.File.Copy(sourceFileName, destFileName, true);
                // If this delete fails after a successful copy, the exception is swallowed and the
                // file remains under both names.
                System.IO.File.Delete(sourceFileName);
            }
            catch (Exception)
            {
            }
        }


        public static void SerializeXmlWithPath(object oSerializationObject, string fullPath)
        {
            // The path is written as given, with no resolution, folder creation or
            // FileExistsAction.
            Serializer.SerializeXml(oSerializationObject, fullPath);
        }

        /// <summary>
        /// Writes to a temporary file, copies the old creation and last-write times onto it, then
        /// copies it over the target, so saving does not change those times. On any failure it
        /// falls back to a plain write, which does not keep the times.
        /// </summary>
        public static void SerializeXmlWithPreservedDates(object oSerializationObject, string fullPath)
        {
            if (File.Exists(fullPath))
            {
                try
                {
                    // The temporary name comes from FileNameUtils and is derived from fullPath.
                    string fullPathTemp = FileNameUtils.GetFileTempName(fullPath);
                    DateTime backupLastWriteTime = FileInfoUtils.GetLastWriteTime(fullPath);
                    DateTime backupCreationTime = FileInfoUtils.GetCreationTime(fullPath);
                    // Writing the temporary file first leaves the original untouched until the
                    // copy step.
                    Serializer.SerializeXml(oSerializationObject, fullPathTemp);
                    // The times are set after serializing, because writing the temporary file
                    // updates its last-write time.
                    FileInfoUtils.SetCreationTime(fullPathTemp, backupCreationTime);
                    FileInfoUtils.SetLastWriteTime(fullPathTemp, backupLastWriteTime);
                    InputOutputUtilities.CopyFile(fullPathTemp, fullPath);
                    InputOutputUtilities.DeleteFile(fullPathTemp);
                    return;
                }
                catch
                {
                    Serializer.SerializeXml(oSerializationObject, fullPath);
                    return;
                }
            }
            // A new file has no times to keep, so it is written directly.
            Serializer.SerializeXml(oSerializationObject, fullPath);
        }

        /// <summary>
        /// Builds %APPDATA%\product\subproduct from the arguments only. It does not create the
        /// folder.
        /// </summary>
        public static string GetFolderPath(string productFolder, string subProductFolder)
        {
            string sSubDir = Path.Combine(productFolder, subProductFolder);
            return Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), sSubDir);
        }

        public static void DeleteFileByFullPath(string fullPath)
        {
            try
            {
                // File.Delete does not throw for a missing file. Any other failure is swallowed,
                // so the caller gets no signal either way.
                File.Delete(fullPath);
                return;
            }
            catch (Exception)
            {
                return;
            }
        }


        /// <summary>
        /// Deletes any existing copy at the target first. Returns an empty string when the copy
        /// fails.
        /// </summary>
        public static string CopyFile2IsolatedStorage(string sourceFullFileName, string destinationFileName)
        {
            // Resolving with true deletes an existing target and creates its folders before the
            // copy starts.
            string fullPath = GetFileName(destinationFileName, true);
            try
            {
                // File.Copy without overwrite throws if the target reappears after the lookup.
                // That failure, like any other, yields string.Empty.
                File.Copy(sourceFullFileName, fullPath);
                return fullPath;
            }
            catch
            {
            }
            return string.Empty;
        }

        /// <summary>
        /// Any entries under the bare, "T4B " or "T4R " names are removed first, so the foreach
        /// below can never find a match and always adds a new "T4B " entry.
        /// </summary>
        public static void SetLibraryPaths(Autodesk.Revit.UI.UIControlledApplication application, string displayName, string libraryPath)
        {
            RemoveFromLibraryPath(application, displayName);
            // The dictionary is read again after the removal call, so it reflects whatever that
            // call wrote back to Revit.
            var dictPathes = application.ControlledApplication.GetLibraryPaths();

            // New entries are always stored under the "T4B " prefix. RemoveFromLibraryPath also
            // clears the bare and "T4R " forms.
            displayName = "T4B " + displayName;
            foreach (KeyValuePair<string, string> item in dictPathes)
            {
                if (item.Key.Equals(displayName))
                {
                    if (!item.Value.Equals(libraryPath))
                    {
                        dictPathes.Remove(item);
                        dictPathes.Add(displayName, libraryPath);
                        application.ControlledApplication.SetLibraryPaths(dictPathes);
                    }
                    return;
                }
            }
            dictPathes.Add(displayName, libraryPath);
            // SetLibraryPaths writes back the whole dictionary, so every other library entry in it
            // is kept as it was.
            application.ControlledApplication.SetLibraryPaths(dictPathes);
        }

        public static void RemoveLibraryPath(Autodesk.Revit.UI.UIControlledApplication application, string displayName, string libraryPath)
        {
        }

        /// <summary>
        /// Every exception from reading or writing the library paths is swallowed, so callers carry
        /// on even if Revit rejects the change.
        /// </summary>
        public static void RemoveFromLibraryPath(Autodesk.Revit.UI.UIControlledApplication application, string displayName)
        {
            try
            {
                // The removals below act on this copy, which reaches Revit only through
                // SetLibraryPaths.
                var dictPathes = application.ControlledApplication.GetLibraryPaths();

                // Three key forms are checked so that entries written under older prefixes are
                // cleared as well.
                string libraryKey = "T4B " + displayName;
                // removedAny records whether any of the three key forms was found. With none
                // found, the library paths are left untouched.
                bool removedAny = false;
                if (dictPathes.ContainsKey(displayName))
                {
                    dictPathes.Remove(displayName);
                    removedAny = true;
                }
                if (dictPathes.ContainsKey(libraryKey))
                {
                    dictPathes.Remove(libraryKey);
                    removedAny = true;
                }

                libraryKey = "T4R " + displayName;
                if (dictPathes.ContainsKey(libraryKey))
                {
                    dictPathes.Remove(libraryKey);
                    removedAny = true;
                }

                // Revit is written to only when something was actually removed.
                if (removedAny)
                {
                    application.ControlledApplication.SetLibraryPaths(dictPathes);
                }
            }
            catch
            {
            }
        }
    }
}
