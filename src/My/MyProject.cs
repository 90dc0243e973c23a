/*
 * Builds the application object, the computer object and the per-form default instances once, in
 * static fields of MyProject, and hands them out through read-only properties. Running
 * MyApplication creates frmMain as the main form, and the run ends when that form closes, after
 * the settings are saved. MyForms keeps one instance each of Form1 and KeyboardLayout and replaces
 * one only after it has been disposed, so every read between closes returns the same window.
 */
namespace Obritia.My {
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase {
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public MyApplication() : base(global::Microsoft.VisualBasic.ApplicationServices.AuthenticationMode.Windows) {
            // False lets a second copy of the program start its own run instead of handing off to
            // the first.
            this.IsSingleInstance = false;
            // The settings are written back when the run ends; the start test reads pic_no from a
            // fresh MySettings after Run returns, so it depends on this save.
            this.SaveMySettingsOnExit = true;
            // Closing frmMain ends Run even if the settings or layout windows are still open.
            this.ShutdownStyle = global::Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        protected override void OnCreateMainForm() {
            // Called by the base class during Run; the form built here is the one whose closing
            // ends the run.
            this.MainForm = new global::Obritia.Obritia.frmMain();
        }
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal class MyComputer : global::Microsoft.VisualBasic.Devices.Computer {
    }
    
    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
    internal static class MyProject {
        
        /// <summary>
        /// Created once, when MyProject is first used, and kept for the whole process, so MyForms'
        /// stored windows carry over from one test to the next.
        /// </summary>
        private static readonly global::Obritia.My.MyComputer m_Computer = new global::Obritia.My.MyComputer();
        
        private static readonly global::Obritia.My.MyApplication m_Application = new global::Obritia.My.MyApplication();
        
        private static readonly global::Obritia.My.MyProject.MyForms m_Forms = new global::Obritia.My.MyProject.MyForms();
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Computer")]
        internal static global::Obritia.My.MyComputer Computer {
            get {
                return m_Computer;
            }
        }
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Application")]
        internal static global::Obritia.My.MyApplication Application {
            get {
                return m_Application;
            }
        }
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Forms")]
        internal static global::Obritia.My.MyProject.MyForms Forms {
            get {
                return m_Forms;
            }
        }
        
        /// <summary>
        /// Each form's default instance, made anew once the old one is closed and disposed.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        internal sealed class MyForms {
            
            private global::Obritia.Obritia.Form1 m_Form1;
            
            private global::Obritia.Obritia.KeyboardLayout m_KeyboardLayout;
            
            public global::Obritia.Obritia.Form1 Form1 {
                get {
                    this.m_Form1 = MyForms.Create__Instance__(this.m_Form1);
                    return this.m_Form1;
                }
            }
            
            public global::Obritia.Obritia.KeyboardLayout KeyboardLayout {
                get {
                    this.m_KeyboardLayout = MyForms.Create__Instance__(this.m_KeyboardLayout);
                    return this.m_KeyboardLayout;
                }
            }
            
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            private static T Create__Instance__<T>(T Instance) where T : global::System.Windows.Forms.Form, new() {
                // A closed and disposed window can't be shown again, so it is swapped for a fresh
                // one; after Form1 is closed, the next read of Form1 returns a new instance with
                // new page buttons.
                if (Instance == null || Instance.IsDisposed) {
                    return new T();
                }
                return Instance;
            }
        }
    }
}
