namespace DrariVel.My
{
    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "10.0.0.0")]
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    internal sealed class MyWpfExtension
    {
        private static MyProject.ThreadSafeObjectProvider<global::Microsoft.VisualBasic.Devices.Computer> s_Computer = new MyProject.ThreadSafeObjectProvider<global::Microsoft.VisualBasic.Devices.Computer>();

        internal static global::Microsoft.VisualBasic.Devices.Computer Computer
        {
            [global::System.Diagnostics.DebuggerHidden()]
            get
            {
                return s_Computer.GetInstance;
            }
        }
    }
}
