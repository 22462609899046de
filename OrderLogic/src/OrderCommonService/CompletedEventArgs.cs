namespace OrderLogic.OrderCommonService
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class DownFileCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal DownFileCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class ExcStrCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal ExcStrCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class ExecuteSqlCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal ExecuteSqlCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class GetBillNoCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal GetBillNoCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class GetServerDateCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal GetServerDateCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class GetTableIdCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal GetTableIdCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class GetVerNoCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal GetVerNoCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class GetVersionCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal GetVersionCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class LoginCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal LoginCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class NowTimeCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal NowTimeCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class ReturnDataSetCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal ReturnDataSetCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class ReturnStringCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal ReturnStringCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class SetPdnoCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal SetPdnoCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class UpdatePictureCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal UpdatePictureCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public partial class UserOnlineCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal UserOnlineCompletedEventArgs(System.Exception exception, bool cancelled, object userState) :
                base(exception, cancelled, userState)
        {
        }
    }
}
