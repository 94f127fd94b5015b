using System;
using System.Windows.Forms;

using System.Reflection;
using System.IO;

namespace _1505BSatEdit
{
    public delegate void PCCMDDelegate(byte[] cmddata);
    public delegate void SatEditFormDelegte(string srtSatPara,int intEditflg);
    public delegate void FormTpEditDelegte(string strTPPara, int intFunctionFlag);
    public delegate void FormClearAlldelegate(int intSatDelFlag);
    public delegate void FormImportDelegte(TreeView tr);

    static class Program
    {
        /// <summary>
        /// Application shop sat file edit.
        /// </summary>
        [STAThread]
        static void Main()
        {
            //this method first to run
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);

            // Visual styles and text rendering must be set before any window is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new sph1505b());
        }

        private static Assembly CurrentDomain_AssemblyResolve(Object sender, ResolveEventArgs senderArgs)
        {
            Assembly thisAssembly = Assembly.GetExecutingAssembly();

            //Get the name of the requested assembly.
            string packageAssemblyShortName = new AssemblyName(senderArgs.Name).Name;
            //Get the dll name, and concatenate the including folder name.
            string libraryName ="_1505BSatEdit."+ packageAssemblyShortName + ".dll";

            // Any failure here, including a missing resource making input null, yields null, so
            // the runtime reports the original load failure instead of an exception from this
            // handler.
            try
            {
                //Access embedded resources by path.
                using (Stream input = thisAssembly.GetManifestResourceStream(libraryName))
                {
                    //Allocate a buffer for the embedded dll.
                    byte[] bytAssemblyDataRead = new byte[input.Length];

                    //Read dll files.
                    input.Read(bytAssemblyDataRead, 0, bytAssemblyDataRead.Length);

                    //Convert binary to assembly document.
                    return Assembly.Load(bytAssemblyDataRead);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
