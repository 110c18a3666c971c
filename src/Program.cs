/*
 * Starts the Windows Forms application. It appends an Open_CV folder under the current directory
 * to PATH, forces '.' as the decimal separator on the UI thread, enables visual styles and then
 * picks a launch path. The demo path opens the main form directly. The manual and online paths
 * first check an activation value in the registry and show an activation form when it is absent or
 * does not match. On any path that reaches the main form, the .bzm file association is registered
 * when there are no arguments; otherwise the first argument is passed to the form.
 * WaitWindowEventArgs bundles a wait window, an argument list and a settable result object.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using DirectShowLib;

using System.IO;
using System.Globalization;
using System.Threading;

using System.Collections.Generic;
using System.Drawing.Printing;

using Barcode_Software.Forms;
using Online_Activation;

namespace Project_ID_Card_Part1{
/// <summary>
/// Window and Arguments are fixed by the constructor; only Result can be assigned afterwards, so a
/// handler can return a value through the same object.
/// </summary>
public class WaitWindowEventArgs : EventArgs {
    private WaitWindow _Window;
    public WaitWindow Window {
        get {
            return _Window;
        }
    }
    private List<object> _Arguments;
    public List<object> Arguments {
        get {
            return _Arguments;
        }
    }
    private object _Result;
    public object Result {
        get {
            return _Result;
        }
        set {
            _Result = value;
        }
    }

    public WaitWindowEventArgs(WaitWindow GUI, List<object> args) {
        _Window = GUI;
        _Arguments = args;
    }
}


/// <summary>
/// Main Part Initial Execution / Starting Part
/// </summary>
    static class Program
    {
        /// <summary>
        /// ONLINE_FULL_Activation uses the machine-ID and base-64 decode helpers to match a stored
        /// registry value against this machine.
        /// </summary>
        [DllImport("GetFLinfo.dll")] private extern static string Find_Machine_ID_Fun();
        [DllImport("GetFLinfo.dll")] private extern static string Encode_to_base_64_Fun(string value);
        [DllImport("GetFLinfo.dll")] private extern static string Decode_from_base_64_Fun(string value);


/// <summary>
/// The main entry point for the application.
/// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                string OpenCV_Files_Path = Environment.CurrentDirectory + "\\Open_CV";
                // The change affects only this process's PATH, letting native libraries in that
                // folder be found when they are later loaded by name.
                Environment.SetEnvironmentVariable("PATH", Environment.GetEnvironmentVariable("PATH") + ";" + OpenCV_Files_Path);


                // Clone yields a writable copy, and only its decimal separator is changed, so
                // number parsing and formatting use '.' whatever the regional settings say.
                CultureInfo oldCI = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
                oldCI.NumberFormat.NumberDecimalSeparator = ".";
                Thread.CurrentThread.CurrentCulture = oldCI;
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // The flag is assigned true just before it is tested, so Main takes the demo path
                // and ManuaL_FULL_Activation is not reached from here.
                YES_ITS_DEMO = true;
                if (YES_ITS_DEMO == true)
                {
                    Launch_DEMO_Application(args);
                }
                else
                {
                    ManuaL_FULL_Activation(args);
                }
            }
            catch (Exception ex)
            {
                // The English FormatException text is matched literally to show the
                // regional-settings form; any other startup failure is shown in an information
                // box.
                if (ex.Message == "Input string was not in a correct format.")
                {
                    Application.Run(new Regional_Sett_MSG());
                }
                else
                {
                    MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }

        }

        public static void Launch_DEMO_Application(string[] args)
        {
            try
            {
                // With no arguments the file association is registered and the form opens with an
                // empty string; otherwise only the first argument is passed to Form1.
                if (args.Length == 0)
                {
                    Fill_Asociation();
                    Application.Run(new Form1(string.Empty));
                }
                else
                {
                    Application.Run(new Form1(Convert.ToString(args[0])));
                }

            }
            catch (Exception ex)
            {
                // Errors are reported through the static Form1.mainobj instance rather than
                // rethrown.
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }


        /// <summary>
        /// ManuaL_FULL_Activation accepts the stored registry value if it contains any of these
        /// four strings.
        /// </summary>
        private static string Activation1 = "ACTIVATION-KEY-PLACEHOLDER-1";
        private static string Activation2 = "ACTIVATION-KEY-PLACEHOLDER-2";
        private static string Activation3 = "ACTIVATION-KEY-PLACEHOLDER-3";
        private static string Activation4 = "ACTIVATION-KEY-PLACEHOLDER-4";

        public static void ManuaL_FULL_Activation(string[] args)
        {
            try
            {
                // A null or whitespace-only value goes straight to the Activation form without
                // checking the keys.
                string tr_flg = ModifyRegistry.Read("Key");
                if (tr_flg != null && tr_flg.Trim().Length > 0)
                {
                    // The comparison is case-insensitive and matches anywhere in the value, so
                    // extra text around a key still passes.
                    if (tr_flg.IndexOf(Activation1, StringComparison.OrdinalIgnoreCase) != -1
                   || tr_flg.IndexOf(Activation2, StringComparison.OrdinalIgnoreCase) != -1
                   || tr_flg.IndexOf(Activation3, StringComparison.OrdinalIgnoreCase) != -1
                   || tr_flg.IndexOf(Activation4, StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        if (args.Length == 0)
                        {
                            Fill_Asociation();
                            Application.Run(new Form1(string.Empty));
                        }
                        else
                        {
                            Application.Run(new Form1(Convert.ToString(args[0])));
                        }
                    }
                    else
                    {
                      Application.Run(new Activation()); 
                    }
                }
                else
                {
                    Application.Run(new Activation()); 
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }

        public static void ONLINE_FULL_Activation(string[] args)
        {
            try
            {
                // The value ActID is read from HKLM SOFTWARE\Drpucardbusiness_ol. If that key
                // cannot be opened, the online activation form is shown.
                string Activation_Type_Key = "ActID";
                try
                {
                    RegistryKey regmachine;
                    regmachine = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Drpucardbusiness_ol");
                    if (regmachine != null)
                    {
                        string Mac_ID = Find_Machine_ID_Fun();
                        string Readstring = (string)regmachine.GetValue(Activation_Type_Key);

                        // A missing value is turned into an empty string and is still decoded and
                        // checked like any other.
                        if (Readstring == null)
                        {
                            Readstring = "";
                        }
                        Readstring = Readstring.Trim();

                        string tr_flg;
                        if (Readstring.Length == 0)
                        {
                            tr_flg = "";
                        }
                        else
                        {
                            tr_flg = Readstring;
                        }

                        // Activation passes when the decoded text contains this machine's ID
                        // anywhere, using a culture-sensitive IndexOf. For example, a decoded
                        // value with the ID among other fields still matches.
                        string whole_str_base64 = Decode_from_base_64_Fun(tr_flg);
                        int putstrret = whole_str_base64.IndexOf(Mac_ID);

                        if (putstrret >= 0)
                        {
                            
                            if (args.Length == 0)
                            {
                                Fill_Asociation();
                                Application.Run(new Form1(string.Empty));
                            }
                            else
                            {
                                Application.Run(new Form1(Convert.ToString(args[0])));
                            }

                        }
                        else
                        {
                            Application.Run(new Online_Activation.Activation_Form());
                        }
                    }
                    else
                    {
                        Application.Run(new Online_Activation.Activation_Form());
                    }
                }
                catch (Exception ex)
                {
                    // Any exception in this block, including one from the forms it runs, is shown
                    // here and does not reach the outer handler.
                    MessageBox.Show(ex.Message.ToString(), "Registry Catch Exception");
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }


        }


        /// <summary>
        /// Public and static, so any code can read whether the demo path was chosen. Main sets it
        /// before branching.
        /// </summary>
        public static bool YES_ITS_DEMO = false;
        public static string Direct_Buy_Now_Link = "https://www.cardsoftvendor.example/order-business-card-maker-software.html";

        /// <summary>
        /// Registers .bzm files to open with the executable in the startup folder and to show
        /// File.ico from that folder. A failure is logged and startup continues.
        /// </summary>
        public static void Fill_Asociation()
        {
            try
            {
                string iconPath = Application.StartupPath + "\\" + "File.ico";
                string appPath = Application.StartupPath + "\\" + "Bzns_Card_Designer.exe";

                Associations.AF_FileAssociator fa = new Associations.AF_FileAssociator(".bzm");
                fa.Create("ELTETIX Business Card Maker", "Log File for ELTETIX Business Card Maker", new Associations.ProgramIcon(iconPath), new Associations.ExecApplication(appPath), new Associations.OpenWithList(new string[] {"Bzns_Card_Designer.exe"}));
            }
            catch (Exception ex)
            {

                Form1.mainobj.Message_Box_Log(ex.Message);
            }
        }
    }
    
}//namespace Project_ID_Card_Part1
