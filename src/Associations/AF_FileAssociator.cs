using Microsoft.Win32;

namespace Associations
{
    /// <summary>
    /// Associates a file extension with a program in the current user's registry classes, so that
    /// opening a file of that extension starts the program with the file's path as its argument.
    /// </summary>
    public class AF_FileAssociator
    {
        public readonly string Extension;

        /// <param name="extension">The extension with its dot, e.g. ".bzm"</param>
        public AF_FileAssociator(string extension)
        {
            Extension = extension;
        }

        /// <summary>
        /// Creates (or overwrites) the extension's key and its program ID's key: description, icon,
        /// open command and the Open With list.
        /// </summary>
        public void Create(string progID, string description, ProgramIcon defaultIcon, ExecApplication execApp, OpenWithList openWith)
        {
            using (RegistryKey classes = Registry.CurrentUser.CreateSubKey("Software\\Classes"))
            {
                using (RegistryKey ext = classes.CreateSubKey(Extension))
                {
                    ext.SetValue("", progID);
                    using (RegistryKey list = ext.CreateSubKey("OpenWithList"))
                    {
                        foreach (string app in openWith.List)
                        {
                            list.CreateSubKey(app).Close();
                        }
                    }
                }
                using (RegistryKey prog = classes.CreateSubKey(progID))
                {
                    prog.SetValue("", description);
                    using (RegistryKey icon = prog.CreateSubKey("DefaultIcon"))
                    {
                        icon.SetValue("", defaultIcon.IconPath);
                    }
                    using (RegistryKey command = prog.CreateSubKey("shell\\open\\command"))
                    {
                        command.SetValue("", "\"" + execApp.Path + "\" \"%1\"");
                    }
                }
            }
        }
    }
}
