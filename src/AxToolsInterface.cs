using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace WelraVan
{
    // Type: EncDecFormat

    [Guid("22451362-CDD8-40BF-B48B-28EBB9E6BC15")]
    public enum EncDecFormat : int
    {
        edfBase64 = 0,
        edfHex = 1,
        edfHexAscii = 2,
        edfHexAddr = 3,
        edfHexAsciiAddr = 4,
        edfHexRaw = 5,
    }

    // Type: EncodeFolding

  
    [Guid("AE994D7D-CB7C-4D01-9D65-8B48E238C507")]
    public enum EncodeFolding : int
    {
        efCrLf = 0,
        efLf = 1,
        efNoFolding = 2,
    }

    // Type: EShowHelpCommands

  
    [Guid("DB03B2D9-3D8F-484E-B02E-CB034287A854")]
    public enum EShowHelpCommands : int
    {
        HELP_COMMAND    = 258,
        HELP_CONTENTS   = 3,
        HELP_CONTEXT    = 1,
        HELP_CONTEXTPOPUP = 8,
        HELP_FORCEFILE  = 9,
        HELP_HELPONHELP = 4,
        HELP_INDEX      = 3,
        HELP_KEY        = 257,
        HELP_MULTIKEY   = 513,
        HELP_PARTIALKEY = 261,
        HELP_QUIT       = 2,
        HELP_SETCONTENTS = 5,
        HELP_SETINDEX   = 5,
        HELP_SETWINPOS  = 515,
        HELP_FINDER     = 11,
    }

    // Type: EShowHelpWindowPos

  
    [Guid("29C151CB-5C4B-4408-BD39-2BF7629B6FE0")]
    public enum EShowHelpWindowPos : int
    {
        SW_HIDE          = 0,
        SW_MAXIMIZE      = 3,
        SW_MINIMIZE      = 6,
        SW_SHOW          = 5,
        SW_SHOWMAXIMIZED = 3,
        SW_SHOWMINIMIZED = 2,
        SW_SHOWMINNOACTIVE = 7,
        SW_SHOWNA        = 8,
        SW_SHOWNOACTIVATE = 4,
        SW_SHOWNORMAL    = 1,
    }

    [ComVisible(false)]
    public delegate void __xnTimer_OnTimerEventHandler();

    [ComVisible(false)]
    public delegate void __xnDialogs_WMCommandEventHandler(
        [In] int hDlg,
        [In, Out] ref int wParam,
        [In, Out] ref int lParam
    );

    [ComVisible(false)]
    public delegate void __xnDialogs_InitDialogEventHandler(
        [In] int hDlg
    );

    [ComVisible(false)]
    public delegate void __xnDialogs_FileChangeEventHandler(
        [In] int hDlg
    );

    [ComVisible(false)]
    public delegate void __xnDialogs_FolderChangeEventHandler(
        [In] int hDlg
    );

    [ComVisible(false)]
    public delegate void __xnDialogs_DialogOKEventHandler(
        [In, Out] ref bool bCancel
    );

    [ComVisible(false)]
    public delegate void __xnDialogs_TypeChangeEventHandler(
        [In] int hDlg
    );

    [ComVisible(false)]
    public delegate void __xnDialogs_DialogCloseEventHandler();

    // Event interface: __xnDialogs

    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    [ComImport]
    [Guid("644DD5F9-9A43-49D3-A98B-AC22319F4CAF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __xnDialogs
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void WMCommand(
            [In] int hDlg,
            [In, Out] ref int wParam,
            [In, Out] ref int lParam
        );

        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void InitDialog([In] int hDlg);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FileChange([In] int hDlg);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FolderChange([In] int hDlg);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DialogOK([In, Out] ref bool bCancel);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void TypeChange([In] int hDlg);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DialogClose();
    }

    // Event interface: __xnTimer
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FOleAutomation)]
    [Guid("1714B2D2-8521-4A6E-BD52-AEADFC3E01BF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __xnTimer
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnTimer();
    }

    // The sink helper class for xnDialogs
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __xnDialogs_SinkHelper : __xnDialogs
    {
        public __xnDialogs_WMCommandEventHandler m_WMCommandDelegate;
        public __xnDialogs_InitDialogEventHandler m_InitDialogDelegate;
        public __xnDialogs_FileChangeEventHandler m_FileChangeDelegate;
        public __xnDialogs_FolderChangeEventHandler m_FolderChangeDelegate;
        public __xnDialogs_DialogOKEventHandler m_DialogOKDelegate;
        public __xnDialogs_TypeChangeEventHandler m_TypeChangeDelegate;
        public __xnDialogs_DialogCloseEventHandler m_DialogCloseDelegate;
        public int m_dwCookie;

        public void WMCommand(int hDlg, ref int wParam, ref int lParam)
        {
            if (m_WMCommandDelegate != null)
            {
                m_WMCommandDelegate(hDlg, ref wParam, ref lParam);
                return;
            }
        }

        public void InitDialog(int hDlg)
        {
            if (m_InitDialogDelegate != null)
            {
                m_InitDialogDelegate(hDlg);
                return;
            }
        }

        public void FileChange(int hDlg)
        {
            if (m_FileChangeDelegate != null)
            {
                m_FileChangeDelegate(hDlg);
                return;
            }
        }

        public void FolderChange(int hDlg)
        {
            if (m_FolderChangeDelegate != null)
            {
                m_FolderChangeDelegate(hDlg);
                return;
            }
        }

        public void DialogOK(ref bool bCancel)
        {
            if (m_DialogOKDelegate != null)
            {
                m_DialogOKDelegate(ref bCancel);
                return;
            }
        }

        public void TypeChange(int hDlg)
        {
            if (m_TypeChangeDelegate != null)
            {
                m_TypeChangeDelegate(hDlg);
                return;
            }
        }

        public void DialogClose()
        {
            if (m_DialogCloseDelegate != null)
            {
                m_DialogCloseDelegate();
                return;
            }
        }

        internal __xnDialogs_SinkHelper()
        {
            m_dwCookie = 0;
            m_WMCommandDelegate = null;
            m_InitDialogDelegate = null;
            m_FileChangeDelegate = null;
            m_FolderChangeDelegate = null;
            m_DialogOKDelegate = null;
            m_TypeChangeDelegate = null;
            m_DialogCloseDelegate = null;
        }
    }

    internal sealed partial class __xnDialogs_EventProvider : __xnDialogs_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint pCP = null;
            Guid riid = new Guid(0x644DD5F9, 0x9A43, 0x49D3, 0xA9, 0x8B, 0xAC, 0x22, 0x31, 0x9F, 0x4C, 0xAF);
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pCP);
            m_ConnectionPoint = (IConnectionPoint)pCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        public event __xnDialogs_WMCommandEventHandler WMCommand
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    __xnDialogs_SinkHelper sink = new __xnDialogs_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    sink.m_WMCommandDelegate = value;
                    m_aEventSinkHelpers.Add(sink);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        int i = 0;
                        if (0 < count)
                        {
                            while (true)
                            {
                                __xnDialogs_SinkHelper sink = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                                if (sink.m_WMCommandDelegate != null && sink.m_WMCommandDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(i);
                                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                        break;
                                    }
                                    break;
                                }
                                i++;
                                if (i >= count)
                                    break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        public event __xnDialogs_InitDialogEventHandler InitDialog
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    __xnDialogs_SinkHelper sink = new __xnDialogs_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    sink.m_InitDialogDelegate = value;
                    m_aEventSinkHelpers.Add(sink);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        int i = 0;
                        if (0 < count)
                        {
                            while (true)
                            {
                                __xnDialogs_SinkHelper sink = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                                if (sink.m_InitDialogDelegate != null && sink.m_InitDialogDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(i);
                                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                        break;
                                    }
                                    break;
                                }
                                i++;
                                if (i >= count)
                                    break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        public event __xnDialogs_FileChangeEventHandler FileChange
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    __xnDialogs_SinkHelper sink = new __xnDialogs_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    sink.m_FileChangeDelegate = value;
                    m_aEventSinkHelpers.Add(sink);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        int i = 0;
                        if (0 < count)
                        {
                            while (true)
                            {
                                __xnDialogs_SinkHelper sink = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                                if (sink.m_FileChangeDelegate != null && sink.m_FileChangeDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(i);
                                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                        break;
                                    }
                                    break;
                                }
                                i++;
                                if (i >= count)
                                    break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        public event __xnDialogs_FolderChangeEventHandler FolderChange
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    __xnDialogs_SinkHelper sink = new __xnDialogs_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    sink.m_FolderChangeDelegate = value;
                    m_aEventSinkHelpers.Add(sink);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        int i = 0;
                        if (0 < count)
                        {
                            while (true)
                            {
                                __xnDialogs_SinkHelper sink = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                                if (sink.m_FolderChangeDelegate != null && sink.m_FolderChangeDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(i);
                                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                        break;
                                    }
                                    break;
                                }
                                i++;
                                if (i >= count)
                                    break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        public event __xnDialogs_DialogOKEventHandler DialogOK
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    __xnDialogs_SinkHelper sink = new __xnDialogs_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    sink.m_DialogOKDelegate = value;
                    m_aEventSinkHelpers.Add(sink);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        int i = 0;
                        if (0 < count)
                        {
                            while (true)
                            {
                                __xnDialogs_SinkHelper sink = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                                if (sink.m_DialogOKDelegate != null && sink.m_DialogOKDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(i);
                                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                        break;
                                    }
                                    break;
                                }
                                i++;
                                if (i >= count)
                                    break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        public event __xnDialogs_TypeChangeEventHandler TypeChange
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    __xnDialogs_SinkHelper sink = new __xnDialogs_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    sink.m_TypeChangeDelegate = value;
                    m_aEventSinkHelpers.Add(sink);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        int i = 0;
                        if (0 < count)
                        {
                            while (true)
                            {
                                __xnDialogs_SinkHelper sink = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                                if (sink.m_TypeChangeDelegate != null && sink.m_TypeChangeDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(i);
                                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                        break;
                                    }
                                    break;
                                }
                                i++;
                                if (i >= count)
                                    break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        public event __xnDialogs_DialogCloseEventHandler DialogClose
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    __xnDialogs_SinkHelper sink = new __xnDialogs_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    sink.m_DialogCloseDelegate = value;
                    m_aEventSinkHelpers.Add(sink);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        int i = 0;
                        if (0 < count)
                        {
                            while (true)
                            {
                                __xnDialogs_SinkHelper sink = (__xnDialogs_SinkHelper)m_aEventSinkHelpers[i];
                                if (sink.m_DialogCloseDelegate != null && sink.m_DialogCloseDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(i);
                                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                        break;
                                    }
                                    break;
                                }
                                i++;
                                if (i >= count)
                                    break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        public __xnDialogs_EventProvider(object pUnk)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)pUnk;
        }

        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }

    // The sink helper class for xnTimer

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __xnTimer_SinkHelper : __xnTimer
    {
        public __xnTimer_OnTimerEventHandler m_OnTimerDelegate;
        public int m_dwCookie;

        public void OnTimer()
        {
            if (m_OnTimerDelegate != null)
            {
                m_OnTimerDelegate();
                return;
            }
        }

        internal __xnTimer_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnTimerDelegate = null;
        }
    }

    internal sealed partial class __xnTimer_EventProvider : __xnTimer_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        private void Init()
        {
            IConnectionPoint pCP = null;
            Guid riid = new Guid(0x1714B2D2, 0x8521, 0x4A6E, 0xBD, 0x52, 0xAE, 0xAD, 0xFC, 0x3E, 0x01, 0xBF);
            m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pCP);
            m_ConnectionPoint = (IConnectionPoint)pCP;
            m_aEventSinkHelpers = new ArrayList();
        }

        public event __xnTimer_OnTimerEventHandler OnTimer
        {
            add
            {
                Monitor.Enter(this);
                try
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }

                    __xnTimer_SinkHelper sink = new __xnTimer_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sink, out cookie);
                    sink.m_dwCookie = cookie;
                    sink.m_OnTimerDelegate = value;
                    m_aEventSinkHelpers.Add(sink);
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
            remove
            {
                Monitor.Enter(this);
                try
                {
                    if (m_aEventSinkHelpers != null)
                    {
                        int count = m_aEventSinkHelpers.Count;
                        int i = 0;
                        if (0 < count)
                        {
                            while (true)
                            {
                                __xnTimer_SinkHelper sink = (__xnTimer_SinkHelper)m_aEventSinkHelpers[i];
                                if (sink.m_OnTimerDelegate != null && sink.m_OnTimerDelegate.Equals(value))
                                {
                                    m_aEventSinkHelpers.RemoveAt(i);
                                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                                    if (count <= 1)
                                    {
                                        Marshal.ReleaseComObject(m_ConnectionPoint);
                                        m_ConnectionPoint = null;
                                        m_aEventSinkHelpers = null;
                                        break;
                                    }
                                    break;
                                }
                                i++;
                                if (i >= count)
                                    break;
                            }
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(this);
                }
            }
        }

        public __xnTimer_EventProvider(object pUnk)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)pUnk;
        }

        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
