using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.MyServices;
using Microsoft.VisualBasic.MyServices.Internal;

namespace CodeDeploySample.My
{
    [HideModuleName()]
    [GeneratedCode("MyTemplate", "10.0.0.0")]
    internal static class MyProject
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        [ComVisible(false)]
        internal sealed class ThreadSafeObjectProvider<T> where T : new()
        {
            readonly Microsoft.VisualBasic.MyServices.Internal.ContextValue<T> m_Context = new Microsoft.VisualBasic.MyServices.Internal.ContextValue<T>();

            internal T GetInstance
            {
                [DebuggerHidden()]
                get
                {
                    T Instance = this.m_Context.Value;
                    if ((Instance == null))
                    {
                        Instance = global::System.Activator.CreateInstance<T>();
                        this.m_Context.Value = Instance;
                    }

                    return Instance;
                }
            }
        }
    }

    [HideModuleName()]
    internal static class MyWebExtension
    {
        static MyProject.ThreadSafeObjectProvider<Microsoft.VisualBasic.Devices.ServerComputer> s_Computer = new MyProject.ThreadSafeObjectProvider<Microsoft.VisualBasic.Devices.ServerComputer>();
        static MyProject.ThreadSafeObjectProvider<Microsoft.VisualBasic.ApplicationServices.WebUser> s_User = new MyProject.ThreadSafeObjectProvider<Microsoft.VisualBasic.ApplicationServices.WebUser>();
        static MyProject.ThreadSafeObjectProvider<Microsoft.VisualBasic.Logging.AspLog> s_Log = new MyProject.ThreadSafeObjectProvider<Microsoft.VisualBasic.Logging.AspLog>();


        [HelpKeyword("My.Request")]
        internal static global::System.Web.HttpRequest Request
        {
            [DebuggerHidden()]
            get
            {
                global::System.Web.HttpContext Context = global::System.Web.HttpContext.Current;
                if ((Context != null))
                    return Context.Request;
                else
                    return null;
            }
        }

        [HelpKeyword("My.Response")]
        internal static global::System.Web.HttpResponse Response
        {
            [DebuggerHidden()]
            get
            {
                global::System.Web.HttpContext Context = global::System.Web.HttpContext.Current;
                if ((Context != null))
                    return Context.Response;
                else
                    return null;
            }
        }

        internal static Microsoft.VisualBasic.Devices.ServerComputer Computer
        {
            get
            {
                return s_Computer.GetInstance;
            }
        }

        internal static Microsoft.VisualBasic.ApplicationServices.WebUser User
        {
            get
            {
                return s_User.GetInstance;
            }
        }

        internal static Microsoft.VisualBasic.Logging.AspLog Log
        {
            get
            {
                return s_Log.GetInstance;
            }
        }
    }
}
