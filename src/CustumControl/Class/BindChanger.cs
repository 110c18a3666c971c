using System;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;

namespace Project_ID_Card_Part1.CustumControl.Class
{
    /// <summary>
    /// Binder for the program's BinaryFormatter files (template lists, print profiles). A file
    /// names the assembly of the build that wrote it; this program's own types, also those inside
    /// generic arguments such as List&lt;save_print_profile&gt;, are looked up in the running build
    /// instead, so files written by an earlier build still read back.
    /// </summary>
    public sealed class BindChanger : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            string current = Assembly.GetExecutingAssembly().FullName;
            typeName = Regex.Replace(typeName, @"(Project_ID_Card_Part1[\w.+]*), [^\]]+", "$1, " + current);
            if (typeName.StartsWith("Project_ID_Card_Part1"))
                assemblyName = current;
            return Type.GetType(typeName + ", " + assemblyName);
        }
    }
}
