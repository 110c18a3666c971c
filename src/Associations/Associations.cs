using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;

namespace Associations
{
    /// <summary>
    /// Offers ways to copy registryKeys; this is internal, and not supposed to be accessed by external software
    /// </summary>
    class RegistryUtilities
    {
        /// <summary>
        /// Native Registry Method to rename a key
        /// This does not exist in C#, so we need to copy all data from the old key to the new and subsequently delete the old one
        /// </summary>
        /// <param name="parentKey">Parent Key</param>
        /// <param name="subKeyName">Old subkey name</param>
        /// <param name="newSubKeyName">New subkey name</param>
        /// <returns>true, if successful</returns>
        public bool RenameSubKey(RegistryKey parentKey,
                                 string subKeyName,
                                 string newSubKeyName)
        {
            //Yes, This is called a copy with delete ;)
            CopyKey(parentKey, subKeyName, newSubKeyName);
            // Runs only after CopyKey has returned, so the old key and its subtree are deleted
            // once the copy exists. If the copy throws, the old key stays.
            parentKey.DeleteSubKeyTree(subKeyName);
            return true;
        }

        /// <summary>
        /// Copies a registry key; does not effect the parent
        /// </summary>
        /// <param name="parentKey">Parent Key of the Key to be copied</param>
        /// <param name="keyNameToCopy">Name of the key to be copied</param>
        /// <param name="newKeyName">Name of the new key (may not yet exist)</param>
        /// <returns>true if successful</returns>
        //copies a registry key; does not effect the parent
        public bool CopyKey(RegistryKey parentKey, string keyNameToCopy, string newKeyName)
        {
            //create the target key
            RegistryKey destinationKey = parentKey.CreateSubKey(newKeyName, RegistryKeyPermissionCheck.ReadWriteSubTree);
            //open the source key
            RegistryKey sourceKey = parentKey.OpenSubKey(keyNameToCopy, RegistryKeyPermissionCheck.ReadWriteSubTree,
                System.Security.AccessControl.RegistryRights.FullControl);
            //Do the copy
            RecurseCopyKey(sourceKey, destinationKey);
            // Always true; failures reach the caller as exceptions, never as false.
            return true;
        }

        /// <summary>
        /// Depth first: a key's values are copied before its subkeys, so the destination mirrors
        /// the whole source tree. Same-named values already in the destination are overwritten.
        /// </summary>
        private void RecurseCopyKey(RegistryKey sourceKey, RegistryKey destinationKey)
        {
            //copy all the values
            foreach (string valueName in sourceKey.GetValueNames())
            {
                // Passing the source kind keeps the stored type, so a DWORD stays a DWORD instead
                // of taking the type SetValue would infer from the object.
                object objValue = sourceKey.GetValue(valueName);
                RegistryValueKind valKind = sourceKey.GetValueKind(valueName);
                destinationKey.SetValue(valueName, objValue, valKind);
            }

            //For Each subkey... 
            //create a new subkey 
            //call Recursive function passing the new subkey as destinationKey 
            foreach (string sourceSubKeyName in sourceKey.GetSubKeyNames())
            {
                RegistryKey sourceSubKey = sourceKey.OpenSubKey(sourceSubKeyName, RegistryKeyPermissionCheck.ReadWriteSubTree,
                    System.Security.AccessControl.RegistryRights.FullControl);
                // CreateSubKey also opens an existing subkey, so copying onto an existing tree
                // merges into it.
                RegistryKey destSubKey =
                   destinationKey.CreateSubKey(sourceSubKeyName, RegistryKeyPermissionCheck.ReadWriteSubTree);
                RecurseCopyKey(sourceSubKey, destSubKey);
            }

        }
    }

    /// <summary>
    /// Defines an Icon for an entry in the registry
    /// </summary>
    public class ProgramIcon
    {

        public readonly string IconPath;
        /// <summary>
        /// Constructs the Class
        /// </summary>
        /// <param name="iconPath">A Path to a *.ico file</param>
        public ProgramIcon(string iconPath)
        {
            // Trimmed once here; a null path throws.
            IconPath = iconPath.Trim();
        }

        /// <summary>
        /// Determines whether the *.ico-file exists on the hard-disk
        /// </summary>
        public bool IsValid
        {
            get
            {
                // Re-evaluated on every read. The extension test is case-sensitive, so "a.ico"
                // passes and "A.ICO" does not.
                FileInfo fi = new FileInfo(IconPath);
                //Check for existance and valid extension name
                if (fi.Exists && fi.Extension == ".ico") return true;
                else return false;
            }
        }
    }

    /// <summary>
    /// Is used to provide a list for programs that could open this file
    /// </summary>
    public class OpenWithList
    {
        public readonly string[] List;
        /// <summary>
        /// Constructs the Open with List
        /// </summary>
        /// <param name="openWithPaths">Takes a path array of filenames, which files names are stored in the list</param>
        public OpenWithList(string[] openWithPaths)
        {

            //Collect them only
            List<string> ex = new List<string>();
            foreach (string locleApp in openWithPaths)
            {
                // Only the last path segment is kept, e.g. "C:\Apps\viewer.exe" becomes
                // "viewer.exe". Order and duplicates are kept.
                FileInfo fi = new FileInfo(locleApp);
                ex.Add(fi.Name);
            }
            //Convert the List to a Array
            List = ex.ToArray();
        }
    }

    /// <summary>
    /// Is a class used to define an exec application; this is only used to open files
    /// </summary>
    public class ExecApplication
    {
        public readonly string Path;
        /// <summary>
        /// Constructs the Class
        /// </summary>
        /// <param name="appPath">Is the path to an application</param>
        public ExecApplication(string appPath)
        {
            Path = appPath.Trim();
        }

        /// <summary>
        /// Determines whether the application exists on the hard-disk
        /// </summary>
        public bool IsValid
        {
            get
            {
                // Existence only; unlike ProgramIcon there is no extension test.
                FileInfo fi = new FileInfo(Path);
                //Determines whether the file exists on hard-disk
                if (fi.Exists) return true;
                else return false;
            }
        }
    }
}
