/*
 * Checks that associating .bzm writes, under the current user's Software\Classes, the extension's
 * class name, an OpenWithList entry for the program and an open command for the class.
 */
using Microsoft.Win32;
using Xunit;

namespace Bzns_Card_Designer.Tests
{
    public class AssociationTests
    {
        [Fact]
        public void Bzm_files_open_with_the_designer()
        {
            // The same call Program.Fill_Asociation makes.
            var fa = new Associations.AF_FileAssociator(".bzm");
            fa.Create("ELTETIX Business Card Maker", "Log File for ELTETIX Business Card Maker", new Associations.ProgramIcon("/opt/app/File.ico"), new Associations.ExecApplication("/opt/app/Bzns_Card_Designer.exe"), new Associations.OpenWithList(new string[] { "Bzns_Card_Designer.exe" }));

            using (RegistryKey ext = Registry.CurrentUser.OpenSubKey("Software\\Classes\\.bzm"))
            {
                Assert.Equal("ELTETIX Business Card Maker", ext.GetValue(""));
                Assert.NotNull(ext.OpenSubKey("OpenWithList\\Bzns_Card_Designer.exe"));
            }
            using (RegistryKey cmd = Registry.CurrentUser.OpenSubKey("Software\\Classes\\ELTETIX Business Card Maker\\shell\\open\\command"))
            {
                // Both the program path and %1 are quoted, so a path with spaces stays one
                // argument when the shell substitutes the opened file for %1.
                Assert.Equal("\"/opt/app/Bzns_Card_Designer.exe\" \"%1\"", cmd.GetValue(""));
            }
        }
    }
}
