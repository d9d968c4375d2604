namespace MNLiens.My;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase
{
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public MyApplication() : base(global::Microsoft.VisualBasic.ApplicationServices.AuthenticationMode.Windows)
    {
        IsSingleInstance = false;
        EnableVisualStyles = true;
        SaveMySettingsOnExit = true;
        ShutdownStyle = global::Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;
    }

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    protected override void OnCreateMainForm()
    {
        MainForm = MyProject.Forms.Form1;
    }

    [global::System.STAThread()]
    [global::System.Diagnostics.DebuggerHiddenAttribute()]
    internal static void Main(string[] Args)
    {
        MyProject.Application.Run(Args);
    }
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
class MyComputer : global::Microsoft.VisualBasic.Devices.Computer
{
    [global::System.Diagnostics.DebuggerHiddenAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public MyComputer() : base()
    {
    }
}

[global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "11.0.0.0")]
[global::Microsoft.VisualBasic.HideModuleName()]
static class MyProject
{
    [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Computer")]
    internal static MyComputer Computer
    {
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        get => m_ComputerObjectProvider.GetInstance;
    }

    private static readonly ThreadSafeObjectProvider<MyComputer> m_ComputerObjectProvider = new ThreadSafeObjectProvider<MyComputer>();

    [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Application")]
    internal static MyApplication Application
    {
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        get => m_AppObjectProvider.GetInstance;
    }

    private static readonly ThreadSafeObjectProvider<MyApplication> m_AppObjectProvider = new ThreadSafeObjectProvider<MyApplication>();

    [global::System.ComponentModel.Design.HelpKeywordAttribute("My.User")]
    internal static global::Microsoft.VisualBasic.ApplicationServices.User User
    {
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        get => m_UserObjectProvider.GetInstance;
    }

    private static readonly ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User> m_UserObjectProvider = new ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User>();

    [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Forms")]
    internal static MyProject.MyForms Forms
    {
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        get => m_MyFormsObjectProvider.GetInstance;
    }

    private static ThreadSafeObjectProvider<MyProject.MyForms> m_MyFormsObjectProvider = new ThreadSafeObjectProvider<MyProject.MyForms>();

    [global::Microsoft.VisualBasic.MyGroupCollection("System.Windows.Forms.Form", "Create__Instance__", "Dispose__Instance__", "My.MyProject.Forms")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class MyForms
    {
        [global::System.ThreadStaticAttribute()]
        private static global::System.Collections.Hashtable m_FormBeingCreated;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Form1 m_Form1;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Login m_Login;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public Setup m_Setup;

        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        private static T Create__Instance__<T>(T Instance) where T : global::System.Windows.Forms.Form, new()
        {
            if (Instance is null || Instance.IsDisposed)
            {
                if (m_FormBeingCreated is not null)
                {
                    if (m_FormBeingCreated.ContainsKey(typeof(T)))
                    {
                        throw new global::System.InvalidOperationException(global::Microsoft.VisualBasic.CompilerServices.Utils.GetResourceString("WinForms_RecursiveFormCreate"));
                    }
                }
                else
                {
                    m_FormBeingCreated = new global::System.Collections.Hashtable();
                }

                m_FormBeingCreated.Add(typeof(T), null);
                try
                {
                    return new T();
                }
                catch (global::System.Reflection.TargetInvocationException ex) when (ex.InnerException is not null)
                {
                    string text = global::Microsoft.VisualBasic.CompilerServices.Utils.GetResourceString("WinForms_SeeInnerException", ex.InnerException.Message);
                    throw new global::System.InvalidOperationException(text, ex.InnerException);
                }
                finally
                {
                    m_FormBeingCreated.Remove(typeof(T));
                }
            }

            return Instance;
        }

        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        private void Dispose__Instance__<T>(ref T instance) where T : global::System.Windows.Forms.Form
        {
            instance.Dispose();
            instance = null;
        }

        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public MyForms() : base()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override bool Equals(object o)
        {
            return base.Equals(o);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        internal new global::System.Type GetType()
        {
            return typeof(MyProject.MyForms);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override string ToString()
        {
            return base.ToString();
        }

        public Form1 Form1
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                m_Form1 = Create__Instance__(m_Form1);
                return m_Form1;
            }

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            set
            {
                if (ReferenceEquals(value, m_Form1))
                    return;
                if (value is not null)
                    throw new global::System.ArgumentException("Property can only be set to Nothing");
                Dispose__Instance__(ref m_Form1);
            }
        }

        public Login Login
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                m_Login = Create__Instance__(m_Login);
                return m_Login;
            }

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            set
            {
                if (ReferenceEquals(value, m_Login))
                    return;
                if (value is not null)
                    throw new global::System.ArgumentException("Property can only be set to Nothing");
                Dispose__Instance__(ref m_Login);
            }
        }

        public Setup Setup
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                m_Setup = Create__Instance__(m_Setup);
                return m_Setup;
            }

            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            set
            {
                if (ReferenceEquals(value, m_Setup))
                    return;
                if (value is not null)
                    throw new global::System.ArgumentException("Property can only be set to Nothing");
                Dispose__Instance__(ref m_Setup);
            }
        }
    }

    [global::System.ComponentModel.Design.HelpKeywordAttribute("My.WebServices")]
    internal static MyWebServices WebServices
    {
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        get => m_MyWebServicesObjectProvider.GetInstance;
    }

    private static readonly MyProject.ThreadSafeObjectProvider<MyProject.MyWebServices> m_MyWebServicesObjectProvider = new MyProject.ThreadSafeObjectProvider<MyProject.MyWebServices>();

    [global::Microsoft.VisualBasic.MyGroupCollection("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class MyWebServices
    {
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        public override bool Equals(object o)
        {
            return base.Equals(o);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        internal new global::System.Type GetType()
        {
            return typeof(MyProject.MyWebServices);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        public override string ToString()
        {
            return base.ToString();
        }

        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        private static T Create__Instance__<T>(T instance) where T : new()
        {
            if (instance is null)
                return new T();
            return instance;
        }

        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        private void Dispose__Instance__<T>(ref T instance)
        {
            instance = default;
        }

        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public MyWebServices() : base()
        {
        }
    }

    [global::System.Runtime.InteropServices.ComVisible(false)]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class ThreadSafeObjectProvider<T> where T : new()
    {
        [global::System.ThreadStaticAttribute()]
        private static T m_ThreadStaticValue;

        internal T GetInstance
        {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get
            {
                if (m_ThreadStaticValue is null)
                {
                    m_ThreadStaticValue = new T();
                }

                return m_ThreadStaticValue;
            }
        }

        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public ThreadSafeObjectProvider() : base()
        {
        }
    }
}
