/*
 * Declares the WPF application class, whose Info property wraps the executing assembly's metadata
 * in a new AssemblyInfo object on every read.
 */
using System.Windows;
namespace DrariVel
{
    public partial class Application : System.Windows.Application
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Application()
        {
        }
        
        internal Microsoft.VisualBasic.ApplicationServices.AssemblyInfo Info
        {
            [global::System.Diagnostics.DebuggerHidden()]
            get
            {
                return new Microsoft.VisualBasic.ApplicationServices.AssemblyInfo(System.Reflection.Assembly.GetExecutingAssembly());
            }
        }
    }
}
